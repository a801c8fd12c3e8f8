/*
 * Contract for reading a title node's text and checking whether a captioned value exists.
 */
namespace Telnono.HtmlResume2013A
{
    public interface IPreviewTitlePolicy
    {
        string GetContent(string capation);

        bool HasContent(string capation);
    }
}
