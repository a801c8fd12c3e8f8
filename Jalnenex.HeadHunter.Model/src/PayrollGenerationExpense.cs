using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Company-level payroll totals for one salary accounting run, tied to an expense record
    /// through ExpendId.
    /// </summary>
    public class PayrollGenerationExpense
    {
        public int Id { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// 公司Id
        /// </summary>
        public int CompanyId { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 实发工资
        /// </summary>
        public decimal PaidSalary { get; set; }
        /// <summary>
        /// 基本工资合计
        /// </summary>
        public decimal BasicSalary { get; set; }
        /// <summary>
        /// 绩效工资合计
        /// </summary>
        public decimal PerformanceSalary { get; set; }
        /// <summary>
        /// 提成
        /// </summary>
        public decimal Royalty { get; set; }
        /// <summary>
        /// 奖金
        /// </summary>
        public decimal Bonus { get; set; }
        /// <summary>
        /// 补贴
        /// </summary>
        public decimal Subsidy { get; set; }
        /// <summary>
        /// 考勤扣款
        /// </summary>
        public decimal AttendanceDeduction { get; set; }
        /// <summary>
        /// 调整金额
        /// </summary>
        public decimal AdjustmentAmount { get; set; }
        /// <summary>
        /// 个人养老保险
        /// </summary>
        public decimal PersonalPension { get; set; }
        /// <summary>
        /// 个人医疗保险
        /// </summary>
        public decimal PersonalMedicalFund { get; set; }
        /// <summary>
        /// 个人失业保险
        /// </summary>
        public decimal IndividualUnemployment { get; set; }
        /// <summary>
        /// 个人所得税
        /// </summary>
        public decimal IncomeTax { get; set; }
        /// <summary>
        /// 个人公积金
        /// </summary>
        public decimal PersonalProvidentFund { get; set; }
        /// <summary>
        /// 预发
        /// </summary>
        public decimal Withhold { get; set; }
        /// <summary>
        /// 删除标记（是删除：true，不是：false）
        /// </summary>
        public bool IsDelete { get; set; }
        /// <summary>
        /// 创建者
        /// </summary>
        public int CreaterId { get; set; }
        /// <summary>
        /// 费用表ID
        /// </summary>
        public int ExpendId { get; set; }
        /// <summary>
        /// 薪酬计算Id
        /// </summary>
        public int SalaryAccountingId { get; set; }
        /// <summary>
        /// 个人社会保险
        /// </summary>
        public decimal PersonalSocialInsurance { get; set; }
        /// <summary>
        /// 现金发放
        /// </summary>
        public decimal CashPayment { get; set; }
        /// <summary>
        /// 缓发薪酬
        /// </summary>
        public decimal DeferredSalary { get; set; }
        /// <summary>
        /// 税前合计
        /// </summary>
        public decimal GrossSalaryTotal { get; set; }
        /// <summary>
        /// 税后实发
        /// </summary>
        public decimal NetSalary { get; set; }


        /// <summary>
        /// Parent salary accounting run whose key is SalaryAccountingId.
        /// </summary>
        public virtual SalaryAccounting SalaryAccounting { get; set; }
    }
}
