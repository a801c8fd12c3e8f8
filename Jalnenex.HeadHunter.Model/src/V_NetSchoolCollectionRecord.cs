/*
 * Holds the same fields as V_NetSchoolBrowserRecord, as plain properties with no logic.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class V_NetSchoolCollectionRecord
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Img { get; set; }
        public decimal Score { get; set; }
        public int ViewNum { get; set; }
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// IsTeacherStaff reads as false when unset.
        /// </summary>
        public bool IsTeacherStaff { get; set; }
        public string Teacher { get; set; }
        public int Type { get; set; }
        public DateTime RecordTime { get; set; }
        /// <summary>
        /// StaffId cannot be null, so an unset value reads as 0.
        /// </summary>
        public int StaffId { get; set; }

    }
}
