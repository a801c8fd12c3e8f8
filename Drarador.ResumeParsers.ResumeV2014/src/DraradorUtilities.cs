/*
 * Small helper for the resume parser that decodes HTML entities in page text through
 * HtmlAgilityPack's DeEntitize.
 */
using HtmlAgilityPack;

namespace Drarador.ResumeParsers.ResumeV2014
{
    public static class DraradorUtilities
    {
        /// <summary>
        /// 把页面文本中的 HTML 实体（&amp;amp;、&amp;nbsp;、&amp;#39; 等）还原成字符
        /// </summary>
        public static string FixHtmlCodes(string input)
        {
            return HtmlEntity.DeEntitize(input);
        }
    }
}
