/*
 * An uploaded file's key, name, uploader and upload time, plus the StaffFileCorrelation rows that
 * link it to staff.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class StaffFile
    {
        /// <summary>
        /// Starts StaffFileCorrelations as an empty HashSet so the collection is not null on a new
        /// object.
        /// </summary>
        public StaffFile()
        {
            StaffFileCorrelations = new HashSet<StaffFileCorrelation>();
        }
        public int Id { get; set; }

        public string FileKey { get; set; }

        public string FileName { get; set; }

        public DateTime UploadTime { get; set; }

        public int UploadStaffId { get; set; }

        public virtual ICollection<StaffFileCorrelation> StaffFileCorrelations { get; set; }
    }
}
