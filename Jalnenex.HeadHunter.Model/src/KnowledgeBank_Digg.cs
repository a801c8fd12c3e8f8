/*
 * One UpDown value from a staff member on a KnowledgeBank entry, held by both ids and by the Staff
 * and KnowledgeBank references.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class KnowledgeBank_Digg
    {
        public int Id { get; set; }
        public int KnowledgeBankId { get; set; }
        public int StaffId { get; set; }
        public int UpDown { get; set; }

        public virtual Staff Staff { get; set; }
        public virtual KnowledgeBank KnowledgeBank { get; set; }
    }
}
