/*
 * A staff member's request to reduce a stock holding, settled through one or more reduction items.
 * Cal derives the settled count, the remaining count, the settled amount and Status from the items
 * and AppNum. AddItem appends an item and then runs Cal. AppNum must be set before items are
 * added, or the remaining count goes wrong.
 */
namespace Jalnenex.HeadHunter.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class StockReduction {
        /// <summary>
        /// Needs staff.Position to be non-null and staff.CompanyId to have a value; Value throws
        /// InvalidOperationException otherwise. Chaining to this() creates the item collection.
        /// </summary>
        public StockReduction(Staff staff,Staff createdStaff):this() {
            this.CreatedTime = DateTime.Now;
            this.AppStaffId = staff.StaffId;
            this.AppStaffName = staff.Name;
            this.AppStaffPostionName = staff.Position.PositionName;
            this.CreatedStaffId = createdStaff.StaffId;
            this.Status = StockReductionStatus.UnReduct;
            this.UnNum = 0;
            this.Reason = string.Empty;
            this.EdTotalNum = 0;
            this.EdTotalAmount = 0;
            this.Reason = string.Empty;
            this.CompanyId = staff.CompanyId.Value;
        }

        /// <summary>
        /// The item stays in the collection even when Cal reports an over-reduction. The method
        /// returns Cal's message unchanged, so an empty string means success.
        /// </summary>
        public string AddItem(StockReductionItem item) {
            this.Stock_ReductionItem.Add(item);
            string re = this.Cal();
            if (string.IsNullOrEmpty(re))
            {
                return string.Empty;
            }
            else {
                return re;
            }
        }

        /// <summary>
        /// For example, with AppNum 100 and items of 30 and 50, EdTotalNum is 80 and UnNum is 20,
        /// so the status becomes Reducting and the amounts are summed. Items totalling 120 give
        /// UnNum -20 and the error message.
        /// </summary>
        public string Cal() {
            this.EdTotalNum = this.Stock_ReductionItem.Sum(s => s.Num);
            if (this.EdTotalNum > 0)
            {
                this.UnNum = this.AppNum - this.EdTotalNum;
                if (this.UnNum > 0)
                {
                    this.Status = StockReductionStatus.Reducting;
                }
                if (this.UnNum == 0)
                {
                    this.Status = StockReductionStatus.Reducted;
                }

                // On over-reduction, Status and EdTotalAmount keep their previous values, while
                // EdTotalNum and UnNum already hold the new figures.
                if (this.UnNum < 0)
                {
                    return "减持数超过实际拥有股票数量";
                }
                else
                {
                    this.EdTotalAmount = this.Stock_ReductionItem.Sum(s => s.Amount);
                }
            }
            else {
                // Reached with no items, or when the item counts sum to zero or less. Everything
                // resets to unreduced, and the full AppNum is still outstanding.
                this.Status = StockReductionStatus.UnReduct;
                this.EdTotalAmount = 0;
                this.EdTotalNum = 0;
                this.UnNum = this.AppNum;
            }
            return string.Empty;
        }

        public StockReduction() {
            this.Stock_ReductionItem = new HashSet<StockReductionItem>();
        }

        public int Id { get; set; }

        public int AppStaffId { get; set; }

        public string AppStaffName { get; set; }

        public string AppStaffPostionName { get; set; }

        public int AppNum { get; set; }

        public DateTime AppTime { get; set; }

        public DateTime CreatedTime { get; set; }

        public int CreatedStaffId { get; set; }

        public string Reason { get; set; }

        public int Status { get; set; }

        public int EdTotalNum { get; set; }

        public int UnNum { get; set; }

        public decimal EdTotalAmount { get; set; }

        public int CompanyId { get; set; }

        public virtual ICollection<StockReductionItem> Stock_ReductionItem { get; set; }
    }
}
