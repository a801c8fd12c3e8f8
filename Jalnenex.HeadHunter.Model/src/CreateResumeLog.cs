/*
 * Builds resume log entries, a Log subtype that records which resume was created, viewed or
 * downloaded, with the candidate's name and recent job title as they were at that moment. The
 * Staff-based factories go through the private CreateLog, which passes the staff to the Log(Staff)
 * constructor, and each then sets CreatedTime from its own source. The id-based overload fills the
 * same fields inline without a Staff entity.
 */
using System;
using Jalnenex.HeadHunter.Framework.Enums;

namespace Jalnenex.HeadHunter.Model
{
    public class CreateResumeLog : Log
    {
        /// <summary>
        /// 创建简历的简历Id
        /// </summary>
        public int ResumeId { get; set; }

        /// <summary>
        /// 创建简历的简历回复时的职位名称
        /// </summary>
        public string JobTitle { get; set; }

        /// <summary>
        /// 创建简历的简历回复时的姓名
        /// </summary>
        public string PersonName { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 简历
        /// </summary>
        public virtual Resume Resume { get; set; }

        public CreateResumeLog()
        {
        }

        public CreateResumeLog(Staff user)
            : base(user)
        {
        }

        /// <summary>
        /// Used when no Staff entity is at hand; it sets StaffId and CompanyId directly instead of
        /// going through the Log(Staff) constructor.
        /// </summary>
        public CreateResumeLog(int staffId, string staffName, int companyId, string companyName)
        {
            this.StaffId = staffId;
            this.CompanyId = companyId;
        }

        private static CreateResumeLog CreateLog(Staff staff, Resume resume, int type)
        {
            // Name and RecentJobTitle are read at log time, so later changes to the resume do not
            // alter an existing entry; a null resume throws here.
            return new CreateResumeLog(staff)
            {
                Resume = resume,
                PersonName = resume.Name,
                JobTitle = resume.RecentJobTitle,
                Type = type
            };
        }


        /// <summary>
        /// 创建添加简历日志记录
        /// </summary>
        /// <param name="resume">简历</param>
        public static CreateResumeLog CreateResumeCreationLog(Resume resume)
        {
            // The acting staff is resume.Staff rather than a passed-in user.
            CreateResumeLog log = CreateLog(resume.Staff, resume, (int)Model.LogType.Added);
            // CreatedTime is overwritten with the resume's creation time rather than the current
            // time, so the entry carries when the resume was made.
            log.CreatedTime = resume.CreatedTime;
            return log;
        }

        /// <summary>
        /// 创建查看简历日志记录
        /// </summary>
        /// <param name="staff">创建人</param>
        /// <param name="resume">简历</param>
        /// <param name="viewTime">查看时间</param>
        public static CreateResumeLog CreateViewResumeLog(Staff staff, Resume resume, DateTime viewTime)
        {
            CreateResumeLog log = CreateLog(staff, resume, (int)Model.LogType.Viewed);
            // The caller supplies the view moment, so a view can be logged with a time other than
            // now.
            log.CreatedTime = viewTime;
            return log;
        }

        /// <summary>
        /// 智联搜索导简历日志记录
        /// </summary>
        /// <param name="staff">员工</param>
        /// <param name="resume">简历</param>
        public static CreateResumeLog CreateTelnonoDownloadLog(Staff staff, Resume resume)
        {
            CreateResumeLog log = CreateLog(staff, resume, (int)Model.LogType.TelnonoDownloaded);
            log.CreatedTime = resume.CreatedTime;
            return log;
        }

        /// <summary>
        /// 智联搜索导简历日志记录(线程池)
        /// </summary>
        /// <param name="staffId">员工Id</param>
        /// <param name="staffName">员工姓名</param>
        /// <param name="companyId">公司Id</param>
        /// <param name="companyName">公司名称</param>
        /// <param name="resume">简历</param>
        public static CreateResumeLog CreateTelnonoDownloadLog(int staffId, string staffName, int companyId, string companyName, Resume resume)
        {
            // Sets the same fields as CreateLog plus the TelnonoDownloaded type and the resume's
            // creation time, built from ids alone.
            CreateResumeLog log = new CreateResumeLog(staffId, staffName, companyId, companyName) 
            {
                Resume = resume,
                PersonName = resume.Name,
                JobTitle = resume.RecentJobTitle,
                Type =  (int)Model.LogType.TelnonoDownloaded,
                CreatedTime = resume.CreatedTime
            };
            return log;
        }
    }
}
