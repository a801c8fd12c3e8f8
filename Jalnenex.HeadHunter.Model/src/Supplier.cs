using System;

namespace Jalnenex.HeadHunter.Model
{
    public class Supplier
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 开户银行
        /// </summary>
        public string BankName { get; set; }
        /// <summary>
        /// 开户银行(图片识别结果)
        /// </summary>
        public string OpeningBankName { get; set; }
        /// <summary>
        /// 银行账号
        /// </summary>
        public string BankAccountNumber { get; set; }
        /// <summary>
        /// 银行账户名称
        /// </summary>
        public string BankAccountName { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public int CreatedStaffId { get; set; }
        /// <summary>
        /// 创建人归属分公司
        /// </summary>
        public int CreateCompanyId { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// U8C生成的供应商编号
        /// </summary>
        public string U8CCode { get; set; }

        /// <summary>
        /// The code is "03" followed by Id padded to 8 digits; e.g. Id 123 gives "0300000123". Call
        /// this only after Id is assigned, or the code is built from 0.
        /// </summary>
        public string SetU8CCode()
        {
            this.U8CCode = "03" + string.Format("{0:d8}", this.Id);
            return U8CCode;
        }
    }
}
