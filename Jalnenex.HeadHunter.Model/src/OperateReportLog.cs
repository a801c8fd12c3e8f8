/*
 * Records operations on talent recommendation reports: creating a report and downloading it as
 * Word or PDF. Each factory builds the entry through the Log(Staff) constructor, links the
 * ResumeReport object, copies the candidate name and sets a type code from
 * OperationTypeFromCodeToName. None of the factories sets ReportId; they set only the ResumeReport
 * reference.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Jalnenex.HeadHunter.Model.Domain;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 人才推荐报告记录
    /// </summary>
    public class OperateReportLog : Log
    {
        public OperateReportLog()
        {
        }
        public OperateReportLog(Staff user)
            : base(user)
        {
        }

        /// <summary>
        /// 创建生成人才推荐报告的操作记录
        /// </summary>
        /// <param name="resumeReport">传入的人才推荐报告对象</param>
        /// <returns></returns>
        public static OperateReportLog CreateReportCreationLog(ResumeReport resumeReport)
        {
            // The acting staff is the report's ReferrerStaff and the time is the report's own
            // CreatedTime, not the current time.
            var log = new OperateReportLog(resumeReport.ReferrerStaff);
            log.CreatedTime = resumeReport.CreatedTime;
            log.ResumeReport = resumeReport;
            log.PersonName = resumeReport.Name;
            log.Type = OperationTypeFromCodeToName.SHENGCHENGTUIJIANBAO;//生成人才推荐报告

            return log;
        }

        /// <summary>
        /// 创建下载人才推荐报告操作记录（后台记录,用作统计分析,目前只有顾问权限,但是为了以后扩展性较强，还是拆分为两种方法）
        /// </summary>
        /// <param name="user">下载操作员</param>
        /// <param name="resumeReport">传入的人才推荐报告对象</param>
        /// <returns></returns>
        public static OperateReportLog CreateDownloadWordReportLog(Staff user, ResumeReport resumeReport, DateTime eventTime)
        {
            // The downloading user and eventTime come from the caller; this factory differs from
            // the PDF one only in its type code.
            var log = new OperateReportLog(user);
            log.CreatedTime = eventTime;
            log.ResumeReport = resumeReport;
            log.PersonName = resumeReport.Name;
            log.Type = OperationTypeFromCodeToName.DOWNLOADWORDREPORT;//后台记录.doc

            return log;
        }
        /// <summary>
        /// 创建下载人才推荐报告操作记录（后台记录,用作统计分析,目前只有顾问权限,但是为了以后扩展性较强，还是拆分为两种方法）
        /// </summary>
        /// <param name="user">下载操作员</param>
        /// <param name="resumeReport">传入的人才推荐报告对象</param>
        /// <returns></returns>
        public static OperateReportLog CreateDownloadPdfReportLog(Staff user, ResumeReport resumeReport, DateTime eventTime)
        {
            // Same as the Word download factory except for the PDF type code.
            var log = new OperateReportLog(user);
            log.CreatedTime = eventTime;
            log.ResumeReport = resumeReport;
            log.PersonName = resumeReport.Name;
            log.Type = OperationTypeFromCodeToName.DOWNLOADPDFREPORT;//后台记录.pdf

            return log;
        }

        /// <summary>
        /// 关联报告Id
        /// </summary>
        public int ReportId { get; set; }

        /// <summary>
        /// 操作类型
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 候选人姓名
        /// </summary>
        public string PersonName { get; set; }

        /// <summary>
        /// 人才推荐报告对象
        /// </summary>
        public virtual ResumeReport ResumeReport { get; set; }
    }
}
