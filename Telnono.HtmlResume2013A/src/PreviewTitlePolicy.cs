/*
 * Wraps one non-null HTML node, since the constructor throws on null. GetContent ignores the
 * caption and returns the node's whole inner text. HasContent looks for a child span whose
 * whitespace-normalized text equals the caption, and is true only if that span has a strong child.
 */
using System;
using HtmlAgilityPack;

namespace Telnono.HtmlResume2013A
{
    /// <summary>
    /// 心情简历标题解析对象
    /// </summary>
    public class PreviewTitlePolicy : IPreviewTitlePolicy
    {
        private HtmlNode selfNode;

        public PreviewTitlePolicy(HtmlNode node)
        {
            if (node == null)
            {
                throw new ArgumentNullException();
            }
            selfNode = node;
        }

        public string GetContent(string capation)
        {
            return selfNode == null ? string.Empty : selfNode.InnerText;
        }

        public bool HasContent(string capation)
        {
            return GetContentNode(capation) != null;
        }

        private HtmlNode GetContentNode(string capation)
        {
            return selfNode.SelectSingleNode("span[normalize-space(text())=" + ToXPathLiteral(capation) + "]/strong[1]");
        }

        private static string ToXPathLiteral(string value)
        {
            if (value == null)
            {
                return "''";
            }
            // With no apostrophe, single quotes are enough; a null value becomes the empty
            // literal.
            if (value.IndexOf('\'') < 0)
            {
                return "'" + value + "'";
            }
            if (value.IndexOf('"') < 0)
            {
                return "\"" + value + "\"";
            }
            // When both quote kinds appear, the text is split at each apostrophe: it's "x" becomes
            // concat('it',"'",'s "x"').
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }
    }


}
