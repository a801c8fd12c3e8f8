using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Snapshot of a staff member with roles and permissions, used to move workflows.
    /// </summary>
    public class WorkflowMergeAliveStaff
    {
        /// <summary>
        /// 员工ID
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 公司ID
        /// </summary>
        public int CompanyId { get; set; }
        /// <summary>
        /// 角色ID
        /// </summary>
        public int PositionId { get; set; }

        /// <summary>
        /// 员工角色信息
        /// </summary>
        public List<WorkflowMergeAliveStaffRole> StaffRoles { get; set; }
    }


    public class WorkflowMergeAliveStaffRole
    {
        /// <summary>
        /// 员工ID
        /// </summary>
        public int StaffId { get; set; }

        /// <summary>
        /// 角色ID
        /// </summary>
        public int RoleId { get; set; }

        /// <summary>
        /// 角色
        /// </summary>
        public WorkflowMergeAliveRole Role { get; set; }
    }

    public class WorkflowMergeAliveRole
    {
        /// <summary>
        /// 角色权限集合
        /// </summary>
        public List<WorkflowMergeAlivePermission> Permissions { get; set; }

    }

    /// <summary>
    /// Holds one permission ID per entry.
    /// </summary>
    public class WorkflowMergeAlivePermission
    {
        /// <summary>
        /// 权限ID
        /// </summary>
        public int Permission { get; set; }
    }
}
