/*
 * Attaches a company to the regulation given by RegulationId, storing the company's name beside
 * its Id; CreatTime and Type are set by callers.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
   public class RegulatioinCompany
    {
        public int Id { get; set; }
        public int RegulationId { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public DateTime CreatTime { get; set; }
        /// <summary>
        /// 用于数据交换role记录增加类型
        /// </summary>
        public int Type { get; set; }
    }
}
