/*
 * Models a confirmation letter sent to an employer for a candidate at the offer stage, and records
 * how and when the employer confirmed it. The constructor and UpdateLetter copy client, job and
 * candidate data and take entry time and warranty period from the candidate's newest step with
 * status "8"; UpdateLetterByOffer refreshes the same figures from one given step. UpdateContact
 * replaces the effective contact, which ClientConfirmor and GetConfirmor read back. Each confirm
 * method appends one EmployerEvaluate and sets ConfirmStatus, ConfirmWay and ConfirmTime, and
 * UpdateJobInfo only changes job fields while the letter is still unconfirmed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;
using System.Data.Entity;

namespace Jalnenex.HeadHunter.Model
{
    public class EmployerConfirmLetter
    {
        /// <summary>
        /// Returns the first contact with IsEffective set, or null when none is; it runs the same
        /// query as GetConfirmor. If several contacts were effective, the one returned would depend
        /// on the collection's enumeration order, but UpdateContact clears the flag on every
        /// earlier contact before adding a new one.
        /// </summary>
        public EmployerLetterContact ClientConfirmor { get { return EmployerLetterContacts.Where(s => s.IsEffective).FirstOrDefault(); }
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the three collections exist before
        /// anything else runs. Every argument is dereferenced, so none may be null, and
        /// candidate.Steps must be non-null. Staff comes from the client's ChiefManager; StaffId is
        /// stored only as CreatedStaffId.
        /// </summary>
        public EmployerConfirmLetter(int StaffId, Job job,JobCandidate candidate,Client client) : this()
        {
            ClientId = client.ClientId;
            ClientName = client.Name;
            JobId = job.JobId;
            JobName = job.Title;
            ResumeName = candidate.ContactName;
            JobCandidateId = candidate.Id;
            Department = job.Department;
            var staff = client.ChiefManager;
            Staff = staff;
            OfferSalary = candidate.OfferSalary;
            SalaryType =  candidate.OfferSalaryType;
            // The literal "8" equals JobCandidateStepStatusInner.Offer. Of the candidate's steps
            // with that status, the newest by CreatedTime is used, so of two such steps the later
            // one wins. When no step matches, JobStep stays null.
            var JobStep = candidate.Steps.Where(s => s.Status == "8").OrderByDescending(o => o.CreatedTime).FirstOrDefault();
            // With no matching step, or a step without EntryTime, DateTime.MinValue stands for an
            // unknown entry date; WarrantyPeriod likewise falls back to 0 when the step or its
            // Guarantee is missing.
            EntryTime = JobStep == null || JobStep.EntryTime == null ? DateTime.MinValue : (DateTime)JobStep.EntryTime;
            WarrantyPeriod = JobStep == null ? 0 : !JobStep.Guarantee.HasValue ? 0 : (int)JobStep.Guarantee;
            // A new letter starts unconfirmed, with no confirm time, zeroed star levels, empty
            // texts and ConfirmWay 0, which matches no ConfirmWayEnum member.
            ConfirmStatus =(int)ConfirmStatusEnum.NotConfirm;
            ConfirmTime = null;
            ResumeQualityLevel = 0;
            CommunicateLevel = 0;
            ServiceLevel = 0;
            EvaluateContent = string.Empty;
            LastSendOutTime = DateTime.Now;
            CreatedStaffId = StaffId;
            CreatedTime = DateTime.Now;
            ConfirmStaffId = 0;
            Remark =  string.Empty;
            EmailUId = string.Empty;
            ConfirmWay = 0;
        }

        /// <summary>
        /// Re-points an existing letter at the given client, job and candidate and repeats the
        /// constructor's status "8" lookup. It resets the letter to unconfirmed and clears the star
        /// levels, evaluation text and ConfirmTime. It does not change ResumeName, Department,
        /// Staff, ConfirmWay, ConfirmStaffId, Remark, EmailUId or the existing EmployerEvaluates,
        /// so values from an earlier confirmation can remain.
        /// </summary>
        public void UpdateLetter(int StaffId, Job job, JobCandidate candidate, Client client)
        {
            ClientId = client.ClientId;
            ClientName = client.Name;
            JobId = job.JobId;
            JobName = job.Title;
            JobCandidateId = candidate.Id;
            OfferSalary = candidate.OfferSalary;
            SalaryType = candidate.OfferSalaryType;
            var JobStep = candidate.Steps.Where(s => s.Status == "8").OrderByDescending(o => o.CreatedTime).FirstOrDefault();
            EntryTime = JobStep == null || JobStep.EntryTime == null ? DateTime.MinValue : (DateTime)JobStep.EntryTime;
            WarrantyPeriod = JobStep == null ? 0 : !JobStep.Guarantee.HasValue ? 0 : (int)JobStep.Guarantee;
            ConfirmStatus = (int)ConfirmStatusEnum.NotConfirm;
            ConfirmTime = null;
            ResumeQualityLevel = 0;
            CommunicateLevel = 0;
            ServiceLevel = 0;
            EvaluateContent = string.Empty;
            LastSendOutTime = DateTime.Now;
        }


        /// <summary>
        /// Refreshes salary, entry time and warranty from one given step instead of searching the
        /// candidate's steps, and stamps LastSendOutTime. It reads step.JobCandidate first, so step
        /// and its JobCandidate must be non-null. ConfirmStatus is left as it is.
        /// </summary>
        public void UpdateLetterByOffer(JobCandidateStep step)
        {
            OfferSalary = step.JobCandidate.OfferSalary;
            SalaryType = step.JobCandidate.OfferSalaryType;
            EntryTime = (step == null || !step.EntryTime.HasValue) ? DateTime.MinValue : step.EntryTime.Value;
            WarrantyPeriod = step == null ? 0 : !step.Guarantee.HasValue ? 0 : (int)step.Guarantee;
            LastSendOutTime = DateTime.Now;
           
        }



        /// <summary>
        /// Replaces the confirmor: every existing contact is marked not effective, then a new
        /// EmployerLetterContact built from contact is added. Earlier contacts stay in the
        /// collection.
        /// </summary>
        public void UpdateContact(ClientContact contact)
        {
            // ToList is used because ICollection has no ForEach; the flag is still set on the same
            // contact objects that the collection holds.
            EmployerLetterContacts.ToList().ForEach(f => f.IsEffective = false);
            EmployerLetterContacts.Add(new EmployerLetterContact(contact));
        }


        /// <summary>
        /// Once ConfirmStatus is Confirmed or AdminConfirmed, the job name and department no longer
        /// follow edits to the job.
        /// </summary>
        public void UpdateJobInfo(Job job)
        {
            if(ConfirmStatus != (int)ConfirmStatusEnum.NotConfirm)
            {
                return;
            }
            Department = job.Department;
            JobName = job.Title;
        }


        /// <summary>
        /// Confirms with three star ratings and records the way as WeChatMiniConfirmed. The levels
        /// are kept only as option rows on a new EmployerEvaluate, keyed by the SendResumeQuality,
        /// Communication and Service option ids; the letter's own ResumeQualityLevel,
        /// CommunicateLevel and ServiceLevel are not set here.
        /// </summary>
        public void ConfirmEntry(int qualityLevel, int communicateLevel, int serviceLevel, string evaluateContent)
        {
            var eva = new EmployerEvaluate
            {
                EvaluateContent = evaluateContent,
            };

            eva.EmployerEvaluateOptionRelations.Add(new EmployerEvaluateOptionRelation
            {
                OptionId = (int)EmployerEvaluate.EvaluateOptionIdEnum.SendResumeQuality,
                OptionLevel = qualityLevel,
            });

            eva.EmployerEvaluateOptionRelations.Add(new EmployerEvaluateOptionRelation
            {
                OptionId = (int)EmployerEvaluate.EvaluateOptionIdEnum.Communication,
                OptionLevel = communicateLevel,
            });

            eva.EmployerEvaluateOptionRelations.Add(new EmployerEvaluateOptionRelation
            {
                OptionId = (int)EmployerEvaluate.EvaluateOptionIdEnum.Service,
                OptionLevel = serviceLevel,
            });

            // Each call appends a new evaluation and overwrites ConfirmTime. The current
            // ConfirmStatus is not checked, so a second call leaves two evaluations on the letter.
            EmployerEvaluates.Add(eva);
            ConfirmStatus = (int)ConfirmStatusEnum.Confirmed;
            ConfirmWay = (int)ConfirmWayEnum.WeChatMiniConfirmed;
            ConfirmTime = DateTime.Now;
        }


        /// <summary>
        /// Same effect as the rating overload, but the caller supplies the option rows. The objects
        /// in optionList are attached as they are, and a null list throws.
        /// </summary>
        public void ConfirmEntry(List<EmployerEvaluateOptionRelation> optionList, string evaluateContent)
        {
            var eva = new EmployerEvaluate
            {
                EvaluateContent = evaluateContent,
            };

            optionList.ForEach(f => {
                eva.EmployerEvaluateOptionRelations.Add(f);
            });
            EmployerEvaluates.Add(eva);
            ConfirmStatus = (int)ConfirmStatusEnum.Confirmed;
            ConfirmWay = (int)ConfirmWayEnum.WeChatMiniConfirmed;
            ConfirmTime = DateTime.Now;
        }

        /// <summary>
        /// Email confirmation adds one option row per id with OptionLevel 0 and stores uId in
        /// EmailUId. Duplicate ids give duplicate rows, and an empty list gives an evaluation with
        /// no options.
        /// </summary>
        public void EmailConfirmEntry(string remark,string uId, List<int> evaOptionIds)
        {
            var eva = new EmployerEvaluate
            {
                 EvaluateContent = string.Empty,
            };
            evaOptionIds.ForEach(f =>{
                eva.EmployerEvaluateOptionRelations.Add(new EmployerEvaluateOptionRelation()
                {
                    OptionId = f,
                    OptionLevel = 0,
                });
            });
            EmployerEvaluates.Add(eva);
            Remark = remark;
            ConfirmStatus  = (int)ConfirmStatusEnum.Confirmed;
            ConfirmWay =(int)ConfirmWayEnum.EmailConfirmed;
            ConfirmTime = DateTime.Now;
            EmailUId = uId;
        }

        /// <summary>
        /// The only method that sets ConfirmStatus to AdminConfirmed (2) rather than Confirmed, and
        /// the only one that records the confirming staff member in ConfirmStaffId.
        /// </summary>
        public void AdminConfirmEntry(int staffId,string remark, List<int> evaOptionIds)
        {
            var eva = new EmployerEvaluate
            {
                EvaluateContent = string.Empty,
            };
            evaOptionIds.ForEach(f => {
                eva.EmployerEvaluateOptionRelations.Add(new EmployerEvaluateOptionRelation()
                {
                    OptionId = f,
                    OptionLevel = 0,
                });
            });
            EmployerEvaluates.Add(eva);
            Remark = remark;
            ConfirmStaffId = staffId;
            ConfirmStatus = (int)ConfirmStatusEnum.AdminConfirmed;
            ConfirmWay = (int)ConfirmWayEnum.AdminConfirmed;
            ConfirmTime = DateTime.Now;
        }

        /// <summary>
        /// Automatic confirmation sets status Confirmed with way OutTimeConfrimed, resets
        /// ConfirmStaffId to 0 and replaces any earlier remark with a fixed text.
        /// </summary>
        public void OutTimeConfirmEntry(List<int> evaOptionIds)
        {
            var eva = new EmployerEvaluate
            {
                EvaluateContent = string.Empty,
            };
            evaOptionIds.ForEach(f => {
                eva.EmployerEvaluateOptionRelations.Add(new EmployerEvaluateOptionRelation()
                {
                    OptionId = f,
                    OptionLevel = 0,
                });
            });
            EmployerEvaluates.Add(eva);
            Remark = "人选过保，自动处理确认函";
            ConfirmStaffId = 0;
            ConfirmStatus = (int)ConfirmStatusEnum.Confirmed;
            ConfirmWay = (int)ConfirmWayEnum.OutTimeConfrimed;
            ConfirmTime = DateTime.Now;
        }

        /// <summary>
        /// UpdateJobInfo treats any value other than NotConfirm as confirmed.
        /// </summary>
        public enum ConfirmStatusEnum
        {
            NotConfirm= 0,
            Confirmed= 1,
            AdminConfirmed = 2,
        }

        /// <summary>
        /// No method in this class assigns HRSaaSConfirmed.
        /// </summary>
        public enum ConfirmWayEnum
        {
            WeChatMiniConfirmed = 1,
            HRSaaSConfirmed=2,
            EmailConfirmed=3,
            AdminConfirmed = 4,
            OutTimeConfrimed = 5,
        }

        /// <summary>
        /// 获取确认人
        /// </summary>
        /// <returns></returns>
        public EmployerLetterContact GetConfirmor()
        {
          return  EmployerLetterContacts.Where(s => s.IsEffective).FirstOrDefault();
        }
        /// <summary>
        /// Creates empty HashSets so the add methods above work on a new letter; the other
        /// constructor chains here.
        /// </summary>
        public EmployerConfirmLetter()
        {
            this.EmployerLetterContacts = new HashSet<EmployerLetterContact>();
            this.EmployerEvaluates = new HashSet<EmployerEvaluate>();
            this.EmployerLeaveFeedbacks = new HashSet<EmployerLeaveFeedback>();
        }
        /// <summary>
        /// 确认书记名
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 客户Id
        /// </summary>
        public int ClientId { get; set; }
        /// <summary>
        /// 客户名
        /// </summary>
        public string ClientName { get; set; }
        /// <summary>
        /// 职位Id
        /// </summary>
        public int JobId { get; set; }
        /// <summary>
        /// 职位名字
        /// </summary>
        public string JobName { get; set; }
        /// <summary>
        /// 部门
        /// </summary>
        public string Department { get; set; }
        /// <summary>
        /// 推荐Id
        /// </summary>
        public int JobCandidateId { get; set; }
        /// <summary>
        /// 推荐的步骤Id
        /// </summary>
        public int JobCandidateStepId { get; set; }
        /// <summary>
        /// 简历名
        /// </summary>
        public string ResumeName { get; set; }
        /// <summary>
        /// offerer薪资
        /// </summary>
        public decimal OfferSalary { get; set; }
        /// <summary>
        /// offer薪资类型
        /// </summary>
        public int SalaryType { get; set; }
        /// <summary>
        /// 就职时间
        /// </summary>
        public DateTime EntryTime { get; set; }


        
        /// <summary>
        /// 保障期限
        /// </summary>
        public int WarrantyPeriod { get; set; }
        /// <summary>
        /// 确认情况
        /// </summary>
        public int ConfirmStatus { get; set; }
        /// <summary>
        /// 确认时间
        /// </summary>
        public DateTime? ConfirmTime { get; set; }
        /// <summary>
        /// 简历质量星级
        /// </summary>
        public int ResumeQualityLevel { get; set; }
        /// <summary>
        /// 沟通反馈星级
        /// </summary>
        public int CommunicateLevel { get; set; }
        /// <summary>
        /// 服务支持星级
        /// </summary>
        public int ServiceLevel { get; set; }
        /// <summary>
        /// 评价内容
        /// </summary>
        public string EvaluateContent { get; set; }
        /// <summary>
        /// 最近发出时间
        /// </summary>
        public DateTime LastSendOutTime { get; set; }
        /// <summary>
        /// 是否废弃
        /// </summary>
        public bool IsDiscard { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 确认id
        /// </summary>
        public int ConfirmStaffId { get; set; }
        /// <summary>
        /// 顾问Id
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public int CreatedStaffId { get; set; }
        /// <summary>
        /// 邮件变号信
        /// </summary>
        public string EmailUId { get; set; }
        /// <summary>
        /// 确认方式
        /// </summary>
        public int ConfirmWay { get; set; }

        /// <summary>
        /// 顾问
        /// </summary>
        public virtual Staff Staff { get; set; }
        /// <summary>
        /// 公司联系人
        /// </summary>
        public virtual ICollection<EmployerLetterContact> EmployerLetterContacts { get; set; }
        /// <summary>
        /// 推荐人选情况
        /// </summary>
        public virtual JobCandidateStep JobCandidateStep { get; set; }
        /// <summary>
        /// 雇主评价
        /// </summary>
        public virtual ICollection<EmployerEvaluate> EmployerEvaluates { get; set; }
        /// <summary>
        /// 雇主离职反馈
        /// </summary>
        public virtual ICollection<EmployerLeaveFeedback> EmployerLeaveFeedbacks { get; set; }
        /// <summary>
        /// 人选信息
        /// </summary>
        public virtual JobCandidate JobCandidate { get; set; }
    }
}
