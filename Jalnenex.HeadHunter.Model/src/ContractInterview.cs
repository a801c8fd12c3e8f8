/*
 * Holds one interview-based fee section of a client contract, linked to its contract and
 * optionally to a supervision rectification, and turns amount and warranty into display text.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ContractInterview
    {
        public int Id { get; set; }
        public int ContractId { get; set; }
        public int MinCount { get; set; }
        public int MaxCount { get; set; }
        public int Warranty { get; set; }
        public decimal Amount { get; set; }
        public int SectionType { get; set; }
        public int WarrantyType { get; set; }
        public int ContractRectifyId { get; set; }

        public virtual ClientContract ClientContract { get; set; }
        public virtual ContractSupervisionRectify ContractSupervisionRectify { get; set; }

        /// <summary>
        /// Formats Amount with its default decimal text, so 5000.00 becomes "按定额5000.00元".
        /// </summary>
        public string GetServiceFeeText() {
            return string.Format("按定额{0}元", Amount);
        }

        /// <summary>
        /// WarrantyType 1 gives a month unit and any other value gives a day unit. For example,
        /// Warranty 3 gives "3月" with type 1 and "3天" with type 2.
        /// </summary>
        public string GetServiceFeeWarranty() {
            return WarrantyType == 1 ? string.Format("{0}月", Warranty) : string.Format("{0}天", Warranty);
        }

    }
}
