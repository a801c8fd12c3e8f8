using System;
using System.IO;
using System.Linq;
using HeadHunter.ResumeDocs;

namespace Examples
{
    /// <summary>
    /// ResumeDocs &lt;resume file&gt; &lt;staff id&gt; &lt;staff name&gt;: stores the file as a ResumeDoc (hashed on its text) with a
    /// ResumeLog naming its hash, in the PostgreSQL database of App.config's "ResumeDocEntities", and prints the new ids and
    /// how many stored documents share that hash.
    /// </summary>
    public static class ResumeDocsExample
    {
        public static void Run(string[] args)
        {
            var text = File.ReadAllText(args[0]);
            var doc = ResumeDoc.Create(text, text, int.Parse(args[1]), args[2], 0, null, 0, 0);
            using (var ctx = new ResumeDocEntities())
            {
                ctx.ResumeDocs.Add(doc);
                var log = ResumeLog.Create(Path.GetFileName(args[0]), 0, doc.DocHash, 0, "example");
                ctx.ResumeLogs.Add(log);
                ctx.SaveChanges();
                Console.WriteLine("ResumeDocID\t{0}", doc.ResumeDocID);
                Console.WriteLine("DocHash\t{0}", doc.DocHash);
                Console.WriteLine("ResumeLogID\t{0}", log.ResumeLogID);
                Console.WriteLine("SameHash\t{0}", ctx.ResumeDocs.Count(d => d.DocHash == doc.DocHash));
            }
        }
    }
}
