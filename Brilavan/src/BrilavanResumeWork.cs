/*
 * Holds one company entry of a resume's work history: the company fields and the positions held
 * there.
 */
using System.Collections.Generic;

namespace Brilavan
{
    public class BrilavanResumeWork
    {
        public BrilavanResumeWork()
        {
            // Starts as an empty list, so the parser can add positions without a null check.
            this.Details = new List<BrilavanResumeWorkDetail>();
        }
        public KeyValuePair<string, DateRange> DateRange { get; set; }

        public string CompanyName { get; set; }

        public string CompanyDescription { get; set; }

        public string CompanyNature { get; set; }

        public string CompanySize { get; set; }

        public KeyValuePair<string, string> CompanyIndustry { get; set; }

        public List<BrilavanResumeWorkDetail> Details{get;set;}
    }
}
