/*
 * Holds the fee and warranty terms for one job entry in a contract and turns them into a fee
 * amount or display text. Each public method first picks a branch from the contract template type.
 * Company, SuperCompany and CommitteeCompany take the company branch, and every other value,
 * unknown ones included, takes the Rpo branch. Inside a branch, Type decides whether Ratio or
 * Multiple is applied or the fixed Amount is used. WarrantyType decides the unit of Warranty.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientContractJobAmount
    {
        public int Id { get; set; }
        public int ContractId { get; set; }
        public string Name { get; set; }
        public decimal Amount { get; set; }
        public System.DateTime CreatTime { get; set; }
        public int Warranty { get; set; }
        public int Type { get; set; }
        public decimal Ratio { get; set; }
        public decimal Multiple { get; set; }
        public int WarrantyType { get; set; }
        public int ContractRectifyId { get; set; }
    
        public virtual ClientContract ClientContract { get; set; }
        public virtual ContractSupervisionRectify ContractSupervisionRectify { get; set; }

        /// <summary>
        /// Returns text such as 入职人选年薪的 25.00% or 8000元. The template type only selects which of
        /// the two private formatters runs.
        /// </summary>
        public string GetServiceFeeText(int contractTemplateType)
        {
            var result = string.Empty;

            if (contractTemplateType == (int)ContractTemplateType.Company ||
                contractTemplateType == (int)ContractTemplateType.SuperCompany ||
                contractTemplateType == (int)ContractTemplateType.CommitteeCompany)
            {
                result = GetCompanyServiceFeeText();
            }
            else
            {
                result = GetRpoServiceFeeText();
            }

            return result;
        }

        /// <summary>
        /// 获取企业猎头-基本职位合同服务费文本
        /// </summary>
        /// <returns></returns>
        private string GetCompanyServiceFeeText()
        {
            var result = string.Empty;
            // The company branch tests only for the Ratio code; every other Type, unknown codes
            // included, falls through to the fixed Amount.
            if (Type == (int)CompanyClientContractServiceChargeType.Ratio)
            {
                // Ratio is shown as a percentage after multiplying by 100. Decimal keeps the
                // operand scale, so 0.25 becomes 25.00 and the text reads 入职人选年薪的 25.00%.
                // Formatting follows the current culture.
                result += "入职人选年薪的 " + (Ratio * 100).ToString() + "%";
            }
            else
            {
                result += Amount.ToString() + "元";
            }
            return result;
        }

        /// <summary>
        /// 获取猎聘外包-基本职位合同服务费文本
        /// </summary>
        /// <returns></returns>
        private string GetRpoServiceFeeText()
        {
            string result = string.Empty;
            if (Type == (int)RpoClientContractServiceChargeType.Ratio)
            {
                // Multiple is inserted as it stands, so Multiple 2 gives 按入职人选月薪的2倍.
                result = string.Format("按入职人选月薪的{0}倍", Multiple);
            }
            else
            {
                result = string.Format("{0}元", Amount);
            }
            return result;
        }

        /// <summary>
        /// Computes the fee for one hire from a salary. It splits by template type and Type the
        /// same way as GetServiceFeeText, so the amount and its text always come from the same
        /// branch.
        /// </summary>
        public decimal GetServiceFee(decimal salary, int contractTemplateType)
        {
            if (contractTemplateType == (int)ContractTemplateType.Company ||
                contractTemplateType == (int)ContractTemplateType.SuperCompany ||
                contractTemplateType == (int)ContractTemplateType.CommitteeCompany)
            {
                return GetCompanyServiceFee(salary);
            }
            return GetRpoServiceFee(salary);
        }

        /// <summary>
        /// 企业猎头服务费
        /// </summary>
        /// <param name="salary"></param>
        /// <returns></returns>
        private decimal GetCompanyServiceFee(decimal salary)
        {
            if (Type == (int)CompanyClientContractServiceChargeType.Ratio)
            {
                // Example: salary 400000 with Ratio 0.25 gives 100000.
                return salary * Ratio;
            }
            return Amount;
        }

        /// <summary>
        /// 猎聘外包服务费
        /// </summary>
        /// <param name="salary"></param>
        /// <returns></returns>
        private decimal GetRpoServiceFee(decimal salary)
        {
            if (Type == (int)RpoClientContractServiceChargeType.Ratio)
            {
                // The salary is divided by 10000 before Multiple is applied, so salary 200000 with
                // Multiple 1.5 gives 20 × 1.5 = 30. Any other Type returns Amount and ignores the
                // salary.
                return salary / 10000 * Multiple;
            }
            return Amount;
        }

        /// <summary>
        /// Returns the warranty period as text: always months for the company branch, and months or
        /// days for the Rpo branch.
        /// </summary>
        public string GetWarrantyText(int contractTemplateType)
        {
            var result = string.Empty;

            if (contractTemplateType == (int)ContractTemplateType.Company ||
                contractTemplateType == (int)ContractTemplateType.SuperCompany ||
                contractTemplateType == (int)ContractTemplateType.CommitteeCompany)
            {
                result = GetCompanyWarranty();
            }
            else
            {
                result = GetRpoWarranty();
            }

            return result;
        }
        /// <summary>
        /// 企业猎头质保期
        /// </summary>
        /// <returns></returns>
        private string GetCompanyWarranty()
        {
            return string.Format("{0}个月", this.Warranty);
        }

        /// <summary>
        /// 猎聘外包质保期
        /// </summary>
        /// <returns></returns>
        private string GetRpoWarranty()
        {
            // Only WarrantyType 1 gives months. Any other value gives days, so Warranty 3 with
            // WarrantyType 0 reads 3天.
            if (WarrantyType == 1)
            {
                return string.Format("{0}个月", this.Warranty);
            }
            else
            {
                return string.Format("{0}天", this.Warranty);
            }
        }
    }
}
