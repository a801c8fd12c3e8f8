/*
 * Holds a ratio-based fee term for a contract with an optional extra charge, and computes its text
 * and amount. The extra charge is added on top of salary × Ratio only when IsHasOtherWelfare is
 * false.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientContractRatioAmt
    {
        public int Id { get; set; }
        public int ContractId { get; set; }
        public decimal Ratio { get; set; }
        public bool IsHasOtherWelfare { get; set; }
        public Nullable<int> Type { get; set; }
        public Nullable<decimal> PayFee { get; set; }
        public int Warranty { get; set; }
        public int ContractRectifyId { get; set; }
    
        public virtual ClientContract ClientContract { get; set; }
        public virtual ContractSupervisionRectify ContractSupervisionRectify { get; set; }

        /// <summary>
        /// 获取服务费描述
        /// </summary>
        /// <returns></returns>
        public string GetServiceFeeText()
        {
            var result = "入职人选年薪的 " + (Ratio * 100).ToString() + "%";
            return result;
        }

        /// <summary>
        /// 获取服务费金额
        /// </summary>
        /// <returns></returns>
        public decimal GetServiceFee(decimal salary)
        {
            var serviceFee = salary * Ratio;
            // With IsHasOtherWelfare true, or with Type null or neither 1 nor 2, the result is
            // just salary × Ratio.
            if (!IsHasOtherWelfare)
            {
                if (Type == 1)
                {
                    if (PayFee.HasValue)
                    {
                        if (PayFee > 0)
                        {
                            // Type 1 treats PayFee as a percentage of salary. Salary 300000, Ratio
                            // 0.2 and PayFee 5 give 60000 + 15000 = 75000. A null, zero or
                            // negative PayFee adds nothing here.
                            var extraServiceFee = salary * PayFee.Value / 100;
                            serviceFee = serviceFee + extraServiceFee;
                        }
                    }
                }
                if (Type == 2)
                {
                    // Type 2 adds PayFee as a fixed amount with no sign check: PayFee 3000 turns
                    // 60000 into 63000, and a null PayFee adds 0.
                    serviceFee += PayFee ?? 0;
                }
            }
            return serviceFee;
        }
    }
}
