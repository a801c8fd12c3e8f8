/*
 * Holds a resume file as raw bytes with its file name, plus the Staff records linked to it.
 */
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class StaffResume
    {
        /// <summary>
        /// Starts Staffs as an empty HashSet so the collection is not null on a new object.
        /// </summary>
        public StaffResume()
        {
            this.Staffs = new HashSet<Staff>();
        }

        public int Id { get; set; }
        public byte[] Data { get; set; }
        public string Filename { get; set; }

        public virtual ICollection<Staff> Staffs { get; set; }
    }
}
