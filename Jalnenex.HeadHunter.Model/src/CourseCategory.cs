/*
 * Holds one node of a course category tree, given by ParentId and Level, with a name, sort order
 * and optional CId.
 */
using System;

namespace Jalnenex.HeadHunter.Model {
    public class CourseCategory {
        public int Id { get; set; }
        public int ParentId { get; set; }
        public int Level { get; set; }
        public string Name { get; set; }
        public DateTime CreateTime { get; set; }
        public int Sort { get; set; }
        public int? CId { get; set; }
    }
}
