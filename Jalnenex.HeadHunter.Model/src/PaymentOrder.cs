namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 支付订单
    /// </summary>
    public class PaymentOrder : PaymentOrderBase
    {

    }
}
