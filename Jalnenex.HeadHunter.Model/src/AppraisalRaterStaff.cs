/*
 * Attaches a named staff member to a rater step through RaterId, storing the id and a copy of the
 * name.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 模板评测人，指定人时有数据
    /// </summary>
    public class AppraisalRaterStaff
    {
        public int Id { get; set; }

        /// <summary>
        /// 评测人ID
        /// </summary>
        public int RaterStaffId { get; set; }

        /// <summary>
        /// 评测人姓名
        /// </summary>
        public string RaterStaffName { get; set; }

        /// <summary>
        /// 评测ID
        /// </summary>
        public int RaterId { get; set; }

        public AppraisalRaterStaff()
        {
        }

        /// <summary>
        /// Sets the staff id, name and step id exactly as passed, with no lookup. Id is left at 0
        /// until assigned.
        /// </summary>
        public AppraisalRaterStaff(
            int raterStaffId,
            string raterStaffName,
            int raterId)
        {
            this.RaterStaffId = raterStaffId;
            this.RaterStaffName = raterStaffName;
            this.RaterId = raterId;
        }
    }
}
