/*
 * Carries a logged-in staff member's current role and per-module roles for permission checks.
 * HasPermission looks first at the current Role's permission list and then at each StaffRoles
 * entry's role. HasRole accepts a match in StaffRoles or on StaffRoleId. Both read only the loaded
 * Role and StaffRoles data and query nothing further.
 */
namespace Jalnenex.HeadHunter.Model.ExtendModel
{
    using Jalnenex.HeadHunter.Model;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Staff携带Role和权限最用于登录
    /// </summary>
    public class StaffHasPermission
    {
        /// <summary>
        /// 员工Id
        /// </summary>
        public int StaffId { get; set; }

        /// <summary>
        /// 员工状态
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 所属公司Id
        /// </summary>
        public int? CompanyId { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        public string MobileNumber { get; set; }

        /// <summary>
        /// 来电号码
        /// </summary>
        public string CallTelNumber { get; set; }

        /// <summary>
        /// 当前的登录权限Id
        /// </summary>
        public int? StaffRoleId { get; set; }

        /// <summary>
        /// 持有的角色和权限
        /// </summary>
        public virtual Role Role { get; set; }

        /// <summary>
        /// 员工在不同模块下的角色和权限
        /// </summary>
        public virtual ICollection<StaffRole> StaffRoles { get; set; }

        /// <summary>
        /// 判断是否拥有该权限
        /// </summary>
        /// <param name="persmission"></param>
        /// <returns></returns>
        public bool HasPermission(int persmission)
        {
            // A null Role or null Permissions makes this half false instead of throwing.
            var currentHasPermission = Role != null && Role.Permissions != null && Role.Permissions.Any(p => p.Permission == persmission);
            // A null or empty StaffRoles yields false. Every entry must have Role and
            // Role.Permissions set, because they are read without checks.
            var crossHasPermission = StaffRoles != null && StaffRoles.Any() && StaffRoles.Any(a => a.Role.Permissions.Any(p => p.Permission == persmission));

            return currentHasPermission || crossHasPermission;
        }

        /// <summary>
        /// 判断是否拥有该角色
        /// </summary>
        /// <param name="roleId"></param>
        /// <returns></returns>
        public bool HasRole(int roleId)
        {
            // StaffRoles must be non-null here, since Any is called on it directly. A null
            // StaffRoleId never equals roleId, so only StaffRoles can match in that case.
            if (StaffRoles.Any(a => a.RoleId == roleId) || this.StaffRoleId == roleId)
            {
                return true;
            }
            else 
            {
                return false;
            }
        }
    }
}
