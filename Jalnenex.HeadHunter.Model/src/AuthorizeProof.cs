using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 授权证明 （录入单）
    /// </summary>
    public partial class AuthorizeProof
    {
        #region Model

        /// <summary>
        /// This is a data record only. Number, the print count, is never checked here.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// 打印份数
        /// </summary>
        public int Number { get; set; }

        /// <summary>
        /// 开据人ID
        /// </summary>
        public int ProofStaffId { get; set; }

        /// <summary>
        /// 持证人ID
        /// </summary>
        public int StaffId { get; set; }

        /// <summary>
        /// 对方公司名称
        /// </summary>
        public string ClientName { get; set; }

        /// <summary>
        ///  持证人姓名(别名）
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 身份证号
        /// </summary>
        public string IdentityNo { get; set; }

        /// <summary>
        /// 持证人性别
        /// </summary>
        public int Gender { get; set; }

        /// <summary>
        /// 交易方式
        /// </summary>
        public string Transaction { get; set; }

        /// <summary>
        /// 离职公司名称
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// 开据日期
        /// </summary>
        public DateTime ProofTime { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// VP姓名
        /// </summary>
        public string VPName { get; set; }
        #endregion
    }
}
