/*
 * Indexes the same TSV lines in two ways and runs one keyword search on each. The first path goes
 * through SingletonResumeIndex's EditIndex and SelectResumeIndex; the second builds a Lucene index
 * on disk with DocumentBuilder and reads it back through ResumeSearcher. Line i gets id i+1 in
 * both indexes, so the two sets of hits can be compared by id.
 */
using System;
using System.IO;
using System.Linq;
using Jalnenex.HeadHunter.Model;
using Jalnenex.HeadHunter.ResumeIndex;
using Lucene.Net.Analysis.Cn.Smart;
using Lucene.Net.Index;
using Lucene.Net.Store;
using Lucene.Net.Util;
using ResumeDoc = Jalnenex.HeadHunter.ResumeIndex.ResumeIndex;

namespace Examples
{
    /// <summary>ResumeIndex &lt;resumes.tsv&gt; &lt;keyword&gt;: each line "name[TAB]gender (1/2)[TAB]years[TAB]resume text" is indexed
    /// (ids 1, 2, ...) on the Solr core "resume" and, as a Jalnenex resume, in a Lucene index in a temporary folder; the hits for
    /// the keyword from both are printed with their highlighted fragments.</summary>
    public static class ResumeIndexExample
    {
        public static void Run(string[] args)
        {
            // Blank lines are dropped before ids are assigned, so ids count only non-blank lines.
            // A line with fewer than four tab-separated fields throws IndexOutOfRangeException
            // below.
            var lines = File.ReadAllLines(args[0]).Where(l => l.Trim().Length > 0).Select(l => l.Split('\t')).ToArray();
            var service = SingletonResumeIndex.GetIntance();
            // FullText starts with the name, so the keyword also matches names.
            service.EditIndex(lines.Select((p, i) => new ResumeDoc
            {
                ResumeId = i + 1, Name = p[0], GenderId = p[1], YearsExperience = int.Parse(p[2]), FullText = p[0] + " " + p[3], Lastupdated = DateTime.Now, CreatedTime = DateTime.Now,
            }).ToArray());
            // Only the first page of 20 hits is fetched.
            var solr = service.SelectResumeIndex(new SearchResumeQuery { Page = 1, PageSize = 20, KeyWords = new[] { args[1] } });
            Console.WriteLine("Solr: {0} resume(s) hold \"{1}\"", solr.TotalCount, args[1]);
            foreach (var r in solr.Data)
                Console.WriteLine("{0}: {1}, {2} years: {3}", r.ResumeId, r.Name, r.YearsExperience, r.KeywordsHtml);

            // The GUID in the folder name keeps concurrent runs from sharing an index.
            var folder = Path.Combine(Path.GetTempPath(), "resume-index-example-" + Guid.NewGuid().ToString("N"));
            // The writer is disposed at the end of this block, which commits the documents before
            // the searcher opens the folder. SmartChineseAnalyzer splits Chinese text into words.
            using (var writer = new IndexWriter(FSDirectory.Open(folder), new IndexWriterConfig(LuceneVersion.LUCENE_48, new SmartChineseAnalyzer(LuceneVersion.LUCENE_48))))
            {
                var builder = new DocumentBuilder();
                // Here YearsExperience is parsed as a short, while the Solr path parses an int.
                // Location, industry and occupation are fixed to "00" for every line.
                for (var i = 0; i < lines.Length; i++)
                    writer.AddDocument(builder.BuildDocument(new Resume
                    {
                        ResumeId = i + 1, Name = lines[i][0], GenderId = lines[i][1], YearsExperience = short.Parse(lines[i][2]), Statements = lines[i][3],
                        LiveLocationId = "00", RecentIndustry = "00", RecentOccupation = "00", RecentJobTitle = "", RecentCompany = "", LastUpdatedTime = DateTime.Now,
                    }));
            }
            using (var searcher = new ResumeSearcher(folder))
            {
                searcher.SetKeywords(new[] { args[1] });
                var lucene = searcher.GetSearResumeResult(1, 20);
                Console.WriteLine("Lucene: {0} resume(s) hold \"{1}\"", lucene.RecordCount, args[1]);
                foreach (var r in lucene.ResultItemDtos)
                    Console.WriteLine("{0}: {1}, {2} years: {3}", r.ResumeId, r.Name, r.YearsExperience, r.KeywordsHtml);
            }
            // The folder is deleted only after the searcher's using block has closed it.
            System.IO.Directory.Delete(folder, true);
        }
    }
}
