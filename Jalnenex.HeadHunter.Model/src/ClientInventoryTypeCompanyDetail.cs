/*
 * Records one client's entry under one type within a company inventory row: a Number, an Amount,
 * and a set of income records for that client. It links back to its ClientInventoryTypeCompanyV2
 * parent. The constructor starts the income set empty, so callers can Add at once without a null
 * check.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    using System.Collections.Generic;
    
    public partial class ClientInventoryTypeCompanyDetail
    {
        public ClientInventoryTypeCompanyDetail()
        {
            this.ClientInventoryTypeCompanyDetailncomes = new HashSet<ClientInventoryTypeCompanyDetailncome>();
        }
    
        public int Id { get; set; }
        public int InventoryId { get; set; }
        public int TypeId { get; set; }
        public int ClientId { get; set; }
        public int FilterDate { get; set; }
        public System.DateTime CreateTime { get; set; }
        public int Number { get; set; }
        public decimal Amount { get; set; }
    
        public virtual ICollection<ClientInventoryTypeCompanyDetailncome> ClientInventoryTypeCompanyDetailncomes { get; set; }
        /// <summary>
        /// In plain object code, setting this parent does not add the detail to the parent's
        /// ClientInventoryTypeCompanyDetails set. The two sides are separate properties and must be
        /// kept in step.
        /// </summary>
        public virtual ClientInventoryTypeCompanyV2 ClientInventoryTypeCompanyV2 { get; set; }
    }
}
