/*
 * Two records of identical shape, ClientTycCapital and ClientTycCapitalActl. Each links to one
 * ClientTycHolder through HolderId and its ClientTycHolder reference, and the holder keeps the two
 * kinds in separate collections.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Jalnenex.HeadHunter.Model
{
	public class ClientTycCapital
	{
		public int CapitalId { get; set; }
		public int HolderId { get; set; }


		/// <summary>
		/// Amomon, Paymet, Time and Percent are all strings, so any sum or comparison needs parsing
		/// first.
		/// </summary>
		public string Amomon { get; set; }
		public string Paymet { get; set; }
		public string Time { get; set; }
		public string Percent { get; set; }

		public virtual ClientTycHolder ClientTycHolder { get; set; }
	}

	public class ClientTycCapitalActl
	{
		public int CapitalId { get; set; }
		public int HolderId { get; set; }


		public string Amomon { get; set; }
		public string Paymet { get; set; }
		public string Time { get; set; }
		public string Percent { get; set; }

		public virtual ClientTycHolder ClientTycHolder { get; set; }
	}
}
