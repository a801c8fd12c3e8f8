/*
 * Entry confirmation application status codes 0 to 2, with GetStatusText giving each its display
 * text.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class EntryConfirmApplicationStatus
    {
        // 待审批
        public const int NoCheck = 0;
        public const int Pass = 1;
        public const int Reject = 2;
       
        public static string GetStatusText(int status)
        {
            if (status == NoCheck)
                return "待审批";
            if (status == Pass)
                return "通过";
            if (status == Reject)
                return "驳回";
            // Unknown status values return an empty string.
            return "";
        }
    }
}
