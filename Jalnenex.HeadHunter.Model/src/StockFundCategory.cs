/*
 * Names a category and holds the Stock entries under it.
 */
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public partial class StockFundCategory
    {
        public StockFundCategory()
        {
            // Starts as an empty set so Stocks can be added to at once.
            this.Stocks = new HashSet<Stock>();
        }

        public int Id { get; set; }
        public string Name { get; set; }

        public virtual ICollection<Stock> Stocks { get; set; }
    }
}
