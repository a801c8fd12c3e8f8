using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 对方公司别名表
    /// </summary>
    public class ClientRelation
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 客户ID
        /// </summary>
        public int ClientId { get; set; }
        /// <summary>
        /// 对方公司名称
        /// </summary>
        public string RelationClientName { get; set; }
        /// <summary>
        /// 对应公司别名
        /// </summary>
        public string RelationClientAlias { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 状态：0 不是客户 1 好客户 2 潜力客户
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 是否删除 0 未删除 1 已删除
        /// </summary>
        public int IsDelete { get; set; }
        /// <summary>
        /// 删除人ID
        /// </summary>
        public int DeleteStaffId { get; set; }
        /// <summary>
        /// 删除时间
        /// </summary>
        public DateTime DaleteTime { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTIme { get; set; }
        /// <summary>
        /// 客户编码
        /// </summary>
        public string U8CCode { get; set; }
    }
}
