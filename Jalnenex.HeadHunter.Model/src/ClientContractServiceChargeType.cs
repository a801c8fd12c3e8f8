namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 企业猎头合同服务费收取方式（ClientContractServiceFee.Type 等）：1 按比例，其他按固定金额
    /// </summary>
    public enum CompanyClientContractServiceChargeType
    {
        /// <summary>
        /// 按入职人选年薪比例
        /// </summary>
        Ratio = 1
    }

    /// <summary>
    /// 猎聘外包合同服务费收取方式：1 按月薪倍数，其他按固定金额
    /// </summary>
    public enum RpoClientContractServiceChargeType
    {
        /// <summary>
        /// 按入职人选月薪倍数
        /// </summary>
        Ratio = 1
    }
}
