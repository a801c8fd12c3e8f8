/*
 * Holds a piece of client feedback with the contact person's name, phone and position, the
 * consultant and consultant's company, a Status code, the time and its results.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 客户反馈录入
    /// </summary>
    public partial class ClientFeedback
    {
        public ClientFeedback()
        {
            // Starts ClientFeedbackResults as an empty HashSet, so results can be added to a new
            // feedback without a null check.
            this.ClientFeedbackResults = new HashSet<ClientFeedbackResult>();
        }
        public int Id { get; set; }
        public int ClientId { get; set; }
        public string ClientName { get; set; }
        public int ContactPersonId { get; set; }
        public string ContactPersonName { get; set; }
        public string ContactPersonPhone { get; set; }
        public string ContactPersonPosition { get; set; }
        public string Feedback { get; set; }
        public int Status { get; set; }
        public System.DateTime CreateTime { get; set; }
        public int ConsultantId { get; set; }
        public int ConsultantCompanyId { get; set; }
        public virtual ICollection<ClientFeedbackResult> ClientFeedbackResults { get; set; }
    }
}
