namespace Jalnenex.HeadHunter.Model.captial
{
    /// <summary>
    /// 0:按薪资区间收费 1:按职位定额收费 2:按固定比例收费 3:按交付数量收费 4:按到面数量收费
    /// </summary>
    public enum NewClientContractPriceType
    {
        FeeBySalarySections = 0,
        PricingByPosition = 1,
        FeeByFixedRatio = 2,
        FeeByDeliveryNumber = 3,
        FeeBySurface = 4
    }
}
