/*
 * Flat record of one branch entry tied to a client through ClientName, with no behaviour of its
 * own.
 */
using System;
using Newtonsoft.Json;

namespace Jalnenex.HeadHunter.Model
{
	public class ClientTycBranch
	{


		/// <summary>
		/// BranchId is the int key, while Id further down is a separate nullable long.
		/// </summary>
		public int BranchId { get; set; }
		public string ClientName { get; set; }
		public string Logo { get; set; }
		public string Alias { get; set; }
		/// <summary>
		/// This is a nullable number rather than a DateTime, so a missing value stays null instead
		/// of becoming zero.
		/// </summary>
		public long? EstiblishTime { get; set; }
		public string RegStatus { get; set; }
		public string LegalPersonName { get; set; }
		public long? Id { get; set; }
		public string Category { get; set; }
		public string RegCapital { get; set; }
		public string Name { get; set; }
		public string Base { get; set; }
		public byte? PersonType { get; set; }

		public DateTime? CreatedTime { get; set; }
	}
}
