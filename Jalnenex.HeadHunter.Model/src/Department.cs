using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 部门
    /// </summary>
    public class Department
    {
        /// <summary>
        /// Collections start empty so callers can add without null checks.
        /// </summary>
        public Department()
        {
            Staffs = new HashSet<Staff>();
            Suggestions = new HashSet<Suggestion>();
            ExpendApplicationShares = new HashSet<ExpendApplicationShare>();
        }
        /// <summary>
        /// 主键
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// 部门编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 上一级的部门Id
        /// </summary>
        public int ParentId { get; set; }
        /// <summary>
        /// 上一级的部门Code
        /// </summary>
        public string ParentCode { get; set; }
        /// <summary>
        /// 上一级的部门名称
        /// </summary>
        public string ParentName { get; set; }
        /// <summary>
        /// 类别
        /// </summary>
        public int Category { get; set; }
        /// <summary>
        /// 主管的Id
        /// </summary>
        public int MajordomoStaffId { get; set; }
        /// <summary>
        /// 经理的Id
        /// </summary>
        public int ManagerStaffId { get; set; }
        /// <summary>
        /// 副总裁
        /// </summary>
        public int VicePresidentStaffId { get; set; }

        /// <summary>
        /// Virtual navigations allow Entity Framework lazy loading.
        /// </summary>
        public virtual ICollection<Staff> Staffs { get; set; }
        public virtual ICollection<Suggestion> Suggestions { get; set; }
        public virtual ICollection<ExpendApplicationShare> ExpendApplicationShares { get; set; }
    }
}
