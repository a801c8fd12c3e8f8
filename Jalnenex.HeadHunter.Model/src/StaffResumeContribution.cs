/*
 * Holds one staff member's contribution score on a resume. UpdateStaffContribution recomputes that
 * score, and every other staff member's score on the same resume, from the resume's contribution
 * logs.
 */
namespace Jalnenex.HeadHunter.Model {
    using System;
    using System.Linq;

    public class StaffResumeContribution {
        public StaffResumeContribution() {
        }

        public StaffResumeContribution(int staffId, Resume resume, int contribution) {
            this.StaffId = staffId;
            this.Resume = resume;
            this.Contribution = contribution;
            // Contribution and ContributionV1 start equal, and UpdateStaffContribution keeps them
            // equal.
            this.ContributionV1 = contribution;
            this.CreatedTime = DateTime.Now;
            this.LastUpdatedTime = DateTime.Now;
        }
        /// <summary>
        /// 更新贡献值
        /// </summary>
        public void UpdateStaffContribution() {
            this.Contribution = this.Resume.ResumeContributionLogs.Where(s => s.EditStaffId == StaffId && s.IsLapse == 0)
                                   .Sum(s => s.ContributionV1);
            this.ContributionV1 = this.Contribution;
            foreach (var row in this.Resume.StaffResumeContributions) {
                // Rows for this staff member are skipped, since they were recomputed above.
                if (row.StaffId != this.StaffId) {
                    row.Contribution = this.Resume.ResumeContributionLogs.Where(s => s.EditStaffId == row.StaffId && s.IsLapse == 0)
                                          .Sum(s => s.ContributionV1);
                    row.ContributionV1 = row.Contribution;
                }
            }

        }

        public int StaffId { get; set; }
        public int ResumeId { get; set; }
        public int Contribution { get; set; }
        public DateTime CreatedTime { get; set; }
        public DateTime LastUpdatedTime { get; set; }
        public int ContributionV1 { get; set; }
        public virtual Resume Resume { get; set; }
        public virtual Staff Staff { get; set; }
    }
}
