/*
 * One stock price snapshot, stamped with the current time when created. The class has no
 * parameterless constructor.
 */
namespace Jalnenex.HeadHunter.Model {
    using System;
    
    public class StockTrend {

        public StockTrend(decimal price) {
            this.Price = price;
            this.CreatedTime = DateTime.Now;
        }
        public int Id { get; set; }

        public decimal Price { get; set; }

        public DateTime CreatedTime { get; set; }
    }
}
