using System;
using System.IO;
using System.Linq;
using Jalnenex.HeadHunter.JobIndex;

namespace Examples
{
    /// <summary>JobIndex &lt;jobs.tsv&gt; &lt;keywords&gt;: each line "title[TAB]salary from[TAB]salary to[TAB]location" is indexed
    /// as an open public job (ids 1, 2, ...), then the search page's hits for the keywords are printed, highest pay first.</summary>
    public static class JobIndexExample
    {
        public static void Run(string[] args)
        {
            var jobs = SingletonJobIndex.GetIntance();
            var lines = File.ReadAllLines(args[0]).Where(l => l.Trim().Length > 0).Select(l => l.Split('\t')).ToArray();
            jobs.EditIndex(lines.Select((p, i) => new JobIndex
            {
                JobId = i + 1, Title = p[0], SalaryFrom = int.Parse(p[1]), SalaryTo = int.Parse(p[2]), Locations = new[] { p[3] },
                StatusId = "1", IsPublic = true, CreatedTime = DateTime.Now, LastUpdated = DateTime.Now,
            }).ToArray());
            var found = jobs.SelectJobIndex(new SearchJobIndexQuery { Page = 1, PageSize = 20, KeyWords = args[1], OrderField = 2 });
            Console.WriteLine("{0} of {1} job(s) match \"{2}\"", found.TotalCount, jobs.GetTotalJobs(), args[1]);
            foreach (var j in found.Data)
                Console.WriteLine("{0}: {1}, {2}-{3}, {4}", j.JobId, j.Title, j.SalaryFrom, j.SalaryTo, string.Join(",", j.Locations));
        }
    }
}
