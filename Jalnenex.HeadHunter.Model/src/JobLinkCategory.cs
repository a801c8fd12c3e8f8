/*
 * Distinguishes internal enterprise links (1) from external links (2).
 */
namespace Jalnenex.HeadHunter.Model
{
    public class JobLinkCategory
    {
        public const byte InternalLink = 1; // 企业内链
        public const byte ExternalLink = 2; // 外部链接
    }
}
