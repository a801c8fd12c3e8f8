/*
 * Byte constants for an expense's invoice status, starting at 1 rather than 0.
 */
namespace Jalnenex.HeadHunter.Model
{
    public static class ExpenseInvoiceStatus
    {
        public const byte None = 1;

        public const byte Putong = 2;

        public const byte Zhuanyong = 3;
    }
}
