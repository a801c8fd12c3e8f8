/*
 * One step in a work order's history: who acted, the action type and remark, the target staff
 * member and copied staff, attachments, and a Sort position. Feedback entries recorded at this
 * step hang off it, in a set the constructor creates empty.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class ClientRemindWorkOrderLog
    {
        public ClientRemindWorkOrderLog()
        {
            ClientRemindWorkOrderFeedbacks = new HashSet<ClientRemindWorkOrderFeedback>();
        }

        public int Id { get; set; }
        public int WorkOrderId { get; set; }
        public string StaffName { get; set; }
        public int StaffId { get; set; }
        public int ActionType { get; set; }
        public string ActionRemark { get; set; }
        public string ToStaffName { get; set; }
        public int ToStafId { get; set; }
        public string ToCcStaffName { get; set; }
        /// <summary>
        /// Several copied staff ids share one string; the separator is not defined in this class.
        /// </summary>
        public string ToCcStaffIds { get; set; }
        public string FileAttachments { get; set; }
        /// <summary>
        /// Sort holds the step's position, separate from CreateTime, so ordering by either can
        /// differ.
        /// </summary>
        public int Sort { get; set; }
        public int CreateStaffId { get; set; }
        public DateTime CreateTime { get; set; }

        public virtual ClientRemindWorkOrder ClientRemindWorkOrder { get; set; }
        public virtual ICollection<ClientRemindWorkOrderFeedback> ClientRemindWorkOrderFeedbacks { get; set; }
        public virtual Staff Staff { get; set; }
        public virtual Staff Staff1 { get; set; }
    }
}
