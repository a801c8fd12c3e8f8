/*
 * Record linking a staff member to a company, holding each side's Id and its object reference.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 员工关联公司
    /// </summary>
    public partial class StaffRelationCompany
    {
        public int Id { get; set; }
        public int StaffId { get; set; }
        public int CompanyId { get; set; }

        public virtual Staff Staff { get; set; }
        public virtual Company Company { get; set; }
    }
}
