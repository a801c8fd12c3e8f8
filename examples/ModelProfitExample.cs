/*
 * Builds in-memory staff, distribution and salary rows for company 1 from a TSV file. ProfitHelper
 * totals them per staff member, and one Profit per staff member gets those totals and the two tax
 * figures. Each Profit then computes its cost and profit, the list is ranked, and the results are
 * printed in rank order. No database is used; the helper gets empty profit, client and
 * telephone-résumé lists.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Jalnenex.HeadHunter.Model;
using Jalnenex.HeadHunter.Model.DomainServices;

namespace Examples
{
    /// <summary>
    /// ModelProfit &lt;rows.tsv&gt; &lt;taxRatio%&gt; &lt;incomeTax%&gt;: each line "staffId[TAB]performance[TAB]bonus[TAB]salary[TAB]social
    /// security" is one month's distribution and salary for company 1; ProfitHelper sums them per staff member
    /// and Profit.CalCostAndProfit gives each one's cost and profit.
    /// </summary>
    public static class ModelProfitExample
    {
        public static void Run(string[] args)
        {
            var distributions = new List<DistributionStaff>();
            var salaries = new List<Salary>();
            var staffs = new Dictionary<int, Staff>();
            foreach (var line in File.ReadAllLines(args[0]).Where(l => l.Trim().Length > 0))
            {
                var f = line.Split('\t');
                var id = int.Parse(f[0]);
                // One Staff is shared by all rows of an id. For example, two lines for staff 7
                // give two distributions and two salaries but a single Staff, whose totals sum
                // both lines.
                if (!staffs.ContainsKey(id)) staffs[id] = new Staff { StaffId = id, CompanyId = 1, DepartmentId = 1 };
                distributions.Add(new DistributionStaff { StaffId = id, CompanyId = 1, PerformanceAmount = D(f[1]), BonusesAmount = D(f[2]) });
                salaries.Add(new Salary { StaffId = id, CompanyId = 1, RealSalary = D(f[3]), CompanyShebao = D(f[4]), Staff = staffs[id] });
            }
            // The helper works on today's date and on company 1 only, the company every row was
            // given.
            var helper = new ProfitHelper(DateTime.Today, new[] { 1 }, distributions, salaries, staffs.Values.ToList(), new List<Profit>(), new List<Client>(), new List<MyTelnonoResume>());
            var profits = new List<Profit>();
            foreach (var staff in helper.GetStaffs(1))
            {
                var p = new Profit
                {
                    StaffId = staff.StaffId, CompanyId = 1,
                    PerformanceAmount = helper.GetPerformance(staff.StaffId, 1),
                    JiangjinTicheng = helper.GetJiangjin(staff.StaffId, 1),
                    Gongzi = helper.GetGongzi(staff.StaffId, 1),
                    Shebao = helper.GetShebao(staff.StaffId, 1),
                    Shuiwu = helper.GetShuiwu(staff.StaffId, 1, D(args[1])),
                    CorporateIncomeTax = D(args[2])
                };
                // Runs once all inputs of the Profit are set; its results are read below as
                // CostAmount and ProfitAmount.
                p.CalCostAndProfit();
                profits.Add(p);
            }
            // ResortRank assigns Rank across the whole list, which is then printed sorted by it.
            profits.ResortRank();
            foreach (var p in profits.OrderBy(p => p.Rank))
                Console.WriteLine("#{0} staff {1}: performance {2}, cost {3}, profit {4}", p.Rank, p.StaffId, p.PerformanceAmount, p.CostAmount, p.ProfitAmount);
        }

        /// <summary>
        /// The invariant culture makes a dot the decimal separator whatever the machine's locale.
        /// </summary>
        private static decimal D(string s) { return decimal.Parse(s, CultureInfo.InvariantCulture); }
    }
}
