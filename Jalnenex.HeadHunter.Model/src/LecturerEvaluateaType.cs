/*
 * Names an evaluation type. ParentType refers to another type id, and EvaluateType may be null.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class LecturerEvaluateaType
    {
        public int Id { get; set; }
        public string TypeName { get; set; }
        public System.DateTime CreatTime { get; set; }
        public int ParentType { get; set; }
        public Nullable<int> EvaluateType { get; set; }
    }
}
