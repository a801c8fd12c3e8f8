/*
 * One named enterprise under a KnowledgeBank entry, with a Url, an int Rank and a Brand.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class KnowledgeBank_Enterprise
    {
        public int Id { get; set; }
        public int KnowledgeBankId { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
        public int Rank { get; set; }
        public string Brand { get; set; }

        public virtual KnowledgeBank KnowledgeBank { get; set; }
    }
}
