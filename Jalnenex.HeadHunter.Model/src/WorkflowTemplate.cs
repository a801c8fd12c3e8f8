/*
 * Workflow template header: a name, business and range type, the level count, creator and updater
 * with their times, a description and a money range from MinMoney to MaxMoney.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;

    public class WorkflowTemplate
    {
        
        public int Id { get; set; }
        public string Name { get; set; }
        public int BusinessTypeId { get; set; }
        public int RangeTypeId { get; set; }
        public int CreatedUserId { get; set; }
        public DateTime CreatedDate { get; set; }
        public int LevelCount { get; set; }
        public string Description { get; set; }
        public int UpdatedUserId { get; set; }
        public DateTime UpdatedDate { get; set; }
        public decimal MinMoney { get; set; }
        public decimal MaxMoney { get; set; }
    }
}
