using System;
using System.Linq;
using System.Data.Entity;
using System.ComponentModel;

namespace Jalnenex.HeadHunter.Model
{
    public class Salary
    {
        /// <summary>
        /// 计算扣款
        /// </summary>
        public void CalculateDeductionAmount()
        {
            // The leave and outsourcing amounts are not nullable, so this sum is never null.
            var sumAmount = SickLeaveDeductionAmount + CasualLeaveDeductionAmount
                + LateLeavesEarlyDeductionAmount + OutsourcingAmount;
            decimal? bmcharge = OtherCharge ?? 0;
            decimal? gjMoney = GongJiJinCharge ?? 0;
            // When OtherCharge is null, it counts as zero, so the other amounts still
            // apply.
            decimal? bmv = sumAmount + bmcharge;
            // A null GongJiJinCharge also counts as zero. For example, sum 100, other 20
            // and fund 300 give 420, but with the fund null the result is 120.
            decimal? gJMoney = bmv + gjMoney;
            DeductionAmount = gJMoney;
        }

        /// <summary>
        /// Returns the first failing rule's message, or an empty string when all pass. Rules are
        /// checked in order.
        /// </summary>
        public string IsValidate
        {
            get
            {
                if (StaffId == 0)
                {
                    return "请输入申请人姓名";
                }
                if (CompanyId == 0)
                {
                    return "请输入所属公司!";
                }
                if (SalaryMonth == DateTime.MinValue || SalaryMonth == DateTime.MaxValue)
                {
                    return "发放日期请输入合法日期!";
                }

                if (OtherAmount < 0)
                {
                    return "其他补助必须大于等于0!";
                }

                // When a nullable amount is null, the comparison is false, so a null passes these
                // checks.
                if (DeductionAmount < 0)
                {
                    return "扣款必须大于等于0";
                }

                if (ShebaoAmount < 0)
                {
                    return "社保必须大于等于0";
                }

                if (TaxAmount < 0)
                {
                    return "扣款必须大于等于0";
                }

                if (SickLeaveDeductionAmount < 0)
                {
                    return "病假扣款必须大于等于0";
                }

                if (CasualLeaveDeductionAmount < 0)
                {
                    return "事假扣款必须大于等于0";
                }

                if (LateLeavesEarlyDeductionAmount < 0)
                {
                    return "迟早早退扣款必须大于等于0";
                }

                if (RealSalary < 0)
                {
                    return "实发工资必须大于等于0!";
                }

                if (WagesPayable < 0)
                {
                    return "应发工资必须大于0";
                }

                if (IncomeAmount < 0)
                {
                    return "收入总额必须大于等于0!";
                }

                // The payment type must be one of the values in SalaryPaymentMethod.All, currently
                // 1 to 3.
                if (!SalaryPaymentMethod.All.Contains(SalaryPaymentType))
                {
                    return "支付方式不存在！";
                }


                return string.Empty;
            }
        }

        /// <summary>
        /// 计算收入总和
        /// </summary>
        public void CalculateIncomeAmount()
        {
            // A null BonusAmount counts as zero.
            IncomeAmount = BonusAmount.GetValueOrDefault() + RealSalary;
        }

        /// <summary>
        /// 员工薪资工资ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 员工ID
        /// </summary>
        public int StaffId { get; set; }

        /// <summary>
        /// 所属公司Id
        /// </summary>
        public int CompanyId { get; set; }
        /// <summary>
        /// 发放月份
        /// </summary>
        public DateTime SalaryMonth { get; set; }

        /// <summary>
        /// 基本工资
        /// </summary>
        public decimal BaseSalary { get; set; }

        /// <summary>
        /// 绩效工资
        /// </summary>
        public decimal? PerformanceSalary { get; set; }

        /// <summary>
        /// 提成
        /// </summary>
        [DisplayName("提成")]
        public decimal? BonusAmount { get; set; }

        /// <summary>
        /// 出勤天数
        /// </summary>
        public int? SalaryAttendanceDays { get; set; }

        /// <summary>
        /// 出勤几个小时
        /// </summary>
        public decimal? SalaryAttendanceHours { get; set; }

        /// <summary>
        /// 请假周期
        /// </summary>
        public bool? VacateIsMonth { get; set; }

        /// <summary>
        /// 请假天数
        /// </summary>
        public int? VacateDays { get; set; }

        /// <summary>
        /// 请假小时数
        /// </summary>
        public decimal? VacateHours { get; set; }

