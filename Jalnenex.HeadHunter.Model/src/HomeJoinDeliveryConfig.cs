using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 终端直聘联合推荐配置表
    /// </summary>
    public class HomeJoinDeliveryConfig
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }

       /// <summary>
       /// 客户ID
       /// </summary>
        public int ClientId { get; set; }

        /// <summary>
        /// 显示名称
        /// </summary>
        public string DisplayDame { get; set; }

        /// <summary>
        /// 公司人数
        /// </summary>
        public int HeadCount { get; set; }

        /// <summary>
        /// 平均职位数量
        /// </summary>
        public int AverageJobAmount { get; set; }

        /// <summary>
        /// 	联合定制比例
        /// </summary>
        public decimal JointDeliveryRatio { get; set; } 

        /// <summary>
        /// 所属行业ID
        /// </summary>
        public string Industry { get; set; }

        /// <summary>
        /// 服务年限
        /// </summary>
        public int ServiceYears { get; set; }

        /// <summary>
        /// 近三个月offer客户数量
        /// </summary>
        public int OfferCount { get; set; }

        /// <summary>
        /// offer周期
        /// </summary>
        public float OfferCycle { get; set; }

        /// <summary>
        /// 企业所在地
        /// </summary>
        public string Location { get; set; }

        /// <summary>
        /// 企业性质
        /// </summary>
        public string CompanyScale { get; set; }

        /// <summary>
        /// 状态 false-关闭
        /// </summary>
        public bool Status { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 显示展示连
        /// </summary>
        public string ShowPhoto { get; set; }

        /// <summary>
        /// 终端得分字段
        /// </summary>
        public decimal Score { get; set; }
        /// <summary>
        /// 公司性质
        /// </summary>
        public string CompanyNature { get; set; }
        /// <summary>
        /// 公司规模：初创，增长，上市，其他
        /// </summary>
        public string CompanyDirection { get; set; }

        /// <summary>
        /// Navigation to the client; ClientId holds the matching key value.
        /// </summary>
        public virtual Client Client { get; set; } 
    }
}
