/// <summary>
/// 考勤补填记录表
/// </summary>		
using System;


namespace Jalnenex.HeadHunter.Model
{
    public partial class AttendanceFillVacancy
    {
        /// <summary>
        /// 初始化 AttendanceFillVacancy 类实例
        /// </summary>
        /// <param name="staff"></param>
        /// <param name="date"></param>
        /// <param name="type"></param>
        /// <param name="reason"></param>
        public AttendanceFillVacancy(Staff staff, DateTime date, short type, string reason)
        {
            // Any new request starts unaudited, with status 0 and AuditDate set to MinValue rather
            // than null.
            this.AuditDate = DateTime.MinValue;
            this.AuditStatus = 0;
            this.CreateDate = DateTime.Now;
            // Reads staff.StaffId, so staff must not be null.
            this.StaffId = staff.StaffId;
            this.VacancyDate = date;
            this.VancancyType = type;
            this.Reason = reason;
        }

        #region Model

        /// <summary>
        /// This parameterless constructor leaves every field at its default. It is needed for
        /// materialisation.
        /// </summary>
        public AttendanceFillVacancy()
        {
        }

        /// <summary>
        /// id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 员工id
        /// </summary>
        public int StaffId { get; set; }

        /// <summary>
        /// 补填日期
        /// </summary>
        public DateTime VacancyDate { get; set; }

        /// <summary>
        /// 补填类型
        /// </summary>
        public short VancancyType { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 审批人
        /// </summary>
        public int AuditStaffId { get; set; }

        /// <summary>
        /// 审批日期
        /// </summary>
        public DateTime? AuditDate { get; set; }

        /// <summary>
        /// 审批状态
        /// </summary>
        public int AuditStatus { get; set; }

        /// <summary>
        /// 原因
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// 考勤类型
        /// </summary>
        public int AttenType { get; set; }

        /// <summary>
        /// 工作流id
        /// </summary>
        public int WorkFlowId { get; set; }

        /// <summary>
        /// 补填时间
        /// </summary>
        public TimeSpan? VacancyTime { get; set; }

        /// <summary>
        /// 附件路径
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// 关联员工
        /// </summary>
        public virtual Staff Staff { get; set; }

        #endregion Model
    }
}
