namespace Jalnenex.HeadHunter.Model
{
    using System;

    /// <summary>
    /// A resume saved by a client contact, with a star rating.
    /// </summary>
    public class EmployerCollectResume
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 当前联系人ID
        /// </summary>
        public int ContactId { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 简历ID
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// 客户ID
        /// </summary>
        public int ClientId { get; set; }
        /// <summary>
        /// 等级 0:未知 1: 一星 2：二星 3：三星 4：四星 5：五星
        /// </summary>
        public int ResumeLevel { get; set; }
        /// <summary>
        /// The job the collected resume is tied to.
        /// </summary>
        public int JobId { get; set; }

    }
}
