namespace Jalnenex.HeadHunter.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// 现代化沟通表记录，包括客户，职位，简历的评论记录
    /// </summary>
    public class Communication
    {
        /// <summary>
        /// One record type holds comments for clients, jobs and résumés; Type tells which entity
        /// RefId points to.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 创建人编号
        /// </summary>
        public int CreaterId { get; set; }
        /// <summary>
        /// 引用（客户，职位，简历）主键
        /// </summary>
        public int? RefId { get; set; }
        /// <summary>
        /// 创建日志
        /// </summary>
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// 具体内容
        /// </summary>
        public string Content { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 公司Id
        /// </summary>
        public int? CompanyId { get; set; }

        /// <summary>
        /// 创建人名称
        /// </summary>
        public string StaffName { get; set; }
    }
}
