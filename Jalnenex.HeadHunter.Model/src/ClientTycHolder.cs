/*
 * Holder record for a client that owns two child collections, Capital and ClientTycCapitalActls,
 * whose items point back to it through HolderId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Jalnenex.HeadHunter.Model
{
	public class ClientTycHolder
	{

		public int HolderId { get; set; }
		public string ClientName { get; set; }
		public long? Id { get; set; }
		public string Name { get; set; }
		public string Logo { get; set; }
		public string Alias { get; set; }
		public byte Type { get; set; } 
		public DateTime CreatedTime { get; set; }

		public virtual ICollection<ClientTycCapital> Capital
		{
			get; set;
		}

		/// <summary>
		/// 实际缴纳列表
		/// </summary>
		public virtual ICollection<ClientTycCapitalActl> ClientTycCapitalActls
		{
			get; set;
		}


		/// <summary>
		/// Both collections start as empty HashSets, so items can be added without a null check.
		/// The item classes do not override Equals, so adding the same instance twice keeps one
		/// entry, while two separate instances with equal fields are both kept.
		/// </summary>
		public ClientTycHolder()
		{
			Capital = new HashSet<ClientTycCapital>();
			ClientTycCapitalActls = new HashSet<ClientTycCapitalActl>();
		}

	}
}
