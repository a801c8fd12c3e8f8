/*
 * Integer codes for whether a mail-sending task is New (0) or Processed (1); All lists both.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 邮件发送任务状态
    /// </summary>
    public class MailTaskStatus
    {
        public const int New = 0;
        public const int Processed = 1;
        public readonly static int[] All = new int[] { 
            New, Processed
        };
    }
}
