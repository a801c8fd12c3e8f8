/*
 * Holds the housing-fund amounts that an expense application charges to one company and
 * department: HousingFund and PHousingFund, with the accounting subject, creation date and links
 * to company and application.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ExpendApplicationHousingFund
    {
        public int Id { get; set; }
        public int ExpendApplicationId { get; set; }
        public int CompanyId { get; set; }
        public int DepartmentId { get; set; }
        public decimal HousingFund { get; set; }
        public decimal PHousingFund { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public int AccountingSubjectId { get; set; }
    
        public virtual Company Company { get; set; }
        public virtual ExpendApplication ExpendApplication { get; set; }
    }
}
