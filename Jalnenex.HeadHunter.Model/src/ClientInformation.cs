namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    /// <summary>
    /// Model--客户最新投融资 领英信息
    /// </summary>
    public partial class ClientInformation
    {
        /// <summary>
        /// 客户最新投融资Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 客户最新投融资企业名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 客户最新投融资Logo
        /// </summary>
        public string Logo { get; set; }
        /// <summary>
        /// 客户最新投融资收购方
        /// </summary>
        public string Acquirer { get; set; }
        /// <summary>
        /// 客户最新投融资收购方Logo
        /// </summary>
        public string AcquirerLogo { get; set; }
        /// <summary>
        /// 客户最新投融资行业
        /// </summary>
        public string Industry { get; set; }
        /// <summary>
        /// 客户最新投融资股权比例
        /// </summary>
        public string EquityRatio { get; set; }
        /// <summary>
        /// 客户最新投融资时间
        /// </summary>
        public string Time { get; set; }
        /// <summary>
        /// 客户最新投融资进度
        /// </summary>
        public string Progress { get; set; }
        /// <summary>
        /// 客户最新投融资交易所
        /// </summary>
        public string Exchange { get; set; }
        /// <summary>
        /// 客户最新投融资时间
        /// </summary>
        public string ChangeTime { get; set; }
        /// <summary>
        /// 客户最新投融资轮次
        /// </summary>
        public string Rounds { get; set; }
        /// <summary>
        /// 客户最新投融资投融资类型
        /// </summary>
        public string FinancingType { get; set; }
        /// <summary>
        /// 客户最新投融资投融资金额
        /// </summary>
        public string FinancingAmount { get; set; }
        /// <summary>
        /// 客户最新投融资估值
        /// </summary>
        public string Valuation { get; set; }
        /// <summary>
        /// 客户最新投融资投资方家数
        /// </summary>
        public string InvestNum { get; set; }
        /// <summary>
        /// 客户最新投融资投资方总额
        /// </summary>
        public string InvestTotal { get; set; }
        /// <summary>
        /// 客户最新投融资类型
        /// </summary>
        public int TypesOf { get; set; }
        /// <summary>
        /// 客户最新投融资地址
        /// </summary>
        public string Location { get; set; }
        /// <summary>
        /// 客户最新投融资描述
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 客户最新投融资创建时间
        /// </summary>
        public System.DateTime CreateTime { get; set; }
        /// <summary>
        /// 客户最新投融资是否可用
        /// </summary>
        public bool Enable { get; set; }
        /// <summary>
        /// 天眼查返回的id
        /// </summary>
        public string TycId { get; set; }
        /// <summary>
        /// 天眼查返回的所属行业
        /// </summary>
        public string Tyc_Industry { get; set; }
        /// <summary>
        /// 天眼查返回的所在市
        /// </summary>
        public string Tyc_City { get; set; }
        /// <summary>
        /// 天眼查返回的所在区
        /// </summary>
        public string Tyc_District { get; set; }
        /// <summary>
        /// 天眼查返回的 注册资本
        /// </summary>
        public Nullable<decimal> Tyc_RegCapital { get; set; }
        /// <summary>
        /// 天眼查返回的 注册资本的单位
        /// </summary>
        public string Tyc_RegCapitalUnit { get; set; }
        /// <summary>
        /// 成立时间
        /// </summary>
        public Nullable<System.DateTime> Tyc_EstiblishTime { get; set; }
    }
}
