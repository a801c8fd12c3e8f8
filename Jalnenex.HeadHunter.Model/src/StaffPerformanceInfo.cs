using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 应发工资来源-- 员工绩效
    /// </summary>
    public class StaffPerformanceInfo
    {
        /// <summary>
        /// Performance figures for one staff member in one cycle, feeding payable salary.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 周期id
        /// </summary>
        public int CycleId { get; set; }
        /// <summary>
        /// 员工id
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 领导ID
        /// </summary>
        public int LeaderId { get; set; }
        /// <summary>
        /// 类别  KPI=1  KSF=2
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 参考底薪
        /// </summary>
        public decimal BaseSalary { get; set; }
        /// <summary>
        /// 参考绩效
        /// </summary>
        public decimal PerformanceSalary { get; set; }
        /// <summary>
        /// 参考工资（总）
        /// </summary>
        public decimal TotalSalary { get; set; }
        /// <summary>
        /// 绩效奖金
        /// </summary>
        public decimal PerformanceAmount { get; set; }
        /// <summary>
        /// 推荐数量
        /// </summary>
        public int TuijianCount { get; set; }
        /// <summary>
        /// 面试数量
        /// </summary>
        public int MianshiCount { get; set; }
        /// <summary>
        /// Offer数量
        /// </summary>
        public int OfferCount { get; set; }
        /// <summary>
        /// 入职数量
        /// </summary>
        public int RuzhiCount { get; set; }
        /// <summary>
        /// 签约数量
        /// </summary>
        public int QianyueCount { get; set; }
        /// <summary>
        /// 首发金额
        /// </summary>
        public decimal ShoufuAMount { get; set; }
        /// <summary>
        /// 绩效开始时间
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 绩效结束时间
        /// </summary>
        public DateTime EndTime { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatTime { get; set; }
    }
}