        /// <summary>
        /// 其他补助
        /// </summary>
        [DisplayName("其它补助")]
        public decimal? OtherAmount { get; set; }

        /// <summary>
        /// 扣款
        /// </summary>
        [DisplayName("扣款")]
        public decimal? DeductionAmount { get; set; }

        /// <summary>
        /// 社保
        /// </summary>
        [DisplayName("社保")]
        public decimal? ShebaoAmount { get; set; }
        /// <summary>
        /// 个人所得税
        /// </summary>
        [DisplayName("个人所得税")]
        public decimal? TaxAmount { get; set; }


        /// <summary>
        /// 类型 0：暂不计算薪资 1： 计算税前 2：计算税后
        /// </summary>
        public byte SalaryType { get; set; }

        /// <summary>
        /// 员工实得工资
        /// </summary>
        [DisplayName("实发工资")]
        public decimal RealSalary { get; set; }

        /// <summary>
        /// 税前收入总额
        /// </summary>
        [DisplayName("收入总额")]
        public decimal IncomeAmount { get; set; }

        /// <summary>
        /// 支付方式 
        /// </summary>
        public byte SalaryPaymentType { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        public string Memo { get; set; }

        /// <summary>
        ///  创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }

        /// <summary>
        ///  创建人
        /// </summary>
        public int CreateStaffId { get; set; }

        /// <summary>
        /// 公司社保
        /// </summary>
        public decimal CompanyShebao { get; set; }
        /// <summary>
        /// 病假扣款
        /// </summary>
        [DisplayName("病假扣款")]
        public decimal SickLeaveDeductionAmount { get; set; }

        /// <summary>
        /// 事假扣款
        /// </summary>
        [DisplayName("事假扣款")]
        public decimal CasualLeaveDeductionAmount { get; set; }

        /// <summary>
        /// 迟到早退扣款
        /// </summary>
        [DisplayName("迟到早退扣款")]
        public decimal LateLeavesEarlyDeductionAmount { get; set; }

        /// <summary>
        /// 外包扣款
        /// </summary>
        public decimal OutsourcingAmount { get; set; }

        /// <summary>
        /// 交通补助
        /// </summary>
        public decimal TrafficAmount { get; set; }

        /// <summary>
        /// 伙食补助
        /// </summary>
        public decimal MealAmount { get; set; }

        /// <summary>
        /// 其他费用
        /// </summary>
        public decimal? OtherCharge { get; set; }

        /// <summary>
        /// 公积金费用
        /// </summary>
        public decimal? GongJiJinCharge { get; set; }


        /// <summary>
        /// 应发工资
        /// </summary>
        public decimal? WagesPayable { get; set; }

        /// <summary>
        /// 证明的状态 ==》使用SalaryStatus中常量
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 确定时间
        /// </summary>
        public Nullable<DateTime> ConfirmTime { get; set; }
        /// <summary>
        /// 键值
        /// </summary>
        public int DetailId { get; set; }

        /// <summary>
        /// 绩效
        /// </summary>
        public decimal Bonus { get; set; }

        /// <summary>
        /// 工龄工资
        /// </summary>
        public decimal SenioritySalary { get; set; }

        /// <summary>
        /// 电脑补助
        /// </summary>
        public decimal ComputerAllowance { get; set; }

        /// <summary>
        /// 职务补助
        /// </summary>
        public decimal PositionAllowance { get; set; }


        /// <summary>
        /// 个人社保
        /// </summary>
        public decimal PersonalPensionInsurance { get; set; }
        /// <summary>
        /// 个人医保
        /// </summary>
        public decimal PersonalMedicalInsurance { get; set; }
        /// <summary>
        /// 个人失业险
        /// </summary>
        public decimal PersonalUnemploymentInsurance { get; set; }
        
        public decimal CashPayment { get; set; }

        /// <summary>
        /// 设置延期工资
        /// </summary>
        public decimal DeferredSalary { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsDelete { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// 员工姓名
        /// </summary>
        public string StaffName { get; set; }


        public string RegionName { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartmentName { get; set; }

        /// <summary>
        /// 职位名称
        /// </summary>
        public string PositionName { get; set; }

        /// <summary>
        /// 办公地点
        /// </summary>
        public int RegionId { get; set; }

        public virtual Company Company { get; set; }

        public virtual Staff Staff { get; set; }

        public virtual Staff CreaterStaff { get; set; }
    }
}
