/*
 * Defines a medal. It has a numeric Code and ParentCode, a name, a description, normal and gray
 * icons, a RuleType with MinValue, MaxValue and ConstantValue, and IsEnabled stored as an int.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    using System.Collections.Generic;
    
    public partial class Medal
    {
        /// <summary>
        /// StaffMedals starts as an empty HashSet, so staff medals can be added to a new medal
        /// without a null check.
        /// </summary>
        public Medal()
        {
            this.StaffMedals = new HashSet<StaffMedal>();
        }
    
        public int Id { get; set; }
        public int Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Icon { get; set; }
        public string GrayIcon { get; set; }
        public System.DateTime CreatedTime { get; set; }
        public int ParentCode { get; set; }
        public string Remark { get; set; }
        public int RuleType { get; set; }
        public int MinValue { get; set; }
        public int MaxValue { get; set; }
        public int ConstantValue { get; set; }
        public int IsEnabled { get; set; }
    
        public virtual ICollection<StaffMedal> StaffMedals { get; set; }
    }
}
