/*
 * Record linking a verified client name to the company it belongs to and to the staff member who
 * created it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Jalnenex.HeadHunter.Model
{
	[Serializable]
	public class ClientVerify
	{

		public int Id { get; set; }
		public string VerifyClientName { get; set; }
		public DateTime CreateTime { get; set; }
		//创建认证人Id
		public int StaffId { get; set; }
		//认证公司Id
		public int CompanyId { get; set; }
		/// <summary>
		/// 认证公司
		/// </summary>
		public virtual Company Company { get; set; }

		/// <summary>
		/// 认证创建人
		/// </summary>
		public virtual Staff Staff { get; set; }
	}
}
