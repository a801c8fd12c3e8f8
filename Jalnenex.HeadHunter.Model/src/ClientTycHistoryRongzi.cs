/*
 * Flat record of one financing history entry for a client, matched by ClientName, with investor,
 * money, round, share and news fields stored as text.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
	public class ClientTycHistoryRongzi
	{
		public int HistoryRongziId { get; set; }
		public string ClientName { get; set; }
		public string CompanyName { get; set; }
		/// <summary>
		/// Date and PubTime are nullable numbers rather than DateTime values, while CreatedTime
		/// below is a required DateTime.
		/// </summary>
		public long? Date { get; set; }
		public long? PubTime { get; set; }
		public string InvestorName { get; set; }
		public string Money { get; set; }
		public string NewsTitle { get; set; }
		public string NewsUrl { get; set; }
		public string Round { get; set; }
		public string Share { get; set; }
		public string Value { get; set; }


		public DateTime CreatedTime { get; set; }
	}
}
