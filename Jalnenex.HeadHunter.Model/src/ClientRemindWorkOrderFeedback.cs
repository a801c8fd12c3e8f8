/*
 * Feedback recorded against a reminder work order. It is tied both to the order through
 * WorkOrderId and to the log step it belongs to through WorkOrderLogId. It holds the customer's
 * evaluation, suggested improvements, expected demand, a numeric score and who acted toward whom.
 * Its communicate entries start as an empty set created by the constructor.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class ClientRemindWorkOrderFeedback
    {
        public ClientRemindWorkOrderFeedback()
        {
            ClientRemindWorkOrderCommunicates = new HashSet<ClientRemindWorkOrderCommunicate>();
        }

        public int Id { get; set; }
        public int WorkOrderId { get; set; }
        public int WorkOrderLogId { get; set; }
        public int ActionType { get; set; }
        public string CustomerEvaluation { get; set; }
        public string SuggestionImprovement { get; set; }
        public string ExpectedDemand { get; set; }
        public string CommunicationDocument { get; set; }
        public int ActionStaffId { get; set; }
        public int ToStaffId { get; set; }
        public int ActionStaffType { get; set; }
        public string Remark { get; set; }
        public DateTime CreateTime { get; set; }
        public int CreateId { get; set; }
        /// <summary>
        /// The numeric score is stored separately from the evaluation text and its string type
        /// fields, and nothing here derives one from the other.
        /// </summary>
        public decimal EvaluationScore { get; set; }
        public string CustomerEvaluationType { get; set; }
        public string SuggestionImprovementType { get; set; }

        public virtual ClientRemindWorkOrder ClientRemindWorkOrder { get; set; }
        public virtual ClientRemindWorkOrderLog ClientRemindWorkOrderLog { get; set; }
        public virtual ICollection<ClientRemindWorkOrderCommunicate> ClientRemindWorkOrderCommunicates { get; set; }
    }
}
