/*
 * Looks up sites by id, by URL name and by id list through SiteHelper; an unknown id or URL name
 * gives site 1.
 */
using System.Linq;
using HeadHunter.WebSites;
using Xunit;

namespace HeadHunter.Tests
{
    public class SiteTests
    {
        [Fact]
        public void SitesAreFoundByIdByUrlAndByIdList()
        {
            Assert.Equal("上海", SiteHelper.GetSiteById(3).Name);
            Assert.Equal(5, SiteHelper.GetSiteByUrl("shenzhen").SiteId);
            // Data order, not argument order; unknown ids are dropped.
            Assert.Equal(new[] { 2, 5 }, SiteHelper.GetSites(new[] { 5, 99, 2 }).Select(s => s.SiteId).ToArray());
        }

        [Fact]
        public void UnknownIdOrUrlFallsBackToTheMainSite()
        {
            Assert.Equal(1, SiteHelper.GetSiteById(99).SiteId);
            // The lookup is case-sensitive: "Beijing", with a capital, is not matched.
            Assert.Equal(1, SiteHelper.GetSiteByUrl("Beijing").SiteId);
        }
    }
}
