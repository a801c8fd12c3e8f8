/*
 * Records an amount charged against an imprest, with the creator, the applicant, a date and an
 * integer Type. It refers to the expense application by ExpendApplicationId and to a second one by
 * ImprestExpendApplicationId. Only ExpendApplication has a navigation property.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ChargeAgainstImprestRecord
    {
        public int Id { get; set; }
        public int ExpendApplicationId
        {
            get;
            set;
        }
        public decimal Amount
        {
            get;
            set;
        }
        public int CreatedStaffId { get; set; }
        public DateTime CreateDate { get; set; }
        public int ImprestExpendApplicationId { get; set; }
        public int Type { get; set; }

        /// <summary>
        ///     申请成员ID
        /// </summary>
        public int ApplicationStaffId { get; set; }

        public virtual ExpendApplication ExpendApplication { get; set; }
    }
}
