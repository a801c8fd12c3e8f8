/*
 * Lists one staff member to be appraised under a template, keeping the id and a copy of the name.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 考评人员表
    /// </summary>
    public class AppraisalStaff
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 员工ID
        /// </summary>
        public int StaffId { get; set; }

        /// <summary>
        /// 员工姓名
        /// </summary>
        public string StaffName { get; set; }

        /// <summary>
        /// 模板ID
        /// </summary>
        public int TemplateId { get; set; }

        public AppraisalStaff()
        {
        }

        /// <summary>
        /// The template id comes last in the signature. The name is stored as passed, not derived
        /// from staffId.
        /// </summary>
        public AppraisalStaff(
            int staffId,
            string staffName,
            int templateId)
        {
            this.StaffId = staffId;
            this.StaffName = staffName;
            this.TemplateId = templateId;
        }
    }
}
