/*
 * Holds one amount with an integer Type code and a creation time. It is attached to a company
 * inventory detail through both InventoryDetailId and the ClientInventoryTypeCompanyDetail
 * navigation.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientInventoryTypeCompanyDetailncome
    {
        public int Id { get; set; }
        public int InventoryDetailId { get; set; }
        public decimal Amount { get; set; }
        public System.DateTime CreateTime { get; set; }
        public int Type { get; set; }

        public virtual ClientInventoryTypeCompanyDetail ClientInventoryTypeCompanyDetail { get; set; }
    }
}
