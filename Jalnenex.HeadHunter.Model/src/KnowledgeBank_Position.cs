/*
 * Joins a knowledge bank to a position; KbId and PositionId hold the keys, and the virtual
 * properties expose both related objects.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class KnowledgeBank_Position
    {
        public int Id { get; set; }
        public int KbId { get; set; }
        public int PositionId { get; set; }
    
        public virtual KnowledgeBank KnowledgeBank { get; set; }
        public virtual Position Position { get; set; }
    }
}
