/*
 * Stores a staff id with position and company ids and the local time at which the record was
 * built.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ResumeStaffRepeatRecord
    {
        public ResumeStaffRepeatRecord(int staffId, int? positionId, int? companyId)
        {
            this.StaffId = staffId;
            // A null position or company id is stored as 0, because both properties are
            // non-nullable ints.
            this.PositionId = !positionId.HasValue ? 0 : positionId.Value;
            this.CompanyId = !companyId.HasValue ? 0 : companyId.Value;
            this.CreatedTime = DateTime.Now;
        }
        public int Id { get; set; }
        public int StaffId { get; set; }
        public int PositionId { get; set; }
        public int CompanyId { get; set; }
        public DateTime CreatedTime { get; set; }
    }
}
