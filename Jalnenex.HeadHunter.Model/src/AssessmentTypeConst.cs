/*
 * Integer codes for assessment types, with 0 (None) meaning no type.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class AssessmentTypeConst
    {
        public const int None = 0;
        public const int AssistantAssessment = 1;
        public const int InternConsultantAssessment = 2;
        public const int ConsultantAssessment = 3;

    }
}
