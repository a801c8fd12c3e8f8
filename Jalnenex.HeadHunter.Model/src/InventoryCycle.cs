/*
 * One named cycle with an optional Year and Month and an optional StartDate and EndDate.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class InventoryCycle
    {
        public int Id { get; set; }
        public int? Year { get; set; }
        public int? Month { get; set; }
        public string CycleName { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// A bool, so only two rule types can be told apart; it is false when unset.
        /// </summary>
        public bool RuleType { get; set; }
    }
}
