/*
 * Links a region to a company for the span from BeginDate to EndDate; EndDate is not nullable, so
 * an open-ended link still needs some date value.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class RegionCompanyRelation
    {
        public int Id { get; set; }
        public int RegionId { get; set; }
        public int CompanyId { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
