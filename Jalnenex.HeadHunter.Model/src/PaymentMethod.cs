/*
 * Byte codes for how a payment was made, from cash at 0 to telegraphic transfer at 4, with Other
 * placed at 3 rather than last.
 */
namespace Jalnenex.HeadHunter.Model
{
    public static class PaymentMethod
    {
        //现金
        public const byte CashPayment = 0;
        //支票
        public const byte TransferCheck = 1;
        //网银
        public const byte OnlineBank = 2;

        public const byte Other = 3;

        public const byte TelegraphicTransfer = 4;
    }
}
