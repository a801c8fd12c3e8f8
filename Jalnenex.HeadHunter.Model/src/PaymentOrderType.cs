/*
 * Two byte codes that tell PaymentOrder records from UrgePaymentOrder records.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class PaymentOrderType
    {
        public const byte PaymentOrder = 1;
        public const byte UrgePaymentOrder = 2;//催款单
    }
}
