using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// One staff member's payslip line for a salary accounting run, holding attendance, pay items,
    /// insurance, deductions and tax.
    /// </summary>
    public class PayrollGenerationExpenseDetail
    {
        public int Id { get; set; }
        /// <summary>
        /// 公司Id
        /// </summary>
        public int CompanyId { get; set; }
        /// <summary>
        /// 公司名字
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 员工Id
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 员工姓名
        /// </summary>
        public string StaffName { get; set; }
        /// <summary>
        /// 部门ID
        /// </summary>
        public int DepartmentId { get; set; }
        /// <summary>
        /// 部门名字
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// 区域Id
        /// </summary>
        public int RegionId { get; set; }
        /// <summary>
        /// 区域名称
        /// </summary>
        public string RegionName { get; set; }
        /// <summary>
        /// 职位名称
        /// </summary>
        public string PositionName { get; set; }
        /// <summary>
        /// 状态，staff的status
        /// </summary>
        public int Status { get; set; }
        #region 基础考勤项
        /// <summary>
        /// 当月计薪天数
        /// </summary>
        public int CurrentMonthAccruedSalaryDays { get; set; }
        /// <summary>
        /// 出勤天数，工作日 - 休假天数
        /// </summary>
        public decimal AttendanceDays { get; set; }
        /// <summary>
        /// 法定节假日
        /// </summary>
        public int LegalHoliday { get; set; }
        /// <summary>
        /// 事假(天)
        /// </summary>
        public decimal PersonalLeave { get; set; }
        /// <summary>
        /// 病假(天)
        /// </summary>
        public decimal SickLeave { get; set; }
        /// <summary>
        /// 年假(天)
        /// </summary>
        public decimal? AnnualLeave { get; set; }
        /// <summary>
        /// 产前检查假
        /// </summary>
        public decimal? PrenatalExaminationLeave { get; set; }
        /// <summary>
        /// 产假
        /// </summary>
        public decimal? MaternityLeave { get; set; }
        /// <summary>
        /// 陪产假
        /// </summary>
        public decimal? PaternityLeave { get; set; }
        /// <summary>
        /// 婚假
        /// </summary>
        public decimal? MarriageLeave { get; set; }
        /// <summary>
        /// 丧假
        /// </summary>
        public decimal? BereavementLeave { get; set; }
        /// <summary>
        /// 旷工(天)
        /// </summary>
        public decimal AbsenceWithoutLeave { get; set; }
        /// <summary>
        /// 其他假期(天)
        /// </summary>
        public decimal OtherLeave { get; set; }
        /// <summary>
        /// 迟到或早退<=30(次)
        /// </summary>
        public int LateOrEarlyDepartureLeave1 { get; set; }
        /// <summary>
        /// 迟到或早退>30(次)
        /// </summary>
        public int LateOrEarlyDepartureLeave2 { get; set; }
        /// <summary>
        /// 迟到或早退>60(次)
        /// </summary>
        public int LateOrEarlyDepartureLeave3 { get; set; }
        /// <summary>
        /// 漏打卡(次)
        /// </summary>
        public int MissedPunchCount { get; set; }
        #endregion

        #region 工资项
        /// <summary>
        /// 基本工资标准
        /// </summary>
        public decimal BasicSalaryStandard { get; set; }
        /// <summary>
        /// 绩效工资标准
        /// </summary>
        public decimal PerformanceSalaryStandard { get; set; }
        /// <summary>
        /// 应发基本工资
        /// </summary>
        public decimal GrossBaseSalary { get; set; }
        /// <summary>
        /// 应发绩效工资计算依据
        /// </summary>
        public decimal GrossPerformanceSalaryBasis { get; set; }
        /// <summary>
        /// 绩效工资考核分数
        /// </summary>
        public decimal PerformanceScore { get; set; }
        /// <summary>
        /// 绩效工资兑现系数
        /// </summary>
        public decimal PerformancePayoutRatio { get; set; }
        /// <summary>
        /// 应发绩效工资
        /// </summary>
        public decimal GrossPerformanceSalary { get; set; }
        /// <summary>
        /// 提成奖
        /// </summary>
        public decimal Royalty { get; set; }
        /// <summary>
        /// 超额提成
        /// </summary>
        public decimal ExcessPerformanceCommission { get; set; }

        /// <summary>
        /// 激励奖金
        /// </summary>
        public decimal IncentiveBonus { get; set; }
        /// <summary>
        /// VP业绩奖
        /// </summary>
        public decimal VPBonus { get; set; }
        /// <summary>
        /// VP利润达成奖金
        /// </summary>
        public decimal VPProfitAchievementBonus { get; set; }
        /// <summary>
        /// 带教奖金
        /// </summary>
        public decimal MentorshipBonus { get; set; }
        /// <summary>
        /// 区域HRBP补贴
        /// </summary>
        public decimal RegionalHRBPAllowance { get; set; }
        /// <summary>
        /// 大区经理补贴
        /// </summary>
        public decimal RegionalManagerAllowance { get; set; }
        /// <summary>
        /// 大区经理年终奖
        /// </summary>
        public decimal RegionalManagerYearEndBonus { get; set; }
        /// <summary>
        /// 职能主管年终奖
        /// </summary>
        public decimal FunctionalYearEndBonus { get; set; }
        /// <summary>
        /// 其他奖金
        /// </summary>
        public decimal OtherBonuses { get; set; }
        /// <summary>
        /// 工龄工资
        /// </summary>
        public decimal SenioritySalary { get; set; }
        /// <summary>
        /// 电脑补贴
        /// </summary>
        public decimal ComputerAllowance { get; set; }
        /// <summary>
        /// 交通补贴
        /// </summary>
        public decimal TransportationAllowance { get; set; }
        /// <summary>
        /// 餐补
        /// </summary>
        public decimal MealAllowance { get; set; }
        /// <summary>
        /// 岗位津贴
        /// </summary>
        public decimal PositionAllowance { get; set; }
        /// <summary>
        /// 其他补贴
        /// </summary>
        public decimal OtherAllowance { get; set; }
        /// <summary>
        /// 补贴合计
        /// </summary>
        public decimal AllowanceTotal { get; set; }


        /// <summary>
        /// 调整加项
        /// </summary>
        public decimal AdjustmentAddition { get; set; }
        
        /// <summary>
        /// 事假扣款
        /// </summary>
        public decimal PersonalLeaveDeduction { get; set; }
        /// <summary>
        /// 病假扣款
        /// </summary>
        public decimal SickLeaveDeduction { get; set; }
        /// <summary>
        /// 迟到/早退扣款
        /// </summary>
        public decimal LateOrEarlyLeaveDeduction { get; set; }
        /// <summary>
        /// 漏打卡扣款
        /// </summary>
        public decimal MissedClockDeduction { get; set; }

        /// <summary>
        /// 旷工扣款
        /// </summary>
        public decimal AbsenteeismDeduction { get; set; }
        /// <summary>
        /// 考勤扣款合计
        /// </summary>
        public decimal DeductionTotal { get; set; }
        /// <summary>
        /// 调整减项
        /// </summary>
        public decimal AdjustmentDeduction { get; set; }
        /// <summary>
        /// 税前合计
        /// </summary>
        public decimal GrossSalaryTotal { get; set; }



        /// <summary>
        /// 养老保险基数
        /// </summary>
        public decimal PensionBase { get; set; }
        /// <summary>
        /// 失业保险基数
        /// </summary>
        public decimal UnemploymentBase { get; set; }
        /// <summary>
        /// 工伤保险基数
        /// </summary>
        public decimal EmploymentInjuryBase { get; set; }
        /// <summary>
        /// 医疗保险基数
        /// </summary>
        public decimal MedicalBase { get; set; }
        /// <summary>
        /// 生育保险基数
        /// </summary>
        public decimal MaternityBase { get; set; }
        /// <summary>
        /// 养老保险(个人)
        /// </summary>
        public decimal PersonalPensionInsurance { get; set; }
        /// <summary>
        /// 医疗保险(个人)
        /// </summary>
        public decimal PersonalMedicalInsurance { get; set; }
        /// <summary>
        /// 失业保险(个人)
        /// </summary>
        public decimal PersonalUnemploymentInsurance { get; set; }
        /// <summary>
        /// 其他保险
        /// </summary>
        public decimal OtherInsurance { get; set; }
        /// <summary>
        /// 社保个人扣款合计
        /// </summary>
        public decimal SocialInsurancePersonalDeductionTotal { get; set; }
        /// <summary>
        /// 公积金基数
        /// </summary>
        public decimal HousingFundBase { get; set; }
        /// <summary>
        /// 公积金个人扣款
        /// </summary>
        public decimal HousingFundPersonalDeduction { get; set; }



        /// <summary>
        /// 子女教育
        /// </summary>
        public decimal ChildEducation { get; set; }
        /// <summary>
        /// 住房租金
        /// </summary>
        public decimal HousingRent { get; set; }
        /// <summary>
        /// 住房贷款利息
        /// </summary>
        public decimal RentalLoanInterest { get; set; }
        /// <summary>
        /// 赡养老人
        /// </summary>
        public decimal SupportElderly { get; set; }
        /// <summary>
        /// 继续教育
        /// </summary>
        public decimal ContinuingEducation { get; set; }
        /// <summary>
        /// 婴幼儿照顾
        /// </summary>
        public decimal CareForChildrenUnder3YearsOld { get; set; }
        /// <summary>
        /// 专项附加扣除合计
        /// </summary>
        public decimal SpecialDeductionTotal { get; set; }



        /// <summary>
        /// 累计预缴应纳税所得额
        /// </summary>
        public decimal CumulativePrepaidTaxableIncome { get; set; }
        /// <summary>
        /// 累计应预扣预缴税额
        /// </summary>
        public decimal CumulativeShouldPayPersonalIncomeTax { get; set; }
        /// <summary>
        /// 累计已预扣预缴税额
        /// </summary>
        public decimal CumulativePaidPersonalIncomeTax { get; set; }
        /// <summary>
        /// 本月应收个税
        /// </summary>
        public decimal ShouldPayPersonalIncomeTax { get; set; }
        /// <summary>
        /// 税后实发
        /// </summary>
        public decimal NetSalary { get; set; }
        /// <summary>
        /// 本月实发工资，按现金发放
        /// </summary>
        public decimal CashPayment { get; set; }
        /// <summary>
        /// 本月实发工资，按录入的缓发薪酬算出的缓发薪酬金额
        /// </summary>
        public decimal DeferredSalary { get; set; }
        /// <summary>
        /// 本月实发工资 = 现金 + 缓发薪资
        /// </summary>
        public decimal ActualPayment { get; set; }
        /// <summary>
        /// 发放方式
        /// </summary>
        public int PaymentMethod { get; set; }
        /// <summary>
        /// 通知书发送日期
        /// </summary>
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// 关联薪酬核算id
        /// </summary>
        public int SalaryAccountingId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 是否已被删除，
        /// </summary>
        public bool IsDelPayslip { get; set; }
        #endregion
        /// <summary>
        /// 战略事业部Id
        /// </summary>
        public int StrategicAreaId { get; set; }
        /// <summary>
        /// 战略事业部名称
        /// </summary>
        public string StrategicAreaName { get; set; }

        /// <summary>
        /// Parent salary accounting run whose key is SalaryAccountingId; the summary row for the
        /// same run aggregates these lines.
        /// </summary>
        public virtual SalaryAccounting SalaryAccounting { get; set; }
    }
}
