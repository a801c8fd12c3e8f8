/*
 * Attaches a role to the regulation given by RegulationId, keeping the role's name beside its Id;
 * CreatTime and Type are set by callers.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class RegulationRole
    {
        public int Id { get; set; }
        public int RegulationId { get; set; }
        public int RoleId { get; set; }
        public string RoleName { get; set; }
        public DateTime CreatTime { get; set; }
        /// <summary>
        /// 用于数据交换role记录增加类型
        /// </summary>
        public int Type { get; set; }
    }
}
