/*
 * Records how a feedback was resolved: the staff id, time and a remark. It is linked to its
 * ClientFeedback and to any number of categories through ClientFeedbackResultCategories, which the
 * constructor starts as an empty HashSet.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 客户反馈结果
    /// </summary>
    public partial class ClientFeedbackResult
    {
        public ClientFeedbackResult()
        {
            this.ClientFeedbackResultCategories = new HashSet<ClientFeedbackResultCategory>();
        }
        public int Id { get; set; }
        public int ClientFeedbackId { get; set; }
        public int SolveStaffId { get; set; }
        public System.DateTime SolveTime { get; set; }
        public string SolveRemark { get; set; }
        public virtual ClientFeedback ClientFeedback { get; set; }
        public virtual ICollection<ClientFeedbackResultCategory> ClientFeedbackResultCategories { get; set; }
    }
}
