/*
 * Maps one Level to a JiXiaoLevel and a PotentialLevel, all plain ints that are 0 when unset.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class InventoryLevel
    {
        public int Id { get; set; }
        public int Level { get; set; }
        public int JiXiaoLevel { get; set; }
        public int PotentialLevel { get; set; }
    }
}
