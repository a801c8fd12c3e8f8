using System;
using System.Linq;
using Jalnenex.HeadHunter.Model.Domain;

namespace Examples
{
    /// <summary>
    /// ModelReportLimit &lt;staffId&gt; &lt;reportId...&gt;: views the reports one after another through
    /// ResumeReportLimitService (CanView, then Insert), which allows 100 distinct reports per staff member a day.
    /// A report id written as "a-b" stands for the ids a to b.
    /// </summary>
    public static class ModelReportLimitExample
    {
        public static void Run(string[] args)
        {
            var staffId = int.Parse(args[0]);
            var ids = args.Skip(1).SelectMany(a => a.Contains("-")
                ? Enumerable.Range(int.Parse(a.Split('-')[0]), int.Parse(a.Split('-')[1]) - int.Parse(a.Split('-')[0]) + 1)
                : new[] { int.Parse(a) });
            int shown = 0, refused = 0;
            foreach (var id in ids)
            {
                if (ResumeReportLimitService.CanView(staffId, id)) { ResumeReportLimitService.Insert(staffId, id); shown++; }
                else { refused++; Console.WriteLine("report {0}: refused", id); }
            }
            Console.WriteLine("shown {0}, refused {1}", shown, refused);
        }
    }
}
