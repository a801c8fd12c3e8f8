/*
 * Client-specific tag log entry built on TagLog. The parameterless constructor sets Description to
 * empty. The full constructor chains to it, then copies staff and tag data, marks the entry
 * displayed and stamps the local time.
 */
using System;
namespace Jalnenex.HeadHunter.Model
{
    public class ClientTagLog : TagLog
    {
        public int? ClientId { get; set; }
        public virtual Client Client { get; set; }

        public ClientTagLog()
        {
            this.Description = string.Empty;
        }

        /// <summary>
        /// staff and tag must not be null, since their members are read directly. A null des is
        /// stored as empty.
        /// </summary>
        public ClientTagLog(Staff staff, string des, int level, Tag tag):this()
        {
            this.Staff = staff;
            this.StaffId = staff.StaffId;
            this.StaffName = staff.Name;
            this.Description = des ?? string.Empty;
            this.Level = level;
            this.Tag = tag;
            this.TagId = tag.Id;
            this.Display = true;
            this.CreatedTime = DateTime.Now;
        }
    }
}
