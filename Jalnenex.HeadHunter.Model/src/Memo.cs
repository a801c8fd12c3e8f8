/*
 * Entity for a free-text note by a staff member, attached to a client, job, resume, candidate
 * step, search record, keshi, talent or contact document. Each public factory starts from a
 * protected Create overload, which sets creator, time, content and picture path. It then sets the
 * navigation for its target and, for candidate steps and search records, optionally the resume id.
 * The factory ending in _New also carries interview, offer, entry, salary and guarantee fields.
 * None of the factories save anything, and CreateTalentMemo attaches its memo to the talent
 * instead of returning it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Jalnenex.HeadHunter.Model
{
    public class Memo
    {
        public int Id { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }

        /// <summary>
        /// 创建人StaffId
        /// </summary>
        public int? CreaterStaffId { get; set; }

        /// <summary>
        /// 备忘
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// ClientId
        /// </summary>
        public int? ClientId { get; set; }

        /// <summary>
        /// JobId
        /// </summary>
        public int? JobId { get; set; }

        /// <summary>
        /// ResumeId
        /// </summary>
        public int? ResumeId { get; set; }

        /// <summary>
        /// 流程ID
        /// </summary>
        public int? CandidateStepId { get; set; }

        /// <summary>
        /// 搜索记录ID
        /// </summary>
        public int? SearchRecordId { get; set; }

        /// <summary>
        /// 科室ID
        /// </summary>
        public int? KeshiId { get; set; }

        /// <summary>
        /// 人群id
        /// </summary>
        public int? TalentId { get; set; }

        /// <summary>
        /// 简历投递ID
        /// </summary>
        public int? ContactDocumentId { get; set; }

        /// <summary>
        /// Only CreateJobCandidateStepMemo_New sets this among these factories; every other factory
        /// leaves it null.
        /// </summary>
        public int? Type { get; set; }

        //R2.4新增
        public DateTime? InterviewTime { get; set; }

        /// <summary>
        /// These scheduling and salary fields, like InterviewTime above, are filled only by
        /// CreateJobCandidateStepMemo_New; other factories leave them null.
        /// </summary>
        public string InterviewLocation { get; set; }

        public DateTime? OfferTime { get; set; }

        public DateTime? EntryTime { get; set; }

        public decimal? YearSalary { get; set; }

        //新建备忘时的年薪选择类型
        public int? YearSalaryType { get; set; }
        //R2.4新增结束

        public int? Guarantee { get; set; } //保证期限(1.一个月、2.二个月、3.三个月、4.四个月、5.五个月、6.六个月)

        //免费说明(1.免1/3、2.免1/2、3.免全部)
        public int WaiveType { get; set; }

        /// <summary>
        /// 简历利枝面试时间
        /// </summary>
        public DateTime? LiZhiTime { get; set; }

        /// <summary>
        /// 图片路径
        /// </summary>
        public string PictureUrl { get; set; }

        /// <summary>
        /// 简历是否更新（true）
        /// </summary>
        public bool? IsClientFeedback { get; set; }

        public int? ServiceFeeBargainId { get; set; }//费用谈判Id

        /// <summary>
        /// 备忘创建人
        /// </summary>
        public virtual Staff CreaterStaff { get; set; }

        /// <summary>
        /// 对应客户
        /// </summary>
        public virtual Client Client { get; set; }

        /// <summary>
        /// 对应职位
        /// </summary>
        public virtual Job Job { get; set; }

        /// <summary>
        /// 对应简历
        /// </summary>
        public virtual Resume Resume { get; set; }

        public virtual JobCandidateStep CandidateStep { get; set; }

        public virtual SearchRecord SearchRecord { get; set; }

        public virtual Keshi Keshi { get; set; }

        public virtual Talent Talent { get; set; }

        public virtual ContactDocument ContactDocument { get; set; }

        public virtual ServiceFeeBargainCheck ServiceFeeBargainCheck { get; set; }

        public Memo() { }

        /// <summary>
        /// Sets PictureUrl to an empty string rather than leaving it null; the overload below takes
        /// the path from the caller instead.
        /// </summary>
        protected static Memo Create(Staff staff, string content, DateTime now)
        {
            return new Memo()
            {
                CreaterStaff = staff,
                CreatedTime = now,
                Content = content,
                PictureUrl = string.Empty
            };
        }

        protected static Memo Create(Staff staff, string content, string pictureurl, DateTime now)
        {
            return new Memo()
            {
                CreaterStaff = staff,
                CreatedTime = now,
                Content = content,
                PictureUrl = pictureurl
            };
        }


        public static Memo CreateContactDocumentMemo
            (Staff staff, ContactDocument cd, string content, DateTime time)
        {
            var memo = Create(staff, content, time);
            memo.ContactDocument = cd;
            return memo;
        }

        /// <summary>
        /// Sets only the Job navigation, so the JobId property stays null on the returned object.
        /// </summary>
        public static Memo CreateJobMemo
            (Staff staff, Job job, string content, DateTime time)
        {
            var memo = Create(staff, content, time);
            memo.Job = job;
            return memo;
        }

        public static Memo CreateKeshiMemo
            (Staff staff, Keshi keshi, string content, DateTime time)
        {
            var memo = Create(staff, content, time);
            memo.Keshi = keshi;
            return memo;
        }

        /// <summary>
        /// Only this factory passes the picture path into Create; the step factories assign
        /// PictureUrl themselves afterwards.
        /// </summary>
        public static Memo CreateClientMemo
            (Staff staff, Client client, string content, string pictureurl, DateTime time)
        {
            var memo = Create(staff, content, pictureurl, time);
            memo.Client = client;
            return memo;
        }

        public static Memo CreateResumeMemo
            (Staff staff, Resume resume, string content, DateTime time)
        {
            var memo = Create(staff, content, time);
            memo.Resume = resume;
            return memo;
        }

        /// <summary>
        /// Sets the step and content but none of the interview or salary fields; pictureUrl
        /// defaults to an empty string when omitted.
        /// </summary>
        public static Memo CreateJobCandidateStepMemo
            (Staff staff, JobCandidateStep step, string content, DateTime time, bool isResumeMemo, string pictureUrl = "")
        {
            var memo = Create(staff, content, time);
            memo.CandidateStep = step;
            // When isResumeMemo is true, step.JobCandidate and its Resume must both be loaded,
            // because the id is read through them. Only ResumeId is set here, not the Resume
            // navigation.
            if (isResumeMemo)
            {
                memo.ResumeId = step.JobCandidate.Resume.ResumeId;
            }

            //图片备忘
            memo.PictureUrl = pictureUrl;

            return memo;
        }

        public static Memo CreateJobCandidateStepMemo_New
            (Staff staff, JobCandidateStep step, string content, DateTime time, bool isResumeMemo, int? type, DateTime? InterviewTime, string InterviewLocation, DateTime? OfferTime, DateTime? EntryTime, int? YearSalaryType, decimal? YearSalary, int? Guarantee,int? WaiveType, string pictureUrl)
        {
            var memo = Create(staff, content, time);
            memo.CandidateStep = step;
            memo.Type = type;
            memo.InterviewTime = InterviewTime;
            memo.InterviewLocation = InterviewLocation;
            memo.OfferTime = OfferTime;
            memo.EntryTime = EntryTime;
            memo.YearSalaryType = YearSalaryType;
            memo.YearSalary = YearSalary;
            memo.Guarantee = Guarantee;
            // WaiveType is a plain int, so a null argument is stored as 0.
            memo.WaiveType = WaiveType.HasValue?WaiveType.Value:0;

            memo.PictureUrl = pictureUrl == null ? string.Empty : pictureUrl;

            if (isResumeMemo)
            {
                // Reads ResumeId directly from the JobCandidate, so only the candidate needs to be
                // loaded, not its Resume.
                memo.ResumeId = step.JobCandidate.ResumeId;
            }
            return memo;
        }

        public static Memo CreateSearchRecordMemo
            (Staff staff, SearchRecord searchRecord, string content, DateTime time, bool isResumeMemo)
        {
            var memo = Create(staff, content, time);
            memo.SearchRecord = searchRecord;
            // Unlike the step factories, this sets both ResumeId and the Resume navigation from
            // the search record.
            if (isResumeMemo)
            {
                memo.ResumeId = searchRecord.ResumeId;
                memo.Resume = searchRecord.Resume;
            }
            return memo;
        }

        public static void CreateTalentMemo
            (Talent talent, Staff staff, string content )
        {
            // Does nothing when either argument is null. Otherwise the new memo, stamped with the
            // local clock, is reachable only through talent.Memos, because nothing is returned.
            if (talent == null || staff == null) return;
            talent.Memos.Add(Memo.Create(staff, content, DateTime.Now));
        }
    }

    
}
