/*
 * Int flags for whether an executive staff member is displayed: 0 for no and 1 for yes.
 */
namespace Jalnenex.HeadHunter.Model
{
    public static class ExecutiveStaffDisplayStatus
    {
        public const int No = 0;
        public const int Yes = 1;
    }
}
