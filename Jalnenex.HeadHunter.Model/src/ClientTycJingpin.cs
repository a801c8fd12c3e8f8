/*
 * Flat record describing a company, held in CompanyName, that is linked to a client through
 * ClientName. Names, icons, location, round and value are stored as text.
 */
using System;
using Newtonsoft.Json;

namespace Jalnenex.HeadHunter.Model
{
	public class ClientTycJingpin
	{
		public int JingpinId { get; set; }
		public string ClientName { get; set; }
		public string CompanyName { get; set; }
		/// <summary>
		/// Date, GraphId and SetupDate are nullable longs, so absent values stay null, whereas
		/// CreatedTime is a required DateTime.
		/// </summary>
		public long? Date { get; set; }
		public long? GraphId { get; set; }
		public string Hangye { get; set; }
		public string Icon { get; set; }
		public string IconOssPath { get; set; }
		public string JingpinProduct { get; set; }
		public string Location { get; set; }
		public string Product { get; set; }
		public string Round { get; set; }
		public long? SetupDate { get; set; }
		public string Value { get; set; }
		public string Yewu { get; set; }


		public DateTime CreatedTime { get; set; }
		public string CompanyProfile { get; set; }
	}
}
