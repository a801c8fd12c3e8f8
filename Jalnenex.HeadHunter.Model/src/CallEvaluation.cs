/*
 * Records one phone call with its caller and callee numbers, the staff member and company it
 * belongs to, evaluation and feedback fields, call result data and recording storage details. The
 * parameterless constructor only creates empty child collections. The five-argument constructor
 * chains to it and then gives each scalar field a starting value. RecordName and RecordStatus are
 * left null.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class CallEvaluation
    {
        public CallEvaluation()
        {
            // Child collections start empty so question types or communications can be added
            // without a null check.
            CallEvaluationQuestionTypes = new HashSet<CallEvaluationQuestionType>();
            ClientRemindWorkOrderCommunicates = new HashSet<ClientRemindWorkOrderCommunicate>();
        }

        public int Id { get; set; }
        public string From { get; set; }
        public string To { get; set; }
        public int Channel { get; set; }
        public DateTime StartCallTime { get; set; }
        public int EvaluationLevel { get; set; }
        public DateTime FeedbackTime { get; set; }
        public int FeedStatus { get; set; }
        public int StaffId { get; set; }
        public string StaffName { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public int EvaluationCount { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// CallId
        /// </summary>
        public string CallId { get; set; }
        /// <summary>
        /// 被叫联系人
        /// </summary>
        public string Contacter { get; set; }
        /// <summary>
        /// 通话时间
        /// </summary>
        public int CallDuration { get; set; }
        /// <summary>
        /// 通话类型
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// RId
        /// </summary>
        public int RId { get; set; }
        /// <summary>
        /// 状态码
        /// </summary>
        public int StatusCode { get; set; }
        //RecordUrl
        public string RecordUrl { get; set; }

        public int PhoneAreaId { get; set; }

        public string PhoneAreaCode { set; get; }

        /// <summary>
        /// 录音存储的KeyId
        /// </summary>
        public string StorageKey { get; set; }

        public string RecordName { get; set; }

        /// <summary>
        /// 录音的状态
        /// </summary>
        public int? RecordStatus { get; set; }

        /// <summary>
        /// Chains to the parameterless constructor first so the collections exist. staff and
        /// company must be non-null, because their members are read directly.
        /// </summary>
        public CallEvaluation(string from, string to, Staff staff, Company company, int channel)
            : this()
        {
            this.From = from;
            this.To = to;
            this.Channel = channel;
            this.EvaluationLevel = 0;
            // Starts at DateTime.MinValue, the same value as an unset DateTime, while FeedStatus
            // and EvaluationCount start at zero.
            this.FeedbackTime = DateTime.MinValue;
            this.EvaluationCount = 0;
            this.Remark = string.Empty;
            // Uses local time, not UTC, taken when the object is built.
            this.StartCallTime = DateTime.Now;
            this.FeedStatus = 0;
            // Only the ids and names are copied; the Staff and Company navigation properties stay
            // null. StaffName and CompanyName keep the names as they were at construction.
            this.StaffId = staff.StaffId;
            this.StaffName = staff.Name;
            this.CompanyId = company.Id;
            this.CompanyName = company.CompanyName;
            this.CallId = string.Empty;
            this.Contacter = string.Empty;
            this.StatusCode = 0;
            this.CallDuration = 0;
            this.Type = 0;
            this.RecordUrl = string.Empty;
            this.RId = 0;
            // The area fields get fixed starting values here rather than being derived from the to
            // number.
            this.PhoneAreaId = 1;
            this.PhoneAreaCode = "86";
            this.StorageKey = "";

        }

        public virtual ICollection<CallEvaluationQuestionType> CallEvaluationQuestionTypes { get; set; }
        /// <summary>
        /// Staff
        /// </summary>
        public virtual Staff Staff { get; set; }
        /// <summary>
        /// Company
        /// </summary>
        public virtual Company Company { set; get; }

        /// <summary>
        /// 客户催办工单沟通
        /// </summary>
        public virtual ICollection<ClientRemindWorkOrderCommunicate> ClientRemindWorkOrderCommunicates { get; set; }
    }
}
