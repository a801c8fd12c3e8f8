/*
 * Flat record of one person linked to a client through ClientName.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
	public class ClientTycStaff
	{
		public int StaffId { get; set; }
		public string ClientName { get; set; }
		public string Name { get; set; }
		public string Logo { get; set; }
		/// <summary>
		/// Unlike ClientTycBranch and ClientTycHolder, Id here is a non-nullable long and defaults
		/// to 0 when unset.
		/// </summary>
		public long Id { get; set; }
		public byte Type { get; set; }  
		public string TypeJoinString { get; set; }
		public DateTime CreatedTime { get; set; }
	}
}
