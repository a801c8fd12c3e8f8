/*
 * Works out and settles one staff member's monthly management-fee bill. ReceivableOrReduction sets
 * the amount owed from performance and allocated costs and, inside an exemption range of months,
 * the waived part; the two pay methods then add income payments and link each one to the bill.
 * Each of these ends in CalculateUnpaidExpense, which recomputes UnpaidExpense and ExpenseStatus
 * from ReceivableExpense, AvoidExpense and PayExpense. SetIsBeOverdue flags older unsettled bills
 * separately.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 预览管理费月账出账
    /// </summary>
    public class RecheckManagementExpense
    {
        /// <summary>
        /// 应收款或者免收款
        /// </summary>
        /// <param name="avoidDateFrom">免收款开始日期</param>
        /// <param name="avoidDateTo">免收款截止日期</param>
        public void ReceivableOrReduction(int avoidDateFrom, int avoidDateTo)
        {
            // Negative performance is treated as 0, so it neither lowers the fee nor yields a
            // negative waiver.
            decimal performanceAmount = Performance;
            //业绩小于零重新赋值
            if (performanceAmount < 0) performanceAmount = 0;
            //计算管理费
            var exprenceAmount = CalculateManagementFees(performanceAmount);
            // Recomputing the receivable resets the bill to Unpaid first; CalculateUnpaidExpense
            // at the end may then move it to another status.
            ReceivableExpense = exprenceAmount;
            //将状态改为未结账
            ExpenseStatus = (int)ExpenseStatusEnum.Unpaid;
            //符合免收款账单
            if (avoidDateFrom <= AttrMonth && avoidDateTo >= AttrMonth)
            {
                // Both range bounds are inclusive. Only the 4% performance share is waived,
                // rounded to 2 places; the allocated costs stay owed. Example: performance 10000
                // and costs 300 give ReceivableExpense 700 and AvoidExpense 400, leaving 300
                // unpaid. Outside the range AvoidExpense keeps its previous value.
                var discount = 0.04;
                var avoidAmont = performanceAmount * (decimal)discount;
                AvoidExpense = Math.Round(avoidAmont, 2);
                //判断是否支付完 会议分摊 + 固定行政分摊 + 电话费
                var hasPaidUpAmount = Math.Round(
                    MeetingAllocationExpense +
                    AdministrationAllocationExpense +
                    TelephoneRateExpense +
                    OtherExpense
                    , 2);
                // With no allocated costs the whole receivable is waived and the bill becomes
                // Legacy, which CalculateUnpaidExpense leaves unchanged; e.g. performance 10000
                // and costs 0 give 400 owed, 400 waived, 0 unpaid.
                if (hasPaidUpAmount <= 0)
                {
                    ExpenseStatus = (int)ExpenseStatusEnum.Legacy;
                }
            }
            CalculateUnpaidExpense();
        }

        /// <summary>
        /// 营业款支付管理费
        /// </summary>
        /// <param name="incomeId">营业款编号</param>
        /// <param name="incomeAmount">营业款支付金额</param>
        public decimal? PayManagementExpenseByIncome(int incomeId, decimal incomeAmount)
        {
            // A settled bill, or a Legacy bill with nothing left, takes no payment and reports 0.
            if (ExpenseStatus == (int)ExpenseStatusEnum.Pay)
                return 0;
            if (ExpenseStatus == (int)ExpenseStatusEnum.Legacy && UnpaidExpense == 0)
                return 0;
            #region 计算金额
            // The full incomeAmount is added without being limited to UnpaidExpense; UnpaidExpense
            // is then floored at 0, and the whole amount is linked to the income and returned.
            PayExpense += incomeAmount;
            #endregion
            CalculateUnpaidExpense();
            RecheckManagementExpenseIncomes.Add(new RecheckManagementExpenseIncome { Amount = incomeAmount, IncomeId = incomeId });
            return incomeAmount;
        }

        /// <summary>
        /// 营业款支付管理费
        /// </summary>
        /// <param name="managementExpenseIncomes">本次保存已使用的营业款</param>
        /// <param name="incomeId">营业款编号</param>
        /// <param name="incomeAmount">营业款支付金额</param>
        public decimal? PayManagementExpense(List<RecheckManagementExpenseIncome> managementExpenseIncomes, int incomeId, decimal incomeAmount)
        {
            if (ExpenseStatus == (int)ExpenseStatusEnum.Pay) return null;
            if (ExpenseStatus == (int)ExpenseStatusEnum.Legacy && UnpaidExpense == 0) return null;
            // All amounts already taken in this save are summed, whatever their IncomeId, and only
            // the rest of incomeAmount is available; null is returned when nothing remains.
            var ex = managementExpenseIncomes.Select(t => t.Amount).ToList();
            decimal lastAmount = 0;
            if (ex.Any())
            {
                lastAmount = ex.Sum(t => t);
            }

            var balance = incomeAmount - lastAmount;
            if (balance <= 0) return null;
            // Caps the payment at UnpaidExpense. Example: income 1000 with 600 already used leaves
            // 400; with 300 unpaid the bill takes 300, so the next bill sees 900 used and only 100
            // left.
            balance = balance - UnpaidExpense >= 0 ? UnpaidExpense : balance;
            //计算付款金额(负数变正数)
            balance = Math.Abs(balance);
            #region 计算金额
            PayExpense += balance;
            #endregion
            CalculateUnpaidExpense();
            var jishi = new RecheckManagementExpenseIncome { Amount = balance, IncomeId = incomeId };
            RecheckManagementExpenseIncomes.Add(jishi);
            // Adding to the caller's list is what carries the used amount across calls; the same
            // record object also goes into this bill's collection.
            managementExpenseIncomes.Add(jishi);
            return balance;
        }


        /// <summary>
        /// 计算管理费
        /// </summary>
        /// <param name="performanceAmount">业绩</param>
        /// <returns></returns>
        public decimal CalculateManagementFees(decimal performanceAmount)
        {
            var discount = 0.04;
            // The fee is 4% of performance plus meeting, administration, telephone and other
            // costs, rounded to 2 places; e.g. performance 12345.67 and costs 200 give 493.8268 +
            // 200, rounded to 693.83.
            return Math.Round(performanceAmount * (decimal)discount + MeetingAllocationExpense + AdministrationAllocationExpense + TelephoneRateExpense + OtherExpense, 2);
        }

        /// <summary>
        /// 计算剩余金额
        /// </summary>
        public void CalculateUnpaidExpense()
        {
            UnpaidExpense = ReceivableExpense - AvoidExpense - PayExpense;
            if (UnpaidExpense < 0) UnpaidExpense = 0;
            //保留该值用于判断账单的已免收款
            var avoidAmont = ReceivableExpense - AvoidExpense;
            // A Legacy bill keeps its status; only UnpaidExpense is refreshed, floored at 0.
            if (ExpenseStatus == (int)ExpenseStatusEnum.Legacy) return;
            // The checks run in order: fully waived gives Avoid, no payment gives Unpaid, partial
            // payment gives Part, and a cleared balance gives Pay. The waiver is tested first, so
            // a fully waived bill is Avoid even if payments exist.
            if (avoidAmont == 0)
            {
                ExpenseStatus = (int)ExpenseStatusEnum.Avoid;
                return;
            }
            //没有支付应收款
            if (PayExpense == 0)
            {
                ExpenseStatus = (int)ExpenseStatusEnum.Unpaid;
                return;
            }
            if (UnpaidExpense > 0 && PayExpense > 0)
            {
                ExpenseStatus = (int)ExpenseStatusEnum.Part;
                return;
            }
            if (UnpaidExpense == 0)
            {
                // Settling the bill clears the overdue flag, which SetIsBeOverdue only ever sets.
                ExpenseStatus = (int)ExpenseStatusEnum.Pay;
                IsBeOverdue = false;
            }
        }

        public void SetIsBeOverdue(int attrMonth)
        {
            // Only Unpaid or Part bills with something receivable and an AttrMonth below the given
            // month are flagged.
            if (ExpenseStatus == (int)ExpenseStatusEnum.Unpaid || ExpenseStatus == (int)ExpenseStatusEnum.Part)
            {
                if (AttrMonth < attrMonth && ReceivableExpense > 0)
                {
                    IsBeOverdue = true;
                }
            }
        }

        public RecheckManagementExpense()
        {
            // The collection exists from the start so the pay methods can add income records to a
            // new bill.
            this.RecheckManagementExpenseIncomes = new HashSet<RecheckManagementExpenseIncome>();
        }

        public int Id { get; set; }
        /// <summary>
        /// 属性月
        /// </summary>
        public int AttrMonth { get; set; }
        /// <summary>
        /// 属性月日期
        /// </summary>
        public DateTime AttrMonthDate { get; set; }
        /// <summary>
        /// 管理费账单状态
        /// </summary>
        public int ExpenseStatus { get; set; }
        /// <summary>
        /// 业绩
        /// </summary>
        public decimal Performance { get; set; }
        /// <summary>
        /// 应收款
        /// </summary>
        public decimal ReceivableExpense { get; set; }
        /// <summary>
        /// 免收款
        /// </summary>
        public decimal AvoidExpense { get; set; }
        /// <summary>
        /// 已支付管理费
        /// </summary>
        public decimal PayExpense { get; set; }
        /// <summary>
        /// 未支付金额
        /// </summary>
        public decimal UnpaidExpense { get; set; }
        /// <summary>
        /// 逾期管理费
        /// </summary>
        public decimal BeOverdueExpense { get; set; }
        /// <summary>
        /// 会议分摊费
        /// </summary>
        public decimal MeetingAllocationExpense { get; set; }
        /// <summary>
        /// 行政分摊费
        /// </summary>
        public decimal AdministrationAllocationExpense { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// 归属日期
        /// </summary>
        public DateTime VestingDate { get; set; }
        /// <summary>
        /// 归属人
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 归属分公司
        /// </summary>
        public int CompanyId { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public int CreateStaffId { get; set; }
        /// <summary>
        /// 是否上传
        /// </summary>
        public bool IsUpload { get; set; }
        /// <summary>
        /// 上传时间
        /// </summary>
        public DateTime? UploadDate { get; set; }
        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsDelete { get; set; }
        /// <summary>
        /// 删除时间
        /// </summary>
        public DateTime? DelDate { get; set; }
        /// <summary>
        /// 删除人
        /// </summary>
        public int? DelStaffId { get; set; }
        /// <summary>
        /// 是否逾期
        /// </summary>
        public bool IsBeOverdue { get; set; }
        /// <summary>
        /// 电话费
        /// </summary>
        public decimal TelephoneRateExpense { get; set; }
        /// <summary>
        /// 其他费用
        /// </summary>
        public decimal OtherExpense { get; set; }
        /// <summary>
        /// 管理费结账营业款
        /// </summary>
        public virtual ICollection<RecheckManagementExpenseIncome> RecheckManagementExpenseIncomes { get; set; }
    }
}
