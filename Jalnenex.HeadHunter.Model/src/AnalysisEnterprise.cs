/*
 * Describes one analysed client company, its industry, scale and narrative sections, and the job
 * analyses, match entries and framework departments tied to it. The constructor gives each
 * collection an empty HashSet, so callers can add to a new instance without null checks.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class AnalysisEnterprise
    {
        public AnalysisEnterprise()
        {
            AnalysisJobs = new HashSet<AnalysisJob>();
            MatchEnterprises = new HashSet<MatchEnterprise>();
            // MatchEnterprises and RivalAnalysisEnterprise hold the same entity type, so they are
            // two distinct relationships that must be mapped separately.
            RivalAnalysisEnterprise = new HashSet<MatchEnterprise>();
            EnterpriseFrameworkDepartments = new HashSet<EnterpriseFrameworkDepartment>();
        }

        /// <summary>
        /// ID
        /// </summary> 
        public int Id { get; set; }

        public int CreateStaffId { get; set; }

        public int ClientId { get; set; }

        public string ClientName { get; set; }

        public string Industry { get; set; }

        public string IndustryTag { get; set; }

        public int IndustryRanking { get; set; }

        public string BusinessDescription { get; set; }
        /// <summary>
        /// 0--ical  1--Listed  2--startup  3--foreign companies
        /// </summary>
        public int Scale { get; set; }

        public string HighlightTag { get; set; }

        public string ChallengeDescription { get; set; }

        public string OpportunityDescription { get; set; }

        public string FuturePlanningDescription { get; set; }

        public string IndustrySummaryDescription { get; set; }

        public string ProductsDescription { get; set; }

        public string WebUrl { get; set; }

        public DateTime CreateTime { get; set; }

        /// <summary>
        /// Each AnalysisJob points back here through its AnalysisEnterprise navigation and its
        /// EnterpriseAnalysisId.
        /// </summary>
        public virtual ICollection<AnalysisJob> AnalysisJobs { get; set; }

        public virtual ICollection<MatchEnterprise> MatchEnterprises { get; set; }

        public virtual ICollection<MatchEnterprise> RivalAnalysisEnterprise { get; set; }

        public virtual ICollection<EnterpriseFrameworkDepartment> EnterpriseFrameworkDepartments { get; set; }
    }
}
