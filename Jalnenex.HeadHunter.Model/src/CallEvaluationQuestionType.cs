/*
 * Attaches one integer question type to a call evaluation through the CEId value.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class CallEvaluationQuestionType
    {
        public int Id { get; set; }
        public int CEId { get; set; }
        public int CEQuestionType { get; set; }
        public virtual CallEvaluation CallEvaluation { get; set; }
    }
}
