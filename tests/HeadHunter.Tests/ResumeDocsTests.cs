/*
 * Saves ResumeDoc and ResumeLog rows through ResumeDocEntities to a live PostgreSQL database, and
 * reads them back in a new context. A GUID in each value makes every run's rows distinct, so one
 * lookup by hash or code finds only this run's row.
 */
using System;
using System.Linq;
using HeadHunter.ResumeDocs;
using Xunit;

namespace HeadHunter.Tests
{
    /// <summary>ResumeDocEntities (HeadHunter.ResumeDocs) against the PostgreSQL that .ci/run starts (connection string in App.config).</summary>
    public class ResumeDocsTests
    {
        [Fact]
        public void ResumeDocIsSavedReadBackAndFoundByItsHash()
        {
            var source = "Zhang San " + Guid.NewGuid() + "\n\t138 0000 0000";
            // The content has leading spaces and a trailing line feed; it is read back trimmed.
            var doc = ResumeDoc.Create(source, "  <html>resume</html>\n", 7, "staff", 3, "company", 2, 5);
            using (var ctx = new ResumeDocEntities())
            {
                ctx.ResumeDocs.Add(doc);
                ctx.SaveChanges();
            }
            // The database assigns the id when changes are saved.
            Assert.True(doc.ResumeDocID > 0);

            // The same source laid out without spaces, tabs and line feeds hashes to the same DocHash.
            var probe = ResumeDoc.Create(source.Replace(" ", "").Replace("\n", "").Replace("\t", ""), "", 0, null, 0, null, 0, 0);
            using (var ctx = new ResumeDocEntities())
            {
                // Single fails if another row shares the hash, which the GUID in the source
                // prevents.
                var found = ctx.ResumeDocs.Where(d => d.DocHash == probe.DocHash).ToList();
                var read = Assert.Single(found);
                Assert.Equal(doc.ResumeDocID, read.ResumeDocID);
                Assert.Equal("<html>resume</html>", read.DocContent);
                Assert.Equal(64, read.DocHash.Length);
                Assert.Equal(2, read.DocSource);
                Assert.Equal(5, read.InSideSource);
                Assert.Equal("company", read.CompanyName);
                // The times are compared only to the whole second, so any fractional difference
                // after storage doesn't fail the test.
                Assert.Equal(doc.CreateTime.ToString("s"), read.CreateTime.ToString("s"));
            }
        }

        [Fact]
        public void ResumeLogIsSavedAndReadBack()
        {
            var code = Guid.NewGuid().ToString("N");
            // The arguments map in order to LogText, LogRate, LogCode, LogType and LogVersion, as
            // the assertion below reads them.
            var log = ResumeLog.Create("imported", 3, code, 1, "2.0");
            using (var ctx = new ResumeDocEntities())
            {
                ctx.ResumeLogs.Add(log);
                ctx.SaveChanges();
            }
            using (var ctx = new ResumeDocEntities())
            {
                var read = ctx.ResumeLogs.Single(l => l.ResumeLogID == log.ResumeLogID);
                Assert.Equal(new object[] { "imported", 3, code, 1, "2.0" }, new object[] { read.LogText, read.LogRate, read.LogCode, read.LogType, read.LogVersion });
                // The creation time is filled in even though the test never sets it.
                Assert.NotNull(read.LogCreateTime);
            }
        }
    }
}
