/*
 * Income detail of an assessment, adding client, candidate, income and performance figures to
 * AssessmentDetail, with a typed Equals that compares all of them.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class IncomeAssessmentDetail : AssessmentDetail
    {
        /// <summary>
        /// Strings are compared with static string.Equals, so a null ClientName or JobCandidateName
        /// matches only a null value on the other object. A null argument returns false.
        /// </summary>
        public bool Equals(IncomeAssessmentDetail income)
        {
            if (income == null)
                return false;

            // This is an overload, chosen only when the argument's static type is
            // IncomeAssessmentDetail; an argument typed as object goes to Equals(object). The base
            // check runs first, then every field must match. Two null ClientIds compare equal
            // through lifted ==, and decimals compare by value, so 1.0m equals 1.00m.
            if (base.Equals(income)
                && ClientId == income.ClientId
                && string.Equals(ClientName, income.ClientName)
                && JobCandidateId == income.JobCandidateId
                && string.Equals(JobCandidateName, income.JobCandidateName)
                && IncomeType == income.IncomeType
                && IncomeAmount == income.IncomeAmount
                && PerformanceRatio == income.PerformanceRatio
                && PerformanceAmount == income.PerformanceAmount)
                return true;
            return false;
        }

        public int? ClientId { get; set; }

        public string ClientName { get; set; }

        public int? JobCandidateId { get; set; }

        public string JobCandidateName { get; set; }

        public byte IncomeType { get; set; }

        public Decimal IncomeAmount { get; set; }

        public Decimal PerformanceRatio { get; set; }

        public Decimal PerformanceAmount { get; set; }

        public virtual Client Client { get; set; }

        public virtual JobCandidate JobCandidate { get; set; }

        public virtual Assessment Assessment { get; set; }
    }
}
