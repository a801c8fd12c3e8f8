namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// String codes, while Salary.SalaryType is a byte with the same 0, 1 and 2 meanings.
    /// </summary>
    public class SalaryType
    {
        /// <summary>
        /// 未定义
        /// </summary>
        public const string Undefined = "0";
        /// <summary>
        /// 税前
        /// </summary>
        public const string Shuiqian = "1";
        /// <summary>
        /// 税后
        /// </summary>
        public const string Shuihou = "2";
    }
}
