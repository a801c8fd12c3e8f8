 namespace Jalnenex.HeadHunter.Model
{
    
    /// <summary>
    /// These source codes are held as string values and not as an enum.
    /// </summary>
    public class JobCandidateSourceType
    {
        /// <summary>
        /// 从猎头员推送到职位中
        /// </summary>
        public const string FromStaff = "1";

        /// <summary>
        /// 从系统自动推送到职位中
        /// 如获取简历
        /// </summary>
        public const string FromSystem = "2";

        /// <summary>
        /// 从职位招聘中申请的推送到职位中
        /// </summary>
        public const string FromJobApplication = "3";
    }
}
