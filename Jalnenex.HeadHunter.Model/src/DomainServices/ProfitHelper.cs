using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model.DomainServices
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Works on collections already loaded in memory for a single month. Every figure is filtered
    /// by staff and company, and an empty match sums to 0.
    /// </summary>
    public class ProfitHelper
    {
        /// <summary>
        /// 选择的业务部门
        /// </summary>
        private const int SelectDepartmentId = 1;

        /// <summary>
        /// 要计算的月份
        /// </summary>
        private DateTime month;

        /// <summary>
        /// 公司列表
        /// </summary>
        private int[] companies;

        /// <summary>
        /// 提成记录
        /// </summary>
        private ICollection<DistributionStaff> distributions;

        /// <summary>
        /// 员工薪酬记录
        /// </summary>
        private ICollection<Salary> salaries;

        /// <summary>
        /// 员工列表
        /// </summary>
        private ICollection<Staff> staffs;

        /// <summary>
        /// 业绩记录
        /// </summary>
        private ICollection<Profit> profits;

        /// <summary>
        /// 客户记录
        /// </summary>
        private ICollection<Client> clients;

        /// <summary>
        /// 简历导入数
        /// </summary>
        private ICollection<MyTelnonoResume> requestResumes;

        /// <summary>
        /// 初始化<see cref="ProfitHelper"/>类的新实例。
        /// </summary>
        /// <param name="month">要计算的月份</param>
        /// <param name="companies">公司列表</param>
        /// <param name="distributions">提成记录</param>
        /// <param name="salaries">员工薪酬记录</param>
        /// <param name="staffs">员工列表</param>
        /// <param name="profits">业绩记录</param>
        /// <param name="clients">客户记录</param>
        /// <param name="requestResumes">简历导入数</param>
        public ProfitHelper(DateTime month, int[] companies, ICollection<DistributionStaff> distributions, ICollection<Salary> salaries,
            ICollection<Staff> staffs, ICollection<Profit> profits, ICollection<Client> clients, ICollection<MyTelnonoResume> requestResumes)
        {
            this.month = month;
            this.companies = companies;
            this.distributions = distributions;
            this.salaries = salaries;
            this.staffs = staffs;
            this.profits = profits;
            this.clients = clients;
            this.requestResumes = requestResumes;
        }

        /// <summary>
        /// 获取员工的总业绩
        /// </summary>
        /// <param name="staffId">员工编号</param>
        /// <param name="companyId">公司编号</param>
        /// <returns></returns>
        public decimal GetTotalPerformance(int staffId, int companyId)
        {
            return profits.Where(d => d.StaffId == staffId && d.CompanyId == companyId).Sum(d => (decimal?)d.PerformanceAmount) ?? 0;
        }
        /// <summary>
        /// 获取员工的业绩
        /// </summary>
        /// <param name="staffId">员工编号</param>
        /// <param name="companyId">公司编号</param>
        /// <returns></returns>
        public decimal GetPerformance(int staffId, int companyId)
        {
            return distributions.Where(d => d.StaffId == staffId && d.CompanyId == companyId).Sum(d => (decimal?)d.PerformanceAmount) ?? 0;
        }

        /// <summary>
        /// 获取员工列表
        /// </summary>
        /// <param name="companyId">公司编号</param>
        /// <returns></returns>
        public ICollection<Staff> GetStaffs(int companyId)
        {
            // Combines staff currently in department 1 with staff who have a salary record there.
            // This way someone who has since moved away or changed departments is still listed.
            var result1 = staffs.Where(s => s.CompanyId == companyId && s.DepartmentId == SelectDepartmentId);
            var result2 = salaries.Where(s => s.CompanyId == companyId && s.Staff != null && s.Staff.DepartmentId == SelectDepartmentId).Select(s => s.Staff);

            // Union already removes duplicates by reference equality, and Distinct repeats that.
            // The same person loaded as two separate Staff objects would still appear twice.
            return result1.Union(result2).Distinct().ToList();
        }

        /// <summary>
        /// 获取员工社保
        /// </summary>
        /// <param name="staffId">员工编号</param>
        /// <param name="companyId">公司编号</param>
        /// <returns></returns>
        public decimal GetShebao(int staffId, int companyId)
        {
            return salaries.Where(s => s.StaffId == staffId && s.CompanyId == companyId).Sum(s => (decimal?)s.CompanyShebao) ?? 0;
        }
        /// <summary>
        /// 获取员工工资
        /// </summary>
        /// <param name="staffId">员工编号</param>
        /// <param name="companyId">公司编号</param>
        /// <returns></returns>
        public decimal GetGongzi(int staffId, int companyId)
        {
            return salaries.Where(s => s.StaffId == staffId && s.CompanyId == companyId).Sum(s => (decimal?)s.RealSalary) ?? 0;
        }
        /// <summary>
        /// 获取员工奖金
        /// </summary>
        /// <param name="staffId">员工编号</param>
        /// <param name="companyId">公司编号</param>
        /// <returns></returns>
        public decimal GetJiangjin(int staffId, int companyId)
        {
            return distributions.Where(d => d.StaffId == staffId && d.CompanyId == companyId).Sum(d => (decimal?)d.BonusesAmount) ?? 0;
        }
        /// <summary>
        /// 获取员工的税务
        /// </summary>
        /// <param name="staffId">员工编号</param>
        /// <param name="companyId">公司编号</param>
        /// <param name="taxRatio">交税比率</param>
        /// <returns></returns>
        public decimal GetShuiwu(int staffId, int companyId, decimal taxRatio)
        {
            // taxRatio is a percentage. Example: performance 10000 at ratio 6 gives 10000 * 6 *
            // 0.01 = 600. The tax is based on distribution performance, not on the profits total.
            return GetPerformance(staffId, companyId) * taxRatio * 0.01M;
        }
        /// <summary>
        /// 获取被顾问接受的客户数
        /// </summary>
        /// <param name="staffId">员工编号</param>
        /// <param name="companyId">公司编号</param>
        /// <returns></returns>
        public int GetCallInClientsCount(int staffId, int companyId)
        {
            // Clients with a ChiefManageStaffId but no loaded ChiefManager navigation are not
            // counted.
            return clients.Where(c => c.ChiefManager != null && c.ChiefManageStaffId == staffId && c.CompanyId == companyId).Count();
        }
        /// <summary>
        /// 获取简历导入数
        /// </summary>
        /// <param name="staffId">员工编号</param>
        /// <param name="companyId">公司编号</param>
        /// <returns></returns>
        public decimal GetRequestResumesCount(int staffId, int companyId)
        {
            return requestResumes.Where(r => r.StaffId == staffId && r.CompanyId == companyId).Count();
        }
    }
}
