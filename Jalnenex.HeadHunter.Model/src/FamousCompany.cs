using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 知名企业客户表
    /// </summary>
    public class FamousCompany
    {
        /// <summary>
        /// 自增
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 企业名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 类型：1-国际知名公司
        /// </summary>
        public int Type { get; set; }
    }
}
