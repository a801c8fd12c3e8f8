using System;
using HeadHunter.WebSites;

namespace Examples
{
    /// <summary>Site &lt;id or url&gt;...: the sub-site each argument names (ids are numbers, the rest are url paths).</summary>
    public static class SiteExample
    {
        public static void Run(string[] args)
        {
            foreach (var arg in args)
            {
                int id;
                var site = int.TryParse(arg, out id) ? SiteHelper.GetSiteById(id) : SiteHelper.GetSiteByUrl(arg);
                Console.WriteLine("{0}\t{1}\t{2}\t{3}", arg, site.SiteId, site.SiteUrl, site.Name);
            }
        }
    }
}
