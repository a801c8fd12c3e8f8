using System;
using System.Data.Entity;


namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Income comparison of one company against a target company for one year, recorded by a staff
    /// member.
    /// </summary>
    public class CompanyIncomeCompareRecord
    {
        public CompanyIncomeCompareRecord()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="staff">操作人</param>
        /// <param name="targetCompanyId">对比公司Id</param>
        /// <param name="year">年度</param>
        /// <param name="winStatus">胜败状态</param>
        /// <param name="remark">原因备注</param>
        public CompanyIncomeCompareRecord(Staff staff, int targetCompanyId, int year, int winStatus, string remark)
        {
            // The staff member must not be null; both the company and the staff id come from it.
            CompanyId = staff.GetCompanyId();
            StaffId = staff.StaffId;
            TargetCompanyId = targetCompanyId;
            Years = year;
            WinStatus = winStatus;
            Remark = remark;
            // Local server time, not UTC.
            CreatedTime = DateTime.Now;
        }

        /// <summary>
        /// 自增主键
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 公司ID
        /// </summary>
        public int CompanyId { get; set; }

        /// <summary>
        /// 创建标杆的员工ID
        /// </summary>
        public int StaffId { get; set; }

        /// <summary>
        /// 对比的公司ID
        /// </summary>
        public int TargetCompanyId { get; set; }

        /// <summary>
        /// 年度
        /// </summary>
        public int Years { get; set; }

        /// <summary>
        /// 胜负状态
        /// </summary>
        public int WinStatus { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime CreatedTime { get; set; }

        /// <summary>
        /// 所属公司
        /// </summary>
        public virtual Company Company { get; set; }
        /// <summary>
        /// Second navigation to Company, next to Company; which key each one maps to is set outside
        /// this class.
        /// </summary>
        public virtual Company Company1 { get; set; }
        /// <summary>
        /// 操作员工
        /// </summary>
        public virtual Staff Staff { get; set; }
    }
}
