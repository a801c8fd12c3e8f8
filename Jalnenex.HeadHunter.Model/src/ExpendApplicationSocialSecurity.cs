/*
 * Holds the social-security charges that an expense application assigns to one company and
 * department: pension, medical, industrial-injury, maternity, unemployment and nursing insurance
 * and heating cost, plus P-prefixed pension, medical and unemployment figures, with the accounting
 * subject, creation date and links.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ExpendApplicationSocialSecurity
    {
        public int Id { get; set; }
        public int ExpendApplicationId { get; set; }
        public int CompanyId { get; set; }
        public int DepartmentId { get; set; }
        public decimal PensionInsurance { get; set; }
        public decimal MedicaInsurance { get; set; }
        public decimal IndustrialInjuryInsurance { get; set; }
        public decimal MaternityInsurance { get; set; }
        public decimal UnemploymentInsurance { get; set; }
        public decimal HeatingCost { get; set; }
        public decimal NursingInsurance { get; set; }
        /// <summary>
        /// The P-prefixed fields are separate stored values, and nothing here relates them to their
        /// unprefixed counterparts.
        /// </summary>
        public decimal PPensionInsurance { get; set; }
        public decimal PMedicaInsurance { get; set; }
        public decimal PUnemploymentInsurance { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public int AccountingSubjectId { get; set; }
    
        public virtual Company Company { get; set; }
        public virtual ExpendApplication ExpendApplication { get; set; }
    }
}
