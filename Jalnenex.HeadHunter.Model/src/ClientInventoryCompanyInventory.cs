/*
 * Holds one row of an industry breakdown for the inventory. Client, position and branch counts are
 * nullable ints, each with a percentage kept as a string. Status, Level and CreateTime are all
 * nullable.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientInventoryCompanyInventory
    {
        public int Id { get; set; }
        public Nullable<int> Status { get; set; }
        public string IndustryText { get; set; }
        public string IndustryId { get; set; }
        public Nullable<int> ClientCount { get; set; }
        public string ClientPercent { get; set; }
        public Nullable<int> PositionCount { get; set; }
        public string PositionPercent { get; set; }
        public Nullable<int> BranchCount { get; set; }
        public string BranchPercent { get; set; }
        public Nullable<int> Level { get; set; }
        public Nullable<System.DateTime> CreateTime { get; set; }
    }
}
