/*
 * Flat record of one supplier entry for a client, matched by ClientName.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
	public class ClientTycSupply
	{
		public int SupplyId { get; set; }
		public string ClientName { get; set; }
		public DateTime CreatedTime { get; set; }
		/// <summary>
		/// The graph id and announcement date are nullable longs, while Amt and Ratio are strings,
		/// so any numeric use needs parsing.
		/// </summary>
		public long? Supplier_graphId { get; set; }
		public long? Announcement_date { get; set; }
		public string Amt { get; set; }
		public string Logo { get; set; }
		public string Alias { get; set; }
		public string Supplier_name { get; set; }
		public string Relationship { get; set; }
		public string DataSource { get; set; }
		public string Ratio { get; set; }
	}
}
