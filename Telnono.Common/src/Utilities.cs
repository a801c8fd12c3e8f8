/*
 * Forwards to Utilities2.SanitizeXmlString, so both give identical results, including returning
 * null or empty input unchanged.
 */
namespace Telnono.Common
{
    public static class Utilities
    {
        /// <summary>
        /// 去掉 XML 1.0 不允许的字符，同 Jalnenex.HeadHunter.FrameWork.Utilities2.SanitizeXmlString
        /// </summary>
        public static string SanitizeXmlString(string xml)
        {
            return Jalnenex.HeadHunter.FrameWork.Utilities2.SanitizeXmlString(xml);
        }
    }
}
