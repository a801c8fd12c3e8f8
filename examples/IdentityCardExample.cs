using System;
using System.IO;
using IdentityCardQuery;

namespace Examples
{
    /// <summary>
    /// IdentityCard &lt;captcha image file&gt;: fetches a captcha from the site, writes the image and prints the session.
    /// IdentityCard &lt;session&gt; &lt;captcha&gt; &lt;account&gt; &lt;password&gt; &lt;name&gt; &lt;id number&gt;...: logs in, then checks each pair.
    /// </summary>
    public static class IdentityCardExample
    {
        public static void Run(string[] args)
        {
            if (args.Length == 1)
            {
                var info = IdentityCardAgent.GetValidateCodeImage();
                File.WriteAllBytes(args[0], info.ImageBytes);
                Console.WriteLine(info.SessionId);
                return;
            }
            var agent = new IdentityCardAgent(args[0]);
            Console.WriteLine("login\t{0}", agent.Login(args[2], args[3], args[1]));
            for (int i = 4; i + 1 < args.Length; i += 2)
            {
                Console.WriteLine("balance of 5 or more\t{0}", agent.CheckBalance());
                var r = agent.CheckIdentityCard(args[i], args[i + 1]);
                Console.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}", r.Name, r.IDNumber, r.Result, r.PhotoBytes == null ? "no photo" : r.PhotoBytes.Length + " bytes of photo", r.Message);
            }
        }
    }
}
