/*
 * Holds one dated statistics row about cross-team cooperation on a job candidate. It pairs a
 * candidate side and a belong side, each with region, company and VP staff ids and names, and
 * records step status, cycle and performance and bonus amounts. Names are stored alongside the
 * ids.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class CooperationUnionDataStatic
    {
        /// <summary>
        /// Keyed by a Guid rather than an int identity like the other models.
        /// </summary>
        public Guid Id { get; set; }

        public DateTime Date { get; set; }

        /// <summary>
        /// Candidate-side organisation: region, company, staff, and the VP staff with name and
        /// gender.
        /// </summary>
        public int CandidateRegionId { get; set; }

        public string CandidateRegionName { get; set; }

        public int CandidateCompanyId { get; set; }

        public string CandidateCompanyName { get; set; }

        public int CandidateStaffId { get; set; }

        public int CandidateVPStaffId { get; set; }

        public string CandidateVPStaffName { get; set; }

        public string CandidateVPGender { get; set; }

        /// <summary>
        /// Belong-side organisation, mirroring the candidate-side fields except that there is no
        /// plain staff id.
        /// </summary>
        public int BelongRegionId { get; set; }

        public string BelongRegionName { get; set; }

        public int BelongCompanyId { get; set; }

        public string BelongCompanyName { get; set; }

        public int BelongVPStaffId { get; set; }

        public string BelongVPStaffName { get; set; }

        public string BelongVPGender { get; set; }


        public int ClientId { get; set; }

        public int JobId { get; set; }
        public int JobCandidateId { get; set; }

        /// <summary>
        /// Both the current and the previous step status are kept as strings.
        /// </summary>
        public string StepStatus { get; set; }
        public string LastStepStatus { get; set; }

        public int JobCandidateCycle { get; set; }

        /// <summary>
        /// The total and each side's share are stored as separate decimals; nothing here checks
        /// that they add up.
        /// </summary>
        public decimal PerformanceAmount { get; set; }

        public decimal BonusesAmount { get; set; }

        public decimal BelongPerformanceAmount { get; set; }

        public decimal CandidatePerformanceAmount { get; set; }

        public int DistributionId { get; set; }




    }
}
