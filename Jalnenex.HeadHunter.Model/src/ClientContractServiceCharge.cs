/*
 * Holds how a contract charges its service fee and maps the numeric Type to a display label.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientContractServiceCharge
    {
        public int Id { get; set; }
        public int ContractId { get; set; }

        /// <summary>
        /// 0:按薪资区间收费 1:按职位定额收费 2:按固定比例收费 3:按交付数量收费 4:按到面数量收费
        /// </summary>
        public int Type { get; set; }

        public virtual ClientContract ClientContract { get; set; }

        /// <summary>
        /// 获取金额类型(收费标准类型)文本
        /// </summary>
        /// <returns></returns>
        public string GetAmountTypeText()
        {
            // Type is compared against captial.NewClientContractPriceType members one at a time.
            // The label depends on which member matches, not on the order the checks are written
            // in.
            if (Type == (int)captial.NewClientContractPriceType.PricingByPosition)
            {
                return "按职位定额收费";
            }
            else if (Type == (int)captial.NewClientContractPriceType.FeeBySalarySections)
            {
                return "按薪资区间收费";
            }
            else if (Type == (int)captial.NewClientContractPriceType.FeeByFixedRatio)
            {
                return "按固定比例收费";
            }
            else if (Type == (int)captial.NewClientContractPriceType.FeeByDeliveryNumber)
            {
                return "按交付数量收费";
            }
            else if (Type == (int)captial.NewClientContractPriceType.FeeBySurface)
            {
                return "按到面数量收费";
            }
            else
            {
                // A Type matching none of the five members yields an empty string rather than an
                // exception, so callers get a blank label for unknown codes.
                return "";
            }
        }
    }
}
