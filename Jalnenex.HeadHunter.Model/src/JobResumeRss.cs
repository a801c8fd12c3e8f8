using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 职位搜索条件
    /// </summary>
    public class JobResumeRss
    {
        /// <summary>
        /// 自增ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 常用搜索名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 常用搜索得分
        /// </summary>
        public int Score { get; set; }

        /// <summary>
        /// 关联的职位ID
        /// </summary>
        public int JobId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }

        /// <summary>
        /// 创建人ID
        /// </summary>
        public int CreatedStaffId { get; set; }

        /// <summary>
        /// 创建人姓名
        /// </summary>
        public string CreaterStaffName { get; set; }

        /// <summary>
        /// Query参数
        /// </summary>
        public string Query { get; set; }



        /// <summary>
        /// CreatedTime takes local time when the object is built. Every other field keeps its type
        /// default until set.
        /// </summary>
        public JobResumeRss()
        {
            CreatedTime = DateTime.Now;
        }

        public virtual Job Job { get; set; }
    }
}
