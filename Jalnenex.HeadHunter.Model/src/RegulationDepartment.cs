/*
 * Attaches a department to the regulation given by RegulationId, keeping the department's name
 * beside its Id; CreatTime and Type are set by callers.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class RegulationDepartment
    {
        public int Id { get; set; }
        public int RegulationId { get; set; }
        public int DepartmentId { get; set; }
        public string DepartmentName { get; set; }
        public DateTime CreatTime { get; set; }
        /// <summary>
        /// 用于数据交换role记录增加类型
        /// </summary>
        public int Type { get; set; }
    }
}
