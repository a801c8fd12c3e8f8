namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 合同模板类型：企业猎头合同。其余模板（RPO 5、6 等）按猎聘外包计费。
    /// The values are the template codes that ClientContract treats as annual-salary templates (1, 2, 7).
    /// </summary>
    public enum ContractTemplateType
    {
        /// <summary>
        /// 集团合同
        /// </summary>
        Company = 1,
        /// <summary>
        /// 客户合同
        /// </summary>
        SuperCompany = 2,
        /// <summary>
        /// 小猎头合同
        /// </summary>
        CommitteeCompany = 7
    }
}
