/*
 * One article under a KnowledgeBank entry: the site's WebName and WebUrl and the ArticleTitle.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class KnowledgeBank_Industry
    {
        public int Id { get; set; }
        public int KnowledgeBankId { get; set; }
        public string WebName { get; set; }
        public string WebUrl { get; set; }
        public string ArticleTitle { get; set; }

        public virtual KnowledgeBank KnowledgeBank { get; set; }
    }
}
