/*
 * Models one department in a tree of departments that belongs to an enterprise analysis, linking
 * to its parent department, its child departments and its staff through navigation properties.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class EnterpriseFrameworkDepartment
    {
        /// <summary>
        /// Sets the owning enterprise, the parent and the name, and stamps local time. Unlike the
        /// parameterless constructor, it leaves Children and EnterpriseFrameworkStaffs null.
        /// </summary>
        public EnterpriseFrameworkDepartment(int eaId, int? parent, string deptName)
        {
            this.EnterpriseAnalysisId = eaId;
            this.CreateTime = DateTime.Now;
            this.ParentId = parent;
            this.Name = deptName;
        }

        public EnterpriseFrameworkDepartment()
        {
            this.Children = new HashSet<EnterpriseFrameworkDepartment>();
            this.EnterpriseFrameworkStaffs = new HashSet<EnterpriseFrameworkStaff>();
        }

        public int Id { get; set; }

        public int EnterpriseAnalysisId { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Null means the department has no parent; Parent and Children navigate this same link.
        /// </summary>
        public int? ParentId { get; set; }

        public DateTime CreateTime { get; set; }

        public virtual AnalysisEnterprise AnalysisEnterprise { get; set; }

        public virtual ICollection<EnterpriseFrameworkDepartment> Children { get; set; }

        public virtual EnterpriseFrameworkDepartment Parent { get; set; }

        public virtual ICollection<EnterpriseFrameworkStaff> EnterpriseFrameworkStaffs { get; set; }
    }
}
