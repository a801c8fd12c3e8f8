/*
 * One payout against a StockReduction. StockReduction.Cal sums its Num and Amount. Amount is
 * stored as given and is not computed from Num and Price here. CreatedTime is stamped at
 * construction.
 */
namespace Jalnenex.HeadHunter.Model {
    using System;

    public class StockReductionItem {
        public StockReductionItem() {
            this.CreatedTime = DateTime.Now;
        }

        public int Id { get; set; }

        public int StockReductiontId { get; set; }

        public int Num { get; set; }

        public decimal Price { get; set; }

        public decimal Amount { get; set; }

        public DateTime WithdrawTime { get; set; }

        public int PayMethod { get; set; }

        public string PayStaffName { get; set; }

        public string BankName { get; set; }

        public string BankInfo { get; set; }

        public string BankAccount { get; set; }

        public DateTime CreatedTime { get; set; }

        public int CreatedStaffId { get; set; }

        public string CreatedStaffName { get; set; }

        public virtual StockReduction Stock_Reduction { get; set; }
    }
}
