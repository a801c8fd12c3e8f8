/*
 * Integer constants from 1 to 8 for contract guarantee periods in months. Each constant's value is
 * its month count.
 */
namespace HeadHunter.FrameWork.Extensions
{
    /// <summary>
    /// 合同保用期月数
    /// </summary>
    public static class OptionsClientContractBaoyong
    {
        public const int Yige = 1;
        public const int Liangge = 2;
        public const int Sange = 3;
        public const int Sige = 4;
        public const int Wuge = 5;
        public const int Liuge = 6;
        public const int Qige = 7;
        public const int Bage = 8;
    }
}
