/*
 * Picks a title policy for a node. A null node gets a shared policy that always reports empty text
 * and no content, so Create never throws on null. Any other node is wrapped in a
 * PreviewTitlePolicy.
 */
using HtmlAgilityPack;
namespace Telnono.HtmlResume2013A
{
    /// <summary>
    /// 心情简历标题解析工厂
    /// </summary>
    public static class PreviewTitlePolicyFactory
    {
        public static IPreviewTitlePolicy Create(HtmlNode node)
        {
            if (node == null)
            {
                return NullPreviewTitlePolicy.Instance;
            }
            else
            {
                return new PreviewTitlePolicy(node);
            }
        }
    }

    /// <summary>
    /// null
    /// </summary>
    class NullPreviewTitlePolicy : IPreviewTitlePolicy
    {
        /// <summary>
        /// A single shared instance is enough because the class holds no state.
        /// </summary>
        public static readonly NullPreviewTitlePolicy Instance = new NullPreviewTitlePolicy();

        public string GetContent(string capation)
        {
            return string.Empty;
        }

        public bool HasContent(string capation)
        {
            return false;
        }
    }
}
