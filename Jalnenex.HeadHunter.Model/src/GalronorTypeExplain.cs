/*
 * Static, non-readonly integer codes 0 through 7 naming notice types; any code can reassign them
 * at run time.
 */
namespace Jalnenex.HeadHunter.Model
{
    public static class GalronorTypeExplain
    {
        public static int NotAnniversary = 0;

        public static int GalronorVersionLog = 1;

        public static int Shark = 2;

        public static int NoticesLog = 3;

        public static int Anniversary = 4;

        public static int ReliableKA = 5;

        public static int BreakthroughPerformance = 6;

        /// <summary>
        /// 缴费提醒
        /// </summary>
        public static int PaymentReminder = 7;
    }
}
