using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 简历 三维认证
    /// 完成工作经历(职位阶段及评价)和教育经历认证(部分)
    /// </summary>
    public class ResumeAuthentication
    {
        /// <summary>
        /// Result of a verification run on a resume; the raw reply is stored unparsed in
        /// ResultJson.
        /// </summary>
        public int Id { get; set; }
        public int ResumeId { get; set; }
        public int StaffId { get; set; }
        /// <summary>
        /// Mobile number the verification was run against, kept with its result.
        /// </summary>
        public string MobileNumber { get; set; }
        public  string ResultJson { get; set; }
        /// <summary>
        /// 认证时间
        /// </summary>
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// 认证类型(工作、学校)
        /// </summary>
        public int AuthenticationType { get; set; }
        /// <summary>
        /// 认证人姓名
        /// </summary>
        public string Name { get; set; }
    }
}
