/*
 * Join row that links one Consultant to one Consultant_OrderTag through ConsultantId and TagId,
 * with navigation properties to both.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class Consultant_TagRelation
    {
        public int Id { get; set; }

        public int TagId { get; set; }

        public int ConsultantId { get; set; }

        public virtual Consultant Consultant { get; set; }

        public virtual Consultant_OrderTag Consultant_OrderTag { get; set; }
    }
}
