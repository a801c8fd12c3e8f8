/*
 * One row of rent and tax amounts for a company in a given DateMonth, with the company name copied
 * in beside its id.
 */
using System.Data.Entity;

namespace Jalnenex.HeadHunter.Model
{
    public class CompanyRentAndTax
    {
        public int Id { get; set; }

        public int DateMonth { get; set; }

        public int CompanyId { get; set; }

        public string CompanyName { get; set; }

        public decimal Rent { get; set; }

        public decimal Tax { get; set; }
    }
}
