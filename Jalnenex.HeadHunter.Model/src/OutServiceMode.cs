namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 外快对公账户支付方式
    /// </summary>
    public class OutServiceMode
    {
        /// <summary>
        /// 无需支付，已经个税
        /// </summary>
        public const int None = 0;
        /// <summary>
        /// 公司垫付
        /// </summary>
        public const int CompaniesBearFees = 1;
        /// <summary>
        /// 员工之垫付 ,入职满1日
        /// </summary>
        public const int EmployeesBeerFees1 = 2;
        /// <summary>
        /// 员工之垫付,入职满7日
        /// </summary>
        public const int EmployeesBeerFees7 = 3;
    }
}
