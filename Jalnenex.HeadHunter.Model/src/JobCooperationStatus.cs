/*
 * Defines the cooperation status codes as int constants and turns a code into its display text.
 */
using System.Web;

namespace Jalnenex.HeadHunter.Model
{
    public class JobCooperationStatus
    {
        public JobCooperationStatus()
        {

        }
        public const int NotHandle =        0;   //暂未处理
        public const int InCooperation =    1;   //合作中
        public const int Finish =           2;   //完成合作
        public const int Reject =           3;   //拒绝合作
        public const int Ended =            4;   //邀请到期结束
        public static string GetStatusName(int status)
        {
            string name = string.Empty;
            // Finish and Ended share one label. A code outside 0 to 4 matches no case and returns
            // an empty string.
            switch (status)
            {
                case NotHandle:
                    name = "邀请中";
                    break;
                case InCooperation:
                    name = "合作中";
                    break;
                case Finish:
                case Ended:
                    name = "已完成";
                    break;
                case Reject:
                    name = "拒绝";
                    break;
            }
            return name;
        }

        /// <summary>
        /// Holds only Finish, so a filter built from it leaves out Ended, even though both show the
        /// same label.
        /// </summary>
        public static int[] QueryFinish = new int[] { JobCooperationStatus.Finish };
    }
}
