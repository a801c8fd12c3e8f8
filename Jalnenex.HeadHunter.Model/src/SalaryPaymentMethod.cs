/*
 * Byte codes for how a salary is paid. All lists the three codes, and Salary.IsValidate rejects
 * any SalaryPaymentType not found in it.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class SalaryPaymentMethod
    {
        /// <summary>
        /// 1.银行转账
        /// </summary>
        public const byte YiHangZhuanZhang = 1;
        /// <summary>
        /// 2.现金发放
        /// </summary>
        public const byte XianJinFaFang = 2;
        /// <summary>
        /// 3.未支付
        /// </summary>
        public const byte XianJinHeWangYin = 3;

        public static readonly byte[] All = new byte[] { YiHangZhuanZhang, XianJinFaFang, XianJinHeWangYin};
    }
}
