namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 银行类型
    /// </summary>
    public class BankCategory
    {
        /// <summary>
        /// 标识
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 银行类型序列
        /// </summary>
        public string No { get; set; }
        /// <summary>
        /// 银行内容
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 助记码
        /// </summary>
        public string MnemonicCode { get; set; }
    }
}
