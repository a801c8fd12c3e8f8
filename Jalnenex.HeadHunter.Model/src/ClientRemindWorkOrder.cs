/*
 * A reminder work order raised for a client from a ClientTrackingService. It records who it is
 * pending with (staff, level, company, region), the managing staff, transfer and reminder
 * counters, a deadline and a processing choice. The constructor creates the feedback and log sets
 * empty; each ClientRemindWorkOrderFeedback and ClientRemindWorkOrderLog points back here through
 * WorkOrderId.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class ClientRemindWorkOrder
    {
        public ClientRemindWorkOrder()
        {
            ClientRemindWorkOrderFeedbacks = new HashSet<ClientRemindWorkOrderFeedback>();
            ClientRemindWorkOrderLogs = new HashSet<ClientRemindWorkOrderLog>();
        }

        public int Id { get; set; }
        public int ClientId { get; set; }
        public int ClientTrackingServiceId { get; set; }
        public int Status { get; set; }
        public int PendingStaffId { get; set; }
        public int PendingLevel { get; set; }
        public int PendingCompanyId { get; set; }
        public int PendingRegionId { get; set; }
        public int ManagerStaffId { get; set; }
        public int ManagerCompanyId { get; set; }
        /// <summary>
        /// Staff and company names are copies stored beside their ids, and nothing in this class
        /// keeps them in step.
        /// </summary>
        public string ManagerStaffName { get; set; }
        public int ManagerRegionId { get; set; }
        public DateTime ContractDateFrom { get; set; }
        public int ClientTransferTimes { get; set; }
        public int WorkOrderRemindTimes { get; set; }
        public string CustomerProspector { get; set; }
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// These flags are ints rather than bools, unlike the flags in ClientTrackingService.
        /// </summary>
        public int IsPending { get; set; }
        public int IsFeedback { get; set; }
        public DateTime DeadlineTime { get; set; }
        public int ProcessWay { get; set; }
        public string PendingStaffName { get; set; }
        public string PendingCompanyName { get; set; }

        public virtual Client Client { get; set; }
        /// <summary>
        /// Staff and Staff1 both refer to Staff. The class itself does not say which id property
        /// each one follows.
        /// </summary>
        public virtual Staff Staff { get; set; }
        public virtual Staff Staff1 { get; set; }
        public virtual ICollection<ClientRemindWorkOrderFeedback> ClientRemindWorkOrderFeedbacks { get; set; }
        public virtual ICollection<ClientRemindWorkOrderLog> ClientRemindWorkOrderLogs { get; set; }
        public virtual ClientTrackingService ClientTrackingService { get; set; }
    }
}
