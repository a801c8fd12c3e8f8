/*
 * Holds one person contacted about a work entry, with a check that returns the first failing field
 * message or null.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class BackgroundReportWorkDetailReference
    {
        public int Id { get; set; }
        public int WorkDetailId { get; set; }
        public string Name { get; set; }
        public string PhoneNumber { get; set; }
        public string Feedback { get; set; }
        /// <summary>
        /// Not checked by IsValidate.
        /// </summary>
        public string Tongshiguanxi { set; get; }
        public virtual BackgroundReportWorkDetail BackgroundReport_WorkDetail { get; set; }
        /// <summary>
        /// 验证
        /// </summary>
        /// <returns></returns>
        public string IsValidate()
        {
            // Checks run in the order Name, PhoneNumber, Feedback, each for empty first and then
            // for length: 50, 50 and 2000 characters. An empty Name returns at once even if the
            // phone number is also empty.
            if (string.IsNullOrEmpty(Name))
            {
                return "请输入姓名";
            }
            if (Name.Length>50)
            {
                return "请保持姓名50字符内";
            }
            if (string.IsNullOrEmpty(PhoneNumber))
            {
                return "请输入电话号码！";
            }
            if (PhoneNumber.Length>50)
            {
                return "请输入电话号码50字符内";
            }
            if (string.IsNullOrEmpty(Feedback))
            {
                return "请输入证据";
            }
            if (Feedback.Length>2000)
            {
                return "证据必须小于2000字以内";
            }
            return null;
        }
    }
}
