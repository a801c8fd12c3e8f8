/*
 * Int constants for where an attendance log entry came from, with 0 meaning undefined.
 */
namespace Jalnenex.HeadHunter.Model
{
    public static class AttendanceLogSourceType
    {
        public const int Undefined = 0;
        public const int Manual = 1;
        public const int Device = 2;
        public const int Sysgen = 3;
    }
}
