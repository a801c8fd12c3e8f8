/*
 * Attaches a specific staff member to an approver step through ExamineId, keeping both the staff
 * id and a copy of the name.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 模板审核人，指定人时有数据
    /// </summary>
    public class AppraisalExamineStaff
    {
        public int Id { get; set; }

        /// <summary>
        /// 审核人ID
        /// </summary>
        public int ExamineStaffId { get; set; }

        /// <summary>
        /// 审核人姓名
        /// </summary>
        public string ExamineStaffName { get; set; }

        /// <summary>
        /// 审核ID
        /// </summary>
        public int ExamineId { get; set; }

        public AppraisalExamineStaff()
        {
        }

        /// <summary>
        /// Fills in the staff id, name and step id in that order. The name is stored as given, not
        /// looked up from the id.
        /// </summary>
        public AppraisalExamineStaff(
            int examineStaffId,
            string examineStaffName,
            int examineId)
        {
            this.ExamineStaffId = examineStaffId;
            this.ExamineStaffName = examineStaffName;
            this.ExamineId = examineId;
        }
    }
}
