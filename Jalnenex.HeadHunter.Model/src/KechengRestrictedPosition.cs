/*
 * Ties a Kecheng to a position by PositionId and a copied PositionName; it has no separate key
 * property.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class KechengRestrictedPosition
    {
        public int KechengId { get; set; }
        public int PositionId { get; set; }
        public string PositionName { get; set; }

        public virtual Kecheng Kecheng { get; set; }
    }
}
