/*
 * Exposes one parsed job position through the IResumeWorkAdapter methods. Position fields come
 * from the detail itself, and company fields come from its parent work record. The description
 * joins the duty and performance texts, and the industry id is looked up in
 * AdaptionHelper.IndustryMap.
 */
using System.Linq;
using System.Text;

namespace Brilavan.Adapter
{
    public class BrilavanResumeWorkAdapter : IResumeWorkAdapter
    {
        private BrilavanResumeWorkDetail swd;

        public BrilavanResumeWorkAdapter(BrilavanResumeWorkDetail swd)
        {
            this.swd = swd;
        }

        public DateRange GetDateRange()
        {
            return swd.DateRange.Value;
        }

        public string GetCompanyName()
        {
            return swd.Work.CompanyName;
        }

        public string GetJobTitle()
        {
            return swd.JobTitle;
        }

        public string GetDescription()
        {
            // Returns null only when both texts are null. A text that is non-null but blank is
            // skipped, so the result can be an empty string. Each kept text is followed by a line
            // break, so "A" and "B" give "A", a break, "B" and a break.
            if (swd.DutyDescription == null && swd.PerformanceDescription == null)
                return null;
            var sb = new StringBuilder();
            if (!string.IsNullOrWhiteSpace(swd.DutyDescription))
            {
                sb.AppendLine(swd.DutyDescription);
            }

            if (!string.IsNullOrWhiteSpace(swd.PerformanceDescription))
            {
                sb.AppendLine(swd.PerformanceDescription);
            }

            return sb.ToString();
        }

        public string GetIndustryId()
        {
            if (swd.Work.CompanyIndustry.Value == null)
                return null;

            // SingleOrDefault throws if more than one map entry has the same Code, and gives null
            // when none matches.
            var mapitem = AdaptionHelper.IndustryMap
                .SingleOrDefault(item => item.Code == swd.Work.CompanyIndustry.Value);

            return mapitem == null ? null : mapitem.JalnenexCode;
        }

        public string GetOccupationId()
        {
            return null;
        }
    }
}
