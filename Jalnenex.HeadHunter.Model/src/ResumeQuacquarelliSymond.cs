using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 简历偏好QS排名
    /// </summary>
    public class ResumeQuacquarelliSymond
    {
        /// <summary>
        /// School ranking entry used as a resume preference; Ranking is a plain int.
        /// </summary>
        public int Id { set; get; }
        /// <summary>
        /// 学校名称
        /// </summary>
        public string SchoolName { set; get; }
        /// <summary>
        /// 国家/地区
        /// </summary>
        public string Country { set; get; }
        /// <summary>
        /// 排名
        /// </summary>
        public int Ranking { set; get; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreatedTime { set; get; }
        /// <summary>
        /// Status
        /// </summary>
        public int Status { set; get; }
    }
}
