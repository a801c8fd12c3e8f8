/*
 * Abstract, so only derived classes are created; each row links a Tag and a Staff and carries a
 * level, time, Display flag and description.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public abstract partial class TagLog
    {
        public int Id { get; set; }
        public int TagId { get; set; }
        public int StaffId { get; set; }
        public string StaffName { get; set; }
        public int Level { get; set; }
        public System.DateTime CreatedTime { get; set; }
        public bool Display { get; set; }
        public string Description { get; set; }

        public virtual Staff Staff { get; set; }
        public virtual Tag Tag { get; set; }
    }
}
