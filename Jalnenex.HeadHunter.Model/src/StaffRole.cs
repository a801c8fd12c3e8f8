/*
 * Assigns a Role to a Staff through StaffId and RoleId, and records when the link was created and
 * by which staff Id.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;

    /// <summary>
    /// 员工角色关系
    /// </summary>
    public partial class StaffRole
    {
        public int Id { get; set; }
        public int StaffId { get; set; }
        public int RoleId { get; set; }
        public DateTime CreatedTime { get; set; }
        public int CreatedStaffId { get; set; }

        public virtual Staff Staff { get; set; }
        public virtual Role Role { get; set; }
    }
}
