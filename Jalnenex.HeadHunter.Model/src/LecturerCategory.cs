/*
 * Describes a lecturer category with a name, Level, ParentId, Sort and an optional CId. Unlike
 * LectureCourseCategory, it also carries an IsInnerLecture flag.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class LecturerCategory
    {
        public int Id { get; set; }
        public string CategoryName { get; set; }
        public int Level { get; set; }
        public int ParentId { get; set; }
        public System.DateTime CreateTime { get; set; }
        public bool IsInnerLecture { get; set; }
        public int Sort { get; set; }
        public Nullable<int> CId { get; set; }
    }
}
