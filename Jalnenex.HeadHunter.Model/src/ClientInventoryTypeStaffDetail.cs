/*
 * Records one client's entry under one type within a staff inventory row: Number and Amount for
 * that client, and a set of income records. It links back to its ClientInventoryTypeStaffV2
 * parent. The constructor creates the income set empty, so Add works immediately.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    using System.Collections.Generic;
    
    public partial class ClientInventoryTypeStaffDetail
    {
        public ClientInventoryTypeStaffDetail()
        {
            this.ClientInventoryTypeStaffDetailncomes = new HashSet<ClientInventoryTypeStaffDetailncome>();
        }
    
        public int Id { get; set; }
        public int InventoryId { get; set; }
        public int TypeId { get; set; }
        public int ClientId { get; set; }
        public int FilterDate { get; set; }
        public System.DateTime CreateTime { get; set; }
        public int Number { get; set; }
        public decimal Amount { get; set; }

        public virtual ICollection<ClientInventoryTypeStaffDetailncome> ClientInventoryTypeStaffDetailncomes { get; set; }
        /// <summary>
        /// In plain object code, assigning this parent does not add the detail to the parent's
        /// ClientInventoryTypeStaffDetails set. Both sides must be set to stay consistent.
        /// </summary>
        public virtual ClientInventoryTypeStaffV2 ClientInventoryTypeStaffV2 { get; set; }
    }
}
