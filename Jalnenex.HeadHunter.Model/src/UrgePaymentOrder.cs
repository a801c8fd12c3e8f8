/*
 * Validates an urge-payment order by running the base IsValidate checks first, then requiring the
 * breach date and breach clause.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class UrgePaymentOrder : PaymentOrderBase
    {
        /// <summary>
        /// Returns the first failure message found, or an empty string when all checks pass.
        /// Whitespace-only breach fields count as missing.
        /// </summary>
        public string IsDataValidate()
        {
            string resultStr = IsValidate();
            if (!string.IsNullOrEmpty(resultStr))
            {
                return resultStr;
            }

            if (string.IsNullOrWhiteSpace(this.BreachDate))
            {
                return "请输入违约期限！";
            }

            if (string.IsNullOrWhiteSpace(this.BreachClause))
            {
                return "请输入违约条款！";
            }

            return string.Empty;
        }
        /// <summary>
        /// 违约条款
        /// </summary>
        public string BreachClause { get; set; }
        /// <summary>
        /// 违约期限
        /// </summary>
        public string BreachDate { get; set; }
    }
}
