/*
 * Describes a lecture course category. ParentId refers to another category, Level and Sort are
 * plain integers, and CId may be null.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class LectureCourseCategory
    {
        public int Id { get; set; }
        public int ParentId { get; set; }
        public string CategoryName { get; set; }
        public int Level { get; set; }
        public System.DateTime CreateTime { get; set; }
        public int Sort { get; set; }
        public Nullable<int> CId { get; set; }
    }
}
