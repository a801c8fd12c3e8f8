/*
 * Header of an evaluation made by a staff member. It holds the evaluator's staff, company and
 * position ids, the project and appointment ids, two timestamps, and IsAnonymity as an int rather
 * than a bool.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class LecturerEvaluatea
    {
        public int Id { get; set; }
        public int EvaluateaStaffId { get; set; }
        public int ProjectId { get; set; }
        public int EvaluateaCompanyId { get; set; }
        public int EvaluateaPositionId { get; set; }
        public System.DateTime EvaluateaTime { get; set; }
        public System.DateTime CreateTime { get; set; }
        public int AppointmentId { get; set; }
        public int IsAnonymity { get; set; }
    }
}
