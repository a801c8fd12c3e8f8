/*
 * Joins one evaluation to one option and stores the level given for that option, with ids and
 * navigations for both sides.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class EmployerEvaluateOptionRelation
    {

        public int Id { get; set; }

        public int EvaluateId { get; set; }

        public int OptionId { get; set; }

        public int OptionLevel { get; set; }


        public virtual EmployerEvaluate EmployerEvaluate { get; set; }
        public virtual EmployerEvaluateOption EmployerEvaluateOption { get; set; }
    }
}
