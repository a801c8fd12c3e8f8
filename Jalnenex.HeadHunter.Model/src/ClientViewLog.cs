/*
 * Record pairing one staff member with one client, carrying a Total count and created and updated
 * times.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
	[Serializable]
	public class ClientViewLog
	{
		public int StaffId { get; set; }
		public int ClientId { get; set; }

		public DateTime CreatedTime { get; set; }
		public int Total { get; set; }
		public DateTime UpdateTime { get; set; }

		public int Id { get; set; }

		public virtual Client Client { get; set; }

		public virtual Staff Staff { get; set; }


		/// <summary>
		/// Only CreatedTime is stamped, using local DateTime.Now, so UpdateTime stays
		/// DateTime.MinValue until it is assigned.
		/// </summary>
		public ClientViewLog()
		{
			CreatedTime = DateTime.Now;
		}

	}
}
