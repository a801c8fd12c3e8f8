/*
 * Defines the assessment record that ties a staff member to a leader with a performance factor,
 * plus a query filter for records in assessment. Each constructor derives Status from Factor, 1
 * when Factor is non-zero and 0 otherwise, and recomputes it whenever it changes Factor.
 * StandardPerformanceAmount reads the loaded Staff navigation to scale salary by Factor and a
 * position-dependent coefficient.
 */
namespace Jalnenex.HeadHunter.Model {
    using System;
    using System.Linq;

    public static class StaffAssessmentMemberExtension {
        /// <summary>
        /// Keeps only rows whose Status is 1, the same value as StaffAssessmentMemberStatus.Kaohe.
        /// </summary>
        public static IQueryable<StaffAssessmentMember> ValidateStaffAssessment(this IQueryable<StaffAssessmentMember> query) {
            return query.Where(s => s.Status == 1);
        }
    }

    public class StaffAssessmentMember {
        public StaffAssessmentMember() {
            // The field initialiser leaves Factor at 0 when this runs, so Status always starts as
            // 0 here; the chained constructors recompute Status after they set Factor.
            Status = Factor != 0 ? 1 : 0;
            JoinTime = DateTime.Now;
        }

        public StaffAssessmentMember(Staff staff, int leaderId)
            : this() {
            // The factor is derived from the staff member's entry time; staff must be non-null.
            var factor = new AssistantFactor(staff.EntryTime);
            this.StaffId = staff.StaffId;
            this.StaffName = staff.Name;
            this.LeaderId = leaderId;
            // Replaces whatever Factor the parameterless constructor saw, so Status is derived
            // again from this value.
            this.Factor = factor.GetFactory();
            this.Status = this.Factor != 0 ? 1 : 0;
        }

        public StaffAssessmentMember(Staff staff, int leaderId, int factor)
            : this(staff, leaderId) {
            // An explicit factor overrides the entry-time factor from the chained constructor;
            // passing 0 leaves Status at 0.
            this.Factor = factor;
            this.Status = this.Factor != 0 ? 1 : 0;
        }

        /// <summary>
        /// Requires Staff to be loaded. For example, TotalSalary 5000, Factor 1 and coefficient 4
        /// give 20000.
        /// </summary>
        public decimal StandardPerformanceAmount {
            get {
                decimal desertCoefficient;
                //正常绩效
                if (!(this.StaffId == this.LeaderId) && this.Staff.PositionId != (int)PositionEnum.ResearchAssociate) {
                    desertCoefficient = new decimal(4);
                }
                else {
                    desertCoefficient = new decimal(4.5);
                }

                return Staff.TotalSalary * this.Factor * desertCoefficient;
            }
        }

        public int Id { get; set; }
        public int? StaffId { get; set; }
        public string StaffName { get; set; }
        public int? LeaderId { get; set; }
        public DateTime JoinTime { get; set; }
        public int Factor { get; set; }
        public int Status { get; set; }
        public virtual Staff LeaderStaff { get; set; }
        public virtual Staff Staff { get; set; }
    }

    /// <summary>
    /// Status codes for StaffAssessmentMember. Only value 1 passes ValidateStaffAssessment.
    /// </summary>
    public class StaffAssessmentMemberStatus {
        public const int BuKaohe = 0;
        public const int Kaohe = 1;
    }
}
