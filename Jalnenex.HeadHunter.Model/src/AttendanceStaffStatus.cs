/*
 * Int constants for a staff member's attendance status, with 0 meaning undefined.
 */
namespace Jalnenex.HeadHunter.Model
{
    public static class AttendanceStaffStatus
    {
        public const int Undefined = 0;
        public const int ZaiGang = 1;
        public const int LiGang = 2;
    }
}
