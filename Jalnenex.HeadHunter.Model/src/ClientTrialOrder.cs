/*
 * A trial order applied for by a staff member for a client, with serial number, type, status,
 * remarks and owning company. Its attached files go into a set the constructor creates empty.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
	public class ClientTrialOrder
	{
		public ClientTrialOrder()
		{
		    ClientTrialOrderFiles = new HashSet<ClientTrialOrderFile>();
		}
		public int Id { get; set; }
		public string SerialNumber { get; set; }
		public int ApplicationStaffId { get; set; }
		public string ApplicationStaffName { get; set; }
		public DateTime ApplicationTime { get; set; }
		public int Type { get; set; }
		public string Remarks { get; set; }
		public int Status { get; set; }
		public DateTime CreatedTime { get; set; }
		public int ClientId { get; set; }
        /// <summary>
        /// AuditTime and LapseTime are nullable and stay null until set, while ApplicationTime and
        /// CreatedTime are always present.
        /// </summary>
        public DateTime? AuditTime { get; set; }
        public int CompanyId { get; set; }
        public DateTime? LapseTime { get; set; }

		public virtual ICollection<ClientTrialOrderFile> ClientTrialOrderFiles { get; set; }
		public virtual Client Client { get; set; }
		public virtual Staff Staff { get; set; }
	}
}
