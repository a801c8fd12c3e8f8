/*
 * Notice status codes: 1 published, 2 unpublished; 0 matches neither.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class GALRONORNoticeStatus
    {
        public const int Published = 1; // 已发布
        public const int UnPublished = 2; // 未发布
    }
}
