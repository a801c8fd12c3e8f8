namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 邮箱账户类型
    /// </summary>
    public class MailAccountType
    {
        /// <summary>
        /// 无邮箱
        /// </summary>
        public const int None = 0;

        /// <summary>
        /// @jalnenex.cn
        /// </summary>
        public const int JalnenexDotCN = 1;

        /// <summary>
        /// @jalnenex.com
        /// </summary>
        public const int JalnenexDotCom = 2;

        /// <summary>
        /// @jalnenex.com.cn
        /// </summary>
        public const int JalnenexDotComCN = 3;

        /// <summary>
        /// @jalnenex.net
        /// </summary>
        public const int JalnenexDotNET = 4;

        /// <summary>
        /// @jalnenex.cc
        /// </summary>
        public const int JalnenexDotCC = 5;

        /// <summary>
        /// These codes are not in All or AllOfUserful.
        /// </summary>
        public const int MailJalnenexCom=6;
        public const int Mail2JalnenexCom = 7;
        public const int Mail3JalnenexCom = 8;
        public MailAccountType()
        {
        }

        /// <summary>
        /// 所有
        /// </summary>
        public readonly static int[] All = new int[] {
            None,
            JalnenexDotCN,
            JalnenexDotCom
        };

        /// <summary>
        /// 所有可用的（除了None之外）
        /// </summary>
        public readonly static int[] AllOfUserful = new int[]{
            JalnenexDotCN,
            JalnenexDotCom
        };
    }
}
