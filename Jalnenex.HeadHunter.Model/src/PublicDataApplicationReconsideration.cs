/*
 * A reconsideration filed against one application detail, with creator, creation time and a read
 * flag that may be null.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class PublicDataApplicationReconsideration
    {
        public int Id { get; set; }
        public int ApplicationDetailId { get; set; }
        public bool? IsRead { get; set; }
        public DateTime CreateTime { get; set; }
        public int CreateBy { get; set; }

        public virtual PublicDataApplicationDetail PublicDataApplicationDetail { get; set; }
    }
}
