/*
 * Data class for an uploaded attachment: its file name, owner, type, counters and video duration.
 * The file itself is kept in a separate Attachment2Data object, and collections link the
 * attachment to the Job, Absence, ExpendApplication, Stock and Attachment2Log rows that refer to
 * it.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 附件表
    /// </summary>
    public partial class Attachment2
    {
        /// <summary>
        /// All five collections start empty, so links can be added before the entity is loaded.
        /// </summary>
        public Attachment2()
        {
            this.Jobs = new HashSet<Job>();
            this.Absences = new HashSet<Absence>();
            this.ExpendApplications = new HashSet<ExpendApplication>();
            this.Stocks = new HashSet<Stock>();
            this.Attachment2Log = new HashSet<Attachment2Log>();
        }

        // Primitive properties
        public int Id { get; set; }

        public DateTime CreatedTime { get; set; }

        public string Filename { get; set; }

        public Nullable<int> OwnerStaffId { get; set; }

        public Nullable<int> Type { get; set; }

        public Nullable<int> HotCount { get; set; }

        public string Remark { get; set; }

        // 视频时长（单位：秒）
        public Nullable<int> Duration { get; set; }

        // Navigation properties
        public virtual Attachment2Data Attachment2Data { get; set; }

        public virtual Staff OwnerStaff { get; set; }

        public virtual ICollection<Job> Jobs { get; set; }

        public virtual ICollection<Absence> Absences { get; set; }

        public virtual ICollection<ExpendApplication> ExpendApplications { get; set; }

        public virtual ICollection<Stock> Stocks { get; set; }

        public virtual ICollection<Attachment2Log> Attachment2Log { get; set; }

        /// <summary>
        /// 后缀名
        /// </summary>
        public string ExpandedName
        {
            get
            {
                // Path.GetExtension keeps the dot, so "cv.pdf" gives ".pdf"; a name without an
                // extension gives an empty string and a null Filename gives null.
                return Path.GetExtension(this.Filename);
            }
        }

    }

}
