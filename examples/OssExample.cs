using System;
using System.IO;
using HeadHunter.Oss;

namespace Examples
{
    /// <summary>
    /// Oss &lt;store folder&gt; &lt;bucket&gt; &lt;key&gt; [&lt;json file&gt;]: puts the file's text under the key when given,
    /// then prints what the key holds and its presigned URI.
    /// </summary>
    public static class OssExample
    {
        public static void Run(string[] args)
        {
            var oss = new GalronorOssHelper(new Uri(Path.GetFullPath(args[0]) + "/").AbsoluteUri, "example-id", "example-secret", args[1]);
            if (args.Length > 3)
                oss.PutObject(args[2], File.ReadAllText(args[3]));
            var text = oss.GetObject(args[2]);
            Console.WriteLine(text.Length == 0 ? "(nothing under " + args[2] + ")" : text);
            Console.WriteLine(oss.GetUri("resumes/youben/" + args[2] + ".json"));
        }
    }
}
