using System;
using System.IO;
using System.Linq;
using HeadHunter.TalentIndex;
using TalentDoc = HeadHunter.TalentIndex.TalentIndex;

namespace Examples
{
    /// <summary>TalentIndex &lt;talents.tsv&gt; &lt;keywords&gt;: each line "name[TAB]job title[TAB]desired salary" is indexed as a
    /// published talent (ids 1, 2, ...), then the talents whose job title or title holds the keywords are printed.</summary>
    public static class TalentIndexExample
    {
        public static void Run(string[] args)
        {
            var talents = SingletonTalentIndex.GetInstance();
            var lines = File.ReadAllLines(args[0]).Where(l => l.Trim().Length > 0).Select(l => l.Split('\t')).ToArray();
            talents.EditListIndex(lines.Select((p, i) => new TalentDoc
            {
                Id = i + 1, Code = "CV" + (i + 1), Name = p[0], DisplayName = p[0], Title = p[1], JobTitle = p[1], DesiredSalary = int.Parse(p[2]), Status = 3, CreatedTime = DateTime.Now,
            }).ToArray());
            var found = talents.SelectTalentIndex(new SearchTalentIndexQuery { Page = 1, PageSize = 20, KeyWords = args[1] });
            Console.WriteLine("{0} talent(s) match \"{1}\"; hot job titles: {2}", found.TotalCount, args[1], string.Join(", ", talents.GetHotJobTitle(3)));
            foreach (var t in found.Data)
                Console.WriteLine("{0}: {1}, {2}, desired salary {3}", t.Code, t.DisplayName, t.JobTitle, t.DesiredSalary);
        }
    }
}
