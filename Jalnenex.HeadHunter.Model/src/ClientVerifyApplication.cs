/*
 * Record of a request to verify a client name. It carries a reason, picture URL, status and audit
 * outcome, and links to the applicant staff, their company and the auditing staff.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
	[Serializable]
	public class ClientVerifyApplication
	{
		public int Id { get; set; }
		public string VerifyClientName { get; set; }
		public string ApplicationReason { get; set; }
		public int StaffId { get; set; }
		public int CompanyId { get; set; }
		/// <summary>
		/// Status is a plain int with no allowed values defined in this class.
		/// </summary>
		public int Status { get; set; }
		public DateTime CreateTime { get; set; }
		/// <summary>
		/// AuditStaffId and AuditTime are not nullable, so before an audit is recorded they hold 0
		/// and DateTime.MinValue unless assigned.
		/// </summary>
		public int AuditStaffId { get; set; }
		public DateTime AuditTime { get; set; }
		public string AuditReason { get; set; }
		public string PicURL { get; set; }
		/// <summary>
		/// 审核人
		/// </summary>
		public virtual Staff AuditStaff { get; set; }

		/// <summary>
		/// 认证申请公司
		/// </summary>
		public virtual Company Company { get; set; }

		/// <summary>
		/// 认证申请创建人
		/// </summary>
		public virtual Staff Staff { get; set; }
	}
}
