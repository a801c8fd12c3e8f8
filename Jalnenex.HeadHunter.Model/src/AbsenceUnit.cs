/*
 * Byte constants for the unit an absence is counted in, from None at 0 to Month at 3.
 */
namespace Jalnenex.HeadHunter.Model
{
    public static class AbsenceUnit
    {
        public const byte None = 0;
        public const byte Hour = 1;
        public const byte Day = 2;

        public const byte Month = 3;
    }
}
