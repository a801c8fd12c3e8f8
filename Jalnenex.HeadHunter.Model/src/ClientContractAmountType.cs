/*
 * Integer codes 0 to 4 for contract amount types; Scale takes 0, which is an int field's default.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ClientContractAmountType
    {
        public const int Scale = 0;
        public const int Job = 1;
        public const int Ratio = 2;
        public const int ResumeCount = 3;
        public const int InterviewCount = 4;
    }
}
