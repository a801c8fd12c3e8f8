/*
 * Byte codes for an income invoice's status. Yikai is 0, so a byte field left at its default
 * already reads as Yikai.
 */
namespace Jalnenex.HeadHunter.Model
{
    public static class IncomeInvoiceStatus
    {
        public const byte Yikai = 0;

        public const byte Weikai = 1;

        /// <summary>
        /// 作废
        /// </summary>
        public const byte Cancellation = 2;

        /// <summary>
        /// 退回
        /// </summary>
        public const byte Tuihui = 3;

        public const byte Jiaohuan = 4;
    }
}
