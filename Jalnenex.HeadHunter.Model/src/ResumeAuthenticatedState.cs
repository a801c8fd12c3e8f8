namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 简历认证状态
    /// </summary>
    public class ResumeAuthenticatedState
    {
        /// <summary>
        /// 待认证
        /// </summary>
        public const int ToBeCertified = 0;
        /// <summary>
        /// 认证通过
        /// </summary>
        public const int AuthenticationOk = 1;
        /// <summary>
        /// 认证未通过
        /// </summary>
        public const int AuthenticationError = 2;
    }
}
