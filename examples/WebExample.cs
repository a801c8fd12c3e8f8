using System;
using System.IO;
using Jalnenex.HeadHunter.Web;

namespace Examples
{
    /// <summary>Web &lt;file name or code&gt;...: for a file name (one with an extension) its MIME type and icons; for a code its
    /// industry, occupation and location texts from the data-config files (Jalnenex.HeadHunter.Web).</summary>
    public static class WebExample
    {
        public static void Run(string[] args)
        {
            foreach (var arg in args)
            {
                if (Path.HasExtension(arg))
                    Console.WriteLine("{0}\t{1}\t{2}\t{3}", arg, AttachmentInfoHelper.GetFileMime(arg), AttachmentInfoHelper.GetFileIcon(arg), AttachmentInfoHelper.GetFileIcon2(arg));
                else
                    Console.WriteLine("{0}\tindustry: {1}\toccupation: {2}\tlocation: {3}", arg, WebUtilities.GetIndustryText(arg), WebUtilities.GetOccupationText(arg), WebUtilities.GetLocationText(arg));
            }
        }
    }
}
