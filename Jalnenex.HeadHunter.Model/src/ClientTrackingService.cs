/*
 * Tracking configuration for one client contract: cycle start, interval and current cycle,
 * consultant and work-order reminder settings with their counts and statuses, follow-up state, and
 * copied names and organisation ids. It is the parent of ClientRemindWorkOrder rows, in a set the
 * constructor creates empty; each order points back through ClientTrackingServiceId.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
	/// <summary>
	///客户跟踪服务；存储单个客户跟踪服务的配置（spt文档：顾问提醒客户填写反馈），一个客户有多个则会下达多个工单
	/// </summary>
	public class ClientTrackingService
	{
		public ClientTrackingService()
		{
            ClientRemindWorkOrders = new HashSet<ClientRemindWorkOrder>();
		}

		public int Id { get; set; }
		public int ClientId { get; set; }
		public int ContractId { get; set; }
		public DateTime CycleStartDate { get; set; }
		/// <summary>
		/// The unit of the interval is not fixed by this class; IsCycle separately flags whether
		/// cycling applies.
		/// </summary>
		public int CycleInterval { get; set; }
		public bool IsCycle { get; set; }
		public int ConsultantRemind { get; set; }
		public int ConsultantRemindStatus { get; set; }
		public int ConsultantRemindTimes { get; set; }
        public string WorkOrderRemindContent { get; set; }
        public string WorkOrderRemind { get; set; }
        public int WorkOrderRemindStatus { get; set; }
		public DateTime WorkOrderStartDate { get; set; }
		public int SystemRemindTimes { get; set; }
		public string WorkOrderToCc { get; set; }
		public int ClientType { get; set; }
		public int RemindType { get; set; }
		public int Status { get; set; }
		public DateTime CreateTime { get; set; }
		public DateTime LastInterviewTime { get; set; }
		public int CurrentCycle { get; set; }
        /// <summary>
        /// FollowUpTime is a plain DateTime, so on an entry that was never followed up it holds
        /// whatever was stored (DateTime.MinValue by default). IsFollowedUp is the flag to check.
        /// </summary>
        public bool IsFollowedUp { get; set; }
        public DateTime FollowUpTime { get; set; }
		public string FollowedUp { get; set; }
        public string StaffName { get; set; }
        public string ClientName { get; set; }
        public int PendingLevel { get; set; }
        public int ConsultantCompanyId { get; set; }
        public int ConsultantRegionId { get; set; }
        public int ConsultantStrategicAreaId { get; set; }
		public DateTime ContractDateFrom { get; set; }
		/// <summary>
		/// Nullable, unlike the other counters, so an unset value stays distinct from 0.
		/// </summary>
		public Nullable<int> AutoSkipCount { get; set; }

		public virtual Client Client { get; set; }
		public virtual ClientContract ClientContract { get; set; }
        public virtual ICollection<ClientRemindWorkOrder> ClientRemindWorkOrders { get; set; }
		public virtual Staff Staff { get; set; }

	}
}
