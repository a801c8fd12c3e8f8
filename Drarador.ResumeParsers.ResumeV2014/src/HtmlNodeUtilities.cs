/*
 * Extracts text from HtmlAgilityPack nodes in two ways. GetTrimedInnerText decodes entities and
 * trims both ends. The paragraph methods work on InnerHtml: they turn <br> and </p> into CRLF,
 * optionally strip the rest of the markup, and leave entities encoded. Each OrDefault variant
 * returns the given default, untrimmed, when the node is null. It trims leading whitespace only
 * when asked with Prefix.
 */
using System;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace Drarador.ResumeParsers.ResumeV2014
{
    /// <summary>
    /// 读取节点文本的辅助方法。段落文本保留换行（br、p 换成 \r\n），实体不解码，由 DraradorUtilities.FixHtmlCodes 解码。
    /// </summary>
    public static class HtmlNodeUtilities
    {
        public enum StringTrimOption
        {
            None,
            Prefix
        }

        /// <summary>
        /// Matches &lt;br&gt;, &lt;br/&gt;, &lt;br /&gt; and &lt;/p&gt; in any case. The opening
        /// &lt;p&gt; is not matched, so "a&lt;br&gt;b&lt;/p&gt;" becomes "a\r\nb\r\n" with the
        /// trailing break.
        /// </summary>
        private static readonly Regex BrRegex = new Regex(@"<br\s*/?>|</p>", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        private static readonly Regex TagRegex = new Regex(@"<[^>]*>", RegexOptions.Compiled | RegexOptions.Singleline);

        /// <summary>
        /// 解码实体后去掉首尾空白的文本
        /// </summary>
        public static string GetTrimedInnerText(this HtmlNode node)
        {
            return HtmlEntity.DeEntitize(node.InnerText).Trim();
        }

        public static string GetTrimedInnerTextOrDefault(this HtmlNode node, string defaultValue)
        {
            return node == null ? defaultValue : node.GetTrimedInnerText();
        }

        /// <summary>
        /// 节点内的文本，换行标记换成 \r\n，其余标记去掉
        /// </summary>
        public static string GetInnerParagraphText(HtmlNode node)
        {
            // Breaks are replaced before tags are stripped. The other order would drop every <br>
            // with no line break. "<b>x</b><br>y" gives "x\r\ny".
            return TagRegex.Replace(BrRegex.Replace(node.InnerHtml, "\r\n"), string.Empty);
        }

        public static string GetInnerParagraphTextOrDefault(HtmlNode node, string defaultValue)
        {
            return GetInnerParagraphTextOrDefault(node, defaultValue, StringTrimOption.None);
        }

        public static string GetInnerParagraphTextOrDefault(HtmlNode node, string defaultValue, StringTrimOption option)
        {
            // A null node returns defaultValue exactly as passed, without trimming.
            return node == null ? defaultValue : Trim(GetInnerParagraphText(node), option);
        }

        /// <summary>
        /// 新版页面：换行标记换成 \r\n，其余标记保留（调用方再用 NoHTML 去掉）
        /// </summary>
        public static string NewGetInnerParagraphTextOrDefault(HtmlNode node, string defaultValue, StringTrimOption option)
        {
            // Unlike GetInnerParagraphText, this keeps every tag except the breaks, so callers
            // call NoHTML afterwards if they need plain text.
            return node == null ? defaultValue : Trim(BrRegex.Replace(node.InnerHtml, "\r\n"), option);
        }

        /// <summary>
        /// 去掉 HTML 标记
        /// </summary>
        public static string NoHTML(this string input)
        {
            return TagRegex.Replace(input, string.Empty);
        }

        private static string Trim(string input, StringTrimOption option)
        {
            // Prefix removes only leading whitespace, so trailing CRLFs from a final </p> stay.
            // None returns the input unchanged.
            return option == StringTrimOption.Prefix ? input.TrimStart() : input;
        }
    }
}
