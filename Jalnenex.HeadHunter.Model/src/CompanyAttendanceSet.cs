/*
 * Stores one company's attendance settings: TimeSpan windows for the working day and the noon
 * break, exemption counts and outsourcing options. It is linked to Company through CompanyId and
 * the Company reference.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class CompanyAttendanceSet
    {
        public int Id { get; set; }
        public int CompanyId { get; set; }

        public System.TimeSpan AttFromTime { get; set; }
        public System.TimeSpan AttEndTime { get; set; }

        public System.TimeSpan NoonFromTime { get; set; }
        public System.TimeSpan NoonEndTime { get; set; }

        public int ExemptCount { get; set; }
        public int ExemptRange { get; set; }
        public bool IsOutSourceService { get; set; }
        public int OutServiceMode { get; set; }

        public virtual Company Company { get; set; }

        /// <summary>
        /// Copies the time windows, the exemption settings and IsOutSourceService from new_data.
        /// Id, CompanyId and Company stay unchanged, so the record keeps its identity and its
        /// owner.
        /// </summary>
        public void Update(CompanyAttendanceSet new_data)
        {
            this.AttFromTime = new_data.AttFromTime;
            this.AttEndTime = new_data.AttEndTime;

            this.NoonFromTime = new_data.NoonFromTime;
            this.NoonEndTime = new_data.NoonEndTime;

            this.ExemptCount = new_data.ExemptCount;
            this.ExemptRange = new_data.ExemptRange;
            this.IsOutSourceService = new_data.IsOutSourceService;
        }
    }
}
