/*
 * One investment record that keeps its category and its purpose each as an id and a copied text,
 * with a decimal amount, people and notes, and the staff and dates for creation and the last
 * change.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class Investment
    {
        public int InvestmentId { get; set; }
        public int InvestmentCategoryId { get; set; }
        /// <summary>
        /// This text sits beside InvestmentCategoryId, and nothing here updates it if the
        /// category's name changes.
        /// </summary>
        public string InvestmentCategoryText { get; set; }
        public string InvestmentName { get; set; }
        /// <summary>
        /// decimal keeps base-10 amounts such as 0.1 exact, which double would not.
        /// </summary>
        public decimal InvestmentAmount { get; set; }
        public int InvestmentType { get; set; }
        public int InvestmentPurposeId { get; set; }
        public string InvestmentPurposeText { get; set; }
        public string InvestmentProject { get; set; }
        public string PersonInCharge { get; set; }
        public string InvestmentNote { get; set; }
        public int CreateStaffId { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime ModifyDate { get; set; }
        public int ModifyStaffId { get; set; }
        public DateTime InvestmentDate { get; set; }
    }
}
