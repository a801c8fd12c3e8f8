/*
 * Holds one amount with an integer Type code and a creation time. It belongs to a staff inventory
 * detail through both InventoryDetailId and the ClientInventoryTypeStaffDetail navigation.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientInventoryTypeStaffDetailncome
    {
        public int Id { get; set; }
        public int InventoryDetailId { get; set; }
        public decimal Amount { get; set; }
        public System.DateTime CreateTime { get; set; }
        public int Type { get; set; }

        public virtual ClientInventoryTypeStaffDetail ClientInventoryTypeStaffDetail { get; set; }
    }
}
