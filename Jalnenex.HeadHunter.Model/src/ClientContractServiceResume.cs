/*
 * Holds one fee tier for a contract's resume-based terms and turns it into a fee amount or display
 * text. Each public method picks its branch from the contract template type. Company, SuperCompany
 * and CommitteeCompany use the company branch, and all other values, unknown ones included, use
 * the Rpo branch. Type chooses a salary-based figure or the fixed Amount, and WarrantyType chooses
 * the unit of Warranty. MinFee and the nullable MaxFee are whole numbers here and no method reads
 * them.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientContractServiceResume
    {
        public int Id { get; set; }
        public int ClientContractId { get; set; }
        public int ServiceFeeLevel { get; set; }
        public int MinFee { get; set; }
        public Nullable<int> MaxFee { get; set; }
        public decimal Ratio { get; set; }
        public int Warranty { get; set; }
        public int Type { get; set; }
        public decimal Amount { get; set; }
        public int SectionType { get; set; }
        public decimal Multiple { get; set; }
        public int WarrantyType { get; set; }
        public int ContractRectifyId { get; set; }
    
        public virtual ClientContract ClientContract { get; set; }
        public virtual ContractSupervisionRectify ContractSupervisionRectify { get; set; }

        /// <summary>
        /// Produces text such as 入职人选年薪的 15.00% or 3000元. The template type only selects which
        /// private formatter runs.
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
        /// 获取企业猎头-简历合同服务费文本
        /// </summary>
        /// <returns></returns>
        private string GetCompanyServiceFeeText()
        {
            var result = string.Empty;
            // Only the Ratio code gives a percentage; every other Type, unknown codes included,
            // shows Amount.
            if (Type == (int)CompanyClientContractServiceChargeType.Ratio)
            {
                // Ratio 0.15 becomes 15.00 after the ×100 because decimal keeps the operand scale,
                // so the text reads 入职人选年薪的 15.00%. Formatting follows the current culture.
                result += "入职人选年薪的 " + (Ratio * 100).ToString() + "%";
            }
            else
            {
                result += Amount.ToString() + "元";
            }
            return result;
        }

        /// <summary>
        /// 获取猎聘外包-简历合同服务费文本
        /// </summary>
        /// <returns></returns>
        private string GetRpoServiceFeeText()
        {
            string result = string.Empty;
            if (Type == (int)RpoClientContractServiceChargeType.Ratio)
            {
                // Multiple is inserted as it stands: Multiple 1 gives 按入职人选月薪的1倍.
                result = string.Format("按入职人选月薪的{0}倍", Multiple);
            }
            else
            {
                result = string.Format("{0}元", Amount);
            }
            return result;
        }

        /// <summary>
        /// Uses the same template and Type split as GetServiceFeeText, so the fee and its text
        /// always come from the same branch.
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
                // Example: salary 200000 with Ratio 0.15 gives 30000.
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
                // The salary is divided by 10000 before Multiple is applied, so 250000 with
                // Multiple 3 gives 25 × 3 = 75. A non-Ratio Type returns Amount whatever the
                // salary.
                return salary / 10000 * Multiple;
            }
            return Amount;
        }

        /// <summary>
        /// Returns the warranty text: always months for the company branch, and months or days for
        /// the Rpo branch.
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
            // Only WarrantyType 1 gives months. Any other value gives days, so Warranty 30 with
            // WarrantyType 0 reads 30天.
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
