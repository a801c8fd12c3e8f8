/*
 * Flat record of one team member for a client, matched by ClientName.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
	public class ClientTycTeamMember
	{
		public int TeamMemberId { get; set; }
		public string ClientName { get; set; }
		public long? Hid { get; set; }
		public string CompanyName { get; set; }
		public string Icon { get; set; }
		public string Name { get; set; }
		public long? GraphId { get; set; }
		public string Title { get; set; }
		public string IconOssPath { get; set; }
		public string Desc { get; set; }
		/// <summary>
		/// IsDimission is a nullable long rather than a bool, and CreatedTime is nullable here,
		/// unlike in ClientTycStaff and ClientTycSupply.
		/// </summary>
		public long? IsDimission { get; set; }
		public DateTime? CreatedTime { get; set; }
	}
}
