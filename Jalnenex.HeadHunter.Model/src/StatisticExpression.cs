/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
namespace Jalnenex.HeadHunter.Model {
    using System.ComponentModel.DataAnnotations;
    using System.Linq.Expressions;

    public class StatisticExpression {
        public StatisticExpression() {
        }
    }
}
