using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 检查到确认关系表
    /// </summary>
    public class RecheckConfirmInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { set; get; }
        /// <summary>
        /// 类型(1确认收款,2开票)
        /// </summary>
        public int Type { set; get; }
        /// <summary>
        /// 公司ID
        /// </summary>
        public int CompanyId { set; get; }
        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName { set; get; }
        /// <summary>
        /// 地区ID
        /// </summary>
        public int RegionId { set; get; }
        /// <summary>
        /// 地区名称
        /// </summary>
        public string RegionName { set; get; }
        /// <summary>
        /// 经理人ID
        /// </summary>
        public int ManagerStaffId { set; get; }
        /// <summary>
        /// 经理人名称
        /// </summary>
        public string ManagerStaffName { set; get; }
        /// <summary>
        /// 最后确认时间
        /// </summary>
        public DateTime LastConfirmTime { set; get; }
        /// <summary>
        /// 要确认的类型
        /// </summary>
        public int ConfirmType { set; get; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { set; get; }
        /// <summary>
        /// 筛选日期
        /// </summary>
        public int FilterDate { set; get; }
        /// <summary>
        /// 财务复核人姓名
        /// </summary>
        public string FinanceRecheckStaffName { set; get; }
        /// <summary>
        /// 财务复核时间
        /// </summary>
        public DateTime FinanceRecheckTime { set; get; }
        /// <summary>
        /// 财务复核人ID
        /// </summary>
        public int FinanceRecheckStaffId { set; get; }
        /// <summary>
        /// VP总监复核人姓名
        /// </summary>
        public string VPRecheckStaffName { set; get; }
        /// <summary>
        /// VP总监复核时间
        /// </summary>
        public DateTime VPRecheckTime { set; get; }
        /// <summary>
        /// VP总监复核ID
        /// </summary>
        public int VPRecheckStaffId { set; get; }
        /// <summary>
        /// 复核第几次了
        /// </summary>
        public int ReCheckCount { set; get; }
    }
}
