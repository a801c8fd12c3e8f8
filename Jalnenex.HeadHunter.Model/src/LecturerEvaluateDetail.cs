/*
 * One item of an evaluation. EvaluateId and EvaluateType identify it, Level holds an integer and
 * Remark holds optional text.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class LecturerEvaluateDetail
    {
        public int Id { get; set; }
        public int EvaluateId { get; set; }
        public int EvaluateType { get; set; }
        public int Level { get; set; }
        public string Remark { get; set; }
        public System.DateTime CreateTime { get; set; }
    }
}
