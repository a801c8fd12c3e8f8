/*
 * Record of a file attached to a client trial order. It holds the file's name, URL, creation time
 * and a numeric Type, plus a reference back to the ClientTrialOrder it belongs to.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Jalnenex.HeadHunter.Model
{
	[Serializable]
	public class ClientTrialOrderFile
	{
		[Key]
		public int Id { get; set; }
		public int TrialOrderId { get; set; }
		public string FileName { get; set; }
		public string FileUrl { get; set; }
		public DateTime CreateTime { get; set; }


		// 1提请附件 2 媒体投放附件
		public int Type { get; set; }


		/// <summary>
		/// TrialOrderId and this reference are separate properties, so assigning one does not
		/// change the other within this class.
		/// </summary>
		public virtual ClientTrialOrder ClientTrialOrder { get; set; }

	}
}
