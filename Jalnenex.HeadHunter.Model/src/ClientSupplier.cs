using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Accounting counterparty record for either a client or a supplier.
    /// </summary>
    public class ClientSupplier
    {
        /// <summary>
        /// 往来单位类型
        /// </summary>
        public enum CorrespondentUnitTypeEnum
        {
            /// <summary>
            /// 客户
            /// </summary>
            Client,
            /// <summary>
            /// 供应商
            /// </summary>
            Supplier,
        }

        public int Id { get; set; }

        public string Code { get; set; }

        /// <summary>
        /// 客户、供应商类型
        /// 0：客户
        /// 1：供应商
        /// </summary>
        public int Category { get; set; }

        /// <summary>
        /// 供应商ID
        /// </summary>
        public int SupplierId { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public int ClientId { get; set; }

        /// <summary>
        /// 供应商名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public int CreatedStaffId { get; set; }

        /// <summary>
        /// 创建人公司ID
        /// </summary>
        public int CreatedCompanyId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }

        /// <summary>
        /// 银行名称
        /// </summary>
        public string BankName { get; set; }
        public string OpeningBankName { get; set; }
        /// <summary>
        ///银行账户号码
        /// </summary>
        public string BankAccountNumber { get; set; }
        /// <summary>
        /// 银行账户名称
        /// </summary>
        public string BankAccountName { get; set; }
        /// <summary>
        /// 设置U8编码
        /// </summary>
        /// <returns></returns>
        public string SetU8CCode()
        {
            // Call only after Id is assigned. For example, Id 123 gives "0100000123", while Id 0
            // gives "0100000000".
            Code = "01" + string.Format("{0:d8}", this.Id);
            return Code;
        }

        /// <summary>
        /// ClientId greater than 0 means client (Category 0). Anything else means supplier (1),
        /// matching the order of CorrespondentUnitTypeEnum.
        /// </summary>
        public void UpdateCategory()
        {
            if (this.ClientId > 0)
            {
                this.Category = 0;
                return;
            }
            else
            {
                this.Category = 1;
                return;
            }
        }
    }
}
