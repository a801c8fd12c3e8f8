/*
 * Records the share of an expense application borne by one department of one company: head count,
 * amount and tax rate, with links to company, department and application.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ExpendApplicationShare
    {
        public int Id { get; set; }
        public int ExpendApplicationId { get; set; }
        public int DepartmentId { get; set; }
        public int CompanyId { get; set; }
        public int StaffNum { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// TaxRate is a double while Amount is a decimal, so arithmetic that mixes them needs an
        /// explicit conversion.
        /// </summary>
        public double TaxRate { get; set; }
        public System.DateTime CreateTime { get; set; }
    
        public virtual Company Company { get; set; }
        public virtual Department Department { get; set; }
        public virtual ExpendApplication ExpendApplication { get; set; }
    }
}
