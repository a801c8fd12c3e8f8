/*
 * Associates a candidate step status, held as a string, with a credit label through CreditLabelId.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class CreditLabelCorrStep
    {
        public int Id { get; set; }

        /// <summary>
        /// 流程状态
        /// </summary>
        public string CandidateStepStatus { get; set; }

        /// <summary>
        /// 标签Id
        /// </summary>
        public int CreditLabelId { get; set; }
    }
}
