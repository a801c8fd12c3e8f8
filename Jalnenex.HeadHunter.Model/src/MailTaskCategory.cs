/*
 * Integer codes for the category of a mail-sending task; All lists all four codes, with None
 * placed last.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 邮件发送任务分类
    /// </summary>
    public class MailTaskCategory
    {
        public const int None = 0;
        public const int Candidate = 1;
        public const int Client = 2;
        public const int Colleage = 3;

        public readonly static int[] All = new int[] { 
            Candidate, Client, Colleage, None
        };
    }
}
