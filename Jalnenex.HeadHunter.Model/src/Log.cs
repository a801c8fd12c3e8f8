/*
 * Base record for log entries tied to a staff member; subclasses choose a constructor that
 * attaches the operator either as loaded entities or as raw ids.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Jalnenex.HeadHunter.Model
{

    public class Log
    {
        public Log()
        {
        }
        /// <summary>
        /// Sets the Company and Staff navigations, not the id properties; a null user leaves both
        /// unset, so the entry has no operator.
        /// </summary>
        public Log(Staff user)
        {
            if (user != null)
            {
                Company = user.Company;
                Staff = user;
            }
        }
        /// <summary>
        /// Sets only the foreign-key ids and leaves the navigations alone. No constructor here sets
        /// CreatedTime or LogType, so both keep their defaults until assigned.
        /// </summary>
        public Log(int? staffId, int? companyId)
        {
            StaffId = staffId;
            CompanyId = companyId;
        }

        public int Id { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public int? StaffId { get; set; }
        /// <summary>
        /// 操作人公司
        /// </summary>
        public int? CompanyId { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// 日志类型
        /// </summary>
        public int LogType { get; set; }

        /// <summary>
        /// 操作人公司
        /// </summary>
        public virtual Company Company { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public virtual Staff Staff { get; set; }
    }
}
