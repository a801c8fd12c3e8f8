/*
 * Attaches a credit label to a resume along with the evaluating staff member, the evaluation date
 * and the written evaluation.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ResumeCreditLabel
    {
        public int Id { get; set; }
        public int ResumeId { get; set; }
        public int CreditLabelId { get; set; }
        public int EvaluateStaffId { get; set; }
        public DateTime EvaluateDate { get; set; }
        public string EvaluateContent { get; set; }
    }
}
