/*
 * Consultant is a consultant profile built from a Staff and linked to order tags through
 * Consultant_TagRelation rows. ConsultantAssessment extends Assessment with consultant score
 * parts. Its InitTotalScore folds those parts, plus a resume penalty that AsteriskResumeNum eases,
 * into a TotalScore between 0 and 100. The component scores must be filled before InitTotalScore
 * is called, because it reads them.
 */
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class Consultant
    {
        /// <summary>
        /// The tag set is created up front so tag relations can be added without a null check.
        /// </summary>
        public Consultant()
        {
            Consultant_TagRelation = new HashSet<Consultant_TagRelation>();
        }

        /// <summary>
        /// st must not be null. Name, English first name and company are copied from the staff,
        /// with empty strings for missing text and 0 for a missing CompanyId. StaffId stays 0 here
        /// because only the Staff navigation is set. Hot starts at 10, Status at 1, and the profile
        /// is enabled.
        /// </summary>
        public Consultant(Staff st)
        {
            Consultant_TagRelation = new HashSet<Consultant_TagRelation>();
            Staff = st;
            Name = st.Name;
            Hot = 10;
            EnFirstname = st.EnFirstname ?? string.Empty;
            CompanyName = st.Company == null ? string.Empty : st.Company.CompanyName ?? string.Empty;
            Company = st.Company;
            CompanyId = st.CompanyId.GetValueOrDefault();
            Status = 1;
            Enabled = true;
            CreatedTime = System.DateTime.Now;
        }

        public int Id { get; set; }

        public int StaffId { get; set; }

        public string Name { get; set; }

        public string EnFirstname { get; set; }

        public int CompanyId { get; set; }

        public string CompanyName { get; set; }

        public int Hot { get; set; }

        public int Status { get; set; }

        public bool Enabled { get; set; }

        public System.DateTime CreatedTime { get; set; }

        public virtual Company Company { get; set; }

        public virtual Staff Staff { get; set; }

        public virtual ICollection<Consultant_TagRelation> Consultant_TagRelation { get; set; }
    }

    public class ConsultantAssessment : Assessment
    {
        public decimal? CPerformanceAmount { get; set; }
        public decimal? CPerformanceScore { get; set; }
        public decimal? CPerformanceJigeAmount { get; set; }
        public decimal? CPerformanceDabiaoAmount { get; set; }
        public decimal? CAssisstantAvgScore { get; set; }
        public decimal? CAssisstantAvgScoreScore { get; set; }
        public int? CLiushiNumber { get; set; }
        public decimal? CLiushiScore { get; set; }
        public int? CBDQianyueNumber { get; set; }
        public decimal? CBDQianyueScore { get; set; }
        public int? CResumeScore { get; set; }
        public int? CDabiaoResumeTotal { get; set; }

        /// <summary>
        /// There are three cases. A performance score of 100 with a resume score of 0 gives exactly
        /// 100. A performance score of 100 with a negative resume score gives 100 plus the eased
        /// penalty and ignores the other parts. Every other case sums all parts with the eased
        /// penalty and clamps the result to 0 to 100.
        /// </summary>
        public void InitTotalScore()
        {
            const int maxResumeTotalScore = 100;
            var rs = CResumeScore;
            // rs == 0 and rs < 0 are both false when rs is null, so a null resume score reaches
            // the last branch, where rs.Value throws. CResumeScore and the other parts read there
            // must therefore be set.
            if (CPerformanceScore == maxResumeTotalScore
                && rs == 0)
            {
                TotalScore = 100;
            }
            else if (CPerformanceScore == maxResumeTotalScore && rs < 0)
            {
                // Each AsteriskResumeNum cancels 2 points of penalty but never makes it positive.
                // For example, rs -10 with 3 gives -4 and a TotalScore of 96, while rs -10 with 6
                // gives 0.
                if (AsteriskResumeNum > 0)
                {
                    rs = rs + AsteriskResumeNum*2;
                    rs = rs > 0 ? 0 : rs;
                }
                TotalScore = CPerformanceScore.Value + rs.Value;
            }
            else
            {
                if (rs < 0 && AsteriskResumeNum > 0)
                {
                    rs = rs + AsteriskResumeNum*2;
                    rs = rs > 0 ? 0 : rs;
                }

                // Example: 60 + 10 + 5 + 5 + (-4) = 76. Positive resume scores are added
                // unchanged, and a performance score of 100 with a positive resume score also
                // lands here.
                var d = CPerformanceScore.Value +
                        CAssisstantAvgScoreScore.Value +
                        CBDQianyueScore.Value +
                        CLiushiScore.Value +
                        rs.Value;

                if (d < 0)
                {
                    d = 0;
                }

                // A sum of 110 becomes 100, and a negative sum has already been raised to 0.
                TotalScore = d >= 100 ? maxResumeTotalScore : d;
            }
        }
    }
}
