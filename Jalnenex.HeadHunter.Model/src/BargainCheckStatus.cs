/*
 * Bargain check results: 0 not checked, 1 passed, 2 rejected. GetText maps each result to its
 * display text.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class BargainCheckStatus
    {
        public static string GetText(int status)
        {
            if (status == NoCheck)
                return "未审批";
            if (status == Pass)
                return "已通过";
            if (status == Reject)
                return "驳回";
            // Unknown status values fall through to an empty string.
            return "";
        }
        public const int NoCheck = 0;
        public const int Pass = 1;
        public const int Reject = 2;
    }
}
