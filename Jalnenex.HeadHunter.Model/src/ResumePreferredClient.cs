using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 简历偏好客户
    /// </summary>
    public class ResumePreferredClient
    {
        /// <summary>
        /// Preferred client for a resume; the flag fields are ints, not bools.
        /// </summary>
        public int Id { set; get; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string ClientName { set; get; }
        /// <summary>
        /// 项目
        /// </summary>
        public string Product { set; get; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { set; get; }
        /// <summary>
        /// Status
        /// </summary>
        public int Status { set; get; }
        /// <summary>
        /// 是否是世界500强公司
        /// </summary>
        public int IsTop500 { set; get; }
        /// <summary>
        /// 普通自然人=0//国企控股=1股份有限公司=2//有限责任公司=3
        /// </summary>
        public int StockType { set; get; }
        /// <summary>
        /// 是否小巨人企业0=不是1=是
        /// </summary>
        public  int IsLittleGiant { set; get; }
    }
}
