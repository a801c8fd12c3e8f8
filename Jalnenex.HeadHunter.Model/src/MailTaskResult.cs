/*
 * Integer codes for a mail-sending task's outcome, with None as 0 and All listing the four codes
 * in ascending order.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 邮件发送任务结果
    /// </summary>
    public class MailTaskResult
    {
        public const int None = 0;
        public const int Successed = 1;
        public const int AccountPasswordWrong = 2;
        public const int OtherError = 3;
        public readonly static int[] All = new int[] { 
            None, Successed, AccountPasswordWrong, OtherError 
        };
    }
}
