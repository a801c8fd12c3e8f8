namespace Jalnenex.HeadHunter.Model {
    using System.ComponentModel.DataAnnotations;
    using System.Linq.Expressions;
    using Jalnenex.HeadHunter.Common;

    public class StatisticExpression {
        public StatisticExpression() {
        }
    }
}
