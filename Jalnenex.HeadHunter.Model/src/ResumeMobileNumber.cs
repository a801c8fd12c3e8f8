/*
 * Holds one mobile number of a resume as a contact, with an optional area id and code, and starts
 * with IsMember false.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ResumeMobileNumber : ResumeContact
    {
        public ResumeMobileNumber()
        {
            IsMember = false;
        }

        public string MobileNumber { get; set; }

        public int? PhoneAreaId { get; set; }

        public string PhoneAreaCode { get; set; }

        public virtual Resume Resume { get; set; }
    }
}
