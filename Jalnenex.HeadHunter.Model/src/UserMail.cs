/*
 * Mail task tied to an optional staff member, with a validation property layered on top of the
 * base check.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class UserMail : MailTask
    {
        /// <summary>
        /// Re-runs on every read. Returns the base IsValidate message if there is one, then the
        /// message for the first missing sender field, and otherwise an empty string.
        /// </summary>
        public string IsDataValidate
        {
            get
            {
                string isValidate = IsValidate;
                if (!string.IsNullOrWhiteSpace(isValidate))
                {
                    return isValidate;
                }

                if (string.IsNullOrWhiteSpace(this.Sender))
                {
                    return "发件人姓名不能为空";
                }
                if (string.IsNullOrWhiteSpace(this.SenderAddress))
                {
                    return "发件人地址不能为空！";
                }


                return string.Empty;
            }
        }

        public int? StaffId { set; get; }
        public virtual Staff Staff { set; get; }

    }
}
