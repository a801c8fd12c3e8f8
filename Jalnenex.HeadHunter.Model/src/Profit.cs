/*
 * Computes one staff member's profit for a period. Create copies the performance amount, the
 * staff-level costs and the company's averaged shared costs into a Profit. CalCostAndProfit then
 * sums every cost, including the supplement, and derives profit after corporate income tax.
 * AddSupplement appends a ProfitSupplement and recomputes, and ProfitUtilities numbers profits by
 * descending ProfitAmount. A direct change to any cost field leaves CostAmount and ProfitAmount
 * stale until CalCostAndProfit runs again.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    public class Profit
    {
        public Profit()
        {
            // An empty set lets AddSupplement add, and Supplement query, without a null check.
            Profit_Supplement=new HashSet<ProfitSupplement>();
        }


        /// <summary>
        /// companyCost.Cost and companyCost.Company are read, so Cost must be loaded. Leader and
        /// Position are copied as navigation objects; StaffId, CompanyId, PositionId and LeaderId
        /// are not assigned here.
        /// </summary>
        public static Profit Create(CompanyCost companyCost, Staff staff,decimal performanceAmount,decimal shebao,decimal gongzi,decimal jiangjin,decimal shuiwu,decimal callInClients,decimal requestResumes)
        {
            var profit = new Profit();
            profit.PerformanceAmount = performanceAmount;
            profit.Gongzi = gongzi;
            profit.Shebao = shebao;
            profit.JiangjinTicheng = jiangjin;
            profit.Shuiwu = shuiwu;
            profit.Fangwu = companyCost.FangwuZujinAvarageCost;
            profit.WuyeShuidian = companyCost.WuyeShuidianAvarageCost;
            profit.DianhuaWangluo = companyCost.DianhuaWangluoAvarageCost;
            profit.HouqinFuwu = companyCost.HouqinFuwuAvarageCost;
            profit.Guanli = companyCost.GuanliAvarageCost;
            profit.KuaidiWuliu = companyCost.WuliuAvarageCost;
            profit.CanyinLvyou = companyCost.CanyinLvyouAvarageCost;
            profit.Qita = companyCost.QitaAvarageCost;
            // Client and resume costs scale by count: a ClientCost of 50 with 4 call-in clients
            // gives Kehu 200.
            profit.Kehu = companyCost.Cost.ClientCost*callInClients  ;
            profit.Jianli = companyCost.Cost.ResumeCost*requestResumes;
            profit.CorporateIncomeTax = companyCost.CorporateIncomeTax;
            // This assignment replaces the HouqinFuwu value set above, so the stored value is the
            // Cost average plus the company average. The next line combines Guanli the same way.
            profit.HouqinFuwu= companyCost.Cost.HouQinAvarageCost + companyCost.HouqinFuwuAvarageCost;
            profit.Guanli = companyCost.Cost.GuanliAvarageCost+ companyCost.GuanliAvarageCost;
            profit.Company = companyCost.Company;
            profit.Staff = staff;
            profit.Date = companyCost.Date;
            profit.LeaderStaff = staff.Leader;
            profit.Position = staff.Position;
            // Totals are computed only after every input field has been set.
            profit.CalCostAndProfit();
            return profit;
        }

        public void CalCostAndProfit()
        {
            // CostAmount must be set first, because ComputeProfit reads it.
            CostAmount = ComputeCost();
            ProfitAmount = ComputeProfit();
        }

        private decimal ComputeCost()
        {
            //额外开支
            CalSupplementConstAmount();
            return Gongzi + Shebao + JiangjinTicheng + Shuiwu + Fangwu + WuyeShuidian + DianhuaWangluo + HouqinFuwu +
                   Guanli +
                   KuaidiWuliu + CanyinLvyou + Qita + Kehu + Jianli + SupplementCostAmount;
        }

        public ProfitSupplement Supplement()
        {
            // With no supplements, an empty ProfitSupplement is returned. In every case only one
            // supplement, the first in enumeration order, feeds the cost.
            if (Profit_Supplement == null || !Profit_Supplement.Any())
            {
                return new ProfitSupplement();
            }
            return Profit_Supplement.FirstOrDefault();
        }

        private void CalSupplementConstAmount()
        {
            SupplementCostAmount = Supplement().TotalCostAmount();
        }

        private decimal ComputeProfit()
        {
          // CorporateIncomeTax is a percentage: performance 10000, cost 6000 and tax 25 give 4000
          // × 0.75 = 3000. A negative margin is scaled by the same factor.
          return (PerformanceAmount - CostAmount) * (1 - CorporateIncomeTax*0.01M);
        }

        public void AddSupplement(ProfitSupplement ps)
        {
            Profit_Supplement.Add(ps);
            // Totals are recomputed, but the cost still includes only the entry that Supplement
            // returns.
            CalCostAndProfit();
        }


        public int Id { get; set; }

        public int? StaffId { get; set; }

        public int? CompanyId { get; set; }

        public int? PositionId { get; set; }

        public int? LeaderId { get; set; }

        public DateTime Date { get; set; }

        /// <summary>
        /// 绩效充值
        /// </summary>
        public decimal PerformanceAmount { get; set; }

        /// <summary>
        /// 成本支出
        /// </summary>
        public decimal CostAmount { get; set; }

        /// <summary>
        /// 利润金额
        /// </summary>
        public decimal ProfitAmount { get; set; }

        /// <summary>
        /// 全国排名
        /// </summary>
        public int Rank { get; set; }

        /// <summary>
        /// 公司排名
        /// </summary>
        public int CompanyRank { get; set; }


        #region Cost
        /// <summary>
        /// 激奖提成
        /// </summary>
        public decimal JiangjinTicheng { get; set; }
        /// <summary>
        /// 工资
        /// </summary>
        public decimal Gongzi { get; set; }
        /// <summary>
        /// 社保
        /// </summary>
        public decimal Shebao { get; set; }

        /// <summary>
        /// 客户开支
        /// </summary>
        public decimal Kehu { get; set; }
        /// <summary>
        /// 房屋租金
        /// </summary>
        public decimal Fangwu { get; set; }
        /// <summary>
        /// 税务
        /// </summary>
        public decimal Shuiwu { get; set; }
        /// <summary>
        /// 物业水电
        /// </summary>
        public decimal WuyeShuidian { get; set; }
        /// <summary>
        /// 电话网络
        /// </summary>
        public decimal DianhuaWangluo { get; set; }
        /// <summary>
        /// 后勤服务
        /// </summary>
        public decimal HouqinFuwu { get; set; }
        /// <summary>
        /// 管理费
        /// </summary>
        public decimal Guanli { get; set; }
        /// <summary>
        /// 快递物流
        /// </summary>
        public decimal KuaidiWuliu { get; set; }
        /// <summary>
        /// 餐饮旅游
        /// </summary>
        public decimal CanyinLvyou { get; set; }
        /// <summary>
        /// 其他
        /// </summary>
        public decimal Qita { get; set; }
        /// <summary>
        /// 简历
        /// </summary>
        public decimal Jianli { get; set; }
        
        /// <summary>
        /// 额外支出
        /// </summary>
        public decimal SupplementCostAmount { get; set; }


        public decimal CorporateIncomeTax { get; set; }

        #endregion


        public virtual Company Company { get; set; }

        public virtual Position Position { get; set; }
        
        public virtual Staff LeaderStaff { get; set; }

        public virtual Staff Staff { get; set; }

        public virtual ICollection<ProfitSupplement> Profit_Supplement { get; set; }
    }

    public static class ProfitUtilities
    {
        public static void ResortCompanyRank(this IEnumerable<Profit> profits)
        {
            // The lambda captures the counter, so ranks run 1, 2, 3 by descending ProfitAmount.
            // Equal profits get consecutive distinct ranks, in their input order, because the sort
            // is stable.
            int i = 0;
            // ToList is needed because ForEach is defined on List, not on IEnumerable.
            profits.OrderByDescending(p => p.ProfitAmount).ToList().ForEach(p => p.CompanyRank = ++i);
        }

        public static void ResortRank(this IEnumerable<Profit> profits)
        {
            int i = 0;
            // Same numbering as ResortCompanyRank, but written to Rank; the caller decides which
            // set of profits is ranked.
            profits.OrderByDescending(p => p.ProfitAmount).ToList().ForEach(p => p.Rank = ++i);
        }
    }
}
