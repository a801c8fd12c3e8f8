using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 简历仓库内数据
    /// </summary>
    public class AssistantClientDimensionDay
    {
        /// <summary>
        /// Carries the same fields as AssistantClientDimension, declared in a different order. When
        /// a field is added to one class, it must be added to the other, or copying between them
        /// drops data.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 企业ID
        /// </summary>
        public int ClientId { get; set; }
        /// <summary>
        /// 企业业务信息
        /// </summary>
        public string BusinessInformation { get; set; }
        /// <summary>
        /// 在招职位
        /// </summary>
        public string DeliverPosition { get; set; }
        /// <summary>
        /// 招聘信息
        /// </summary>
        public string RecruitmentIinformation { get; set; }
        /// <summary>
        /// 竞争对手
        /// </summary>
        public string CompetitorCompany { get; set; }
        /// <summary>
        /// 高端人才设计需求
        /// </summary>
        public string HighQualityIinformation { get; set; }
        /// <summary>
        /// 补招原因
        /// </summary>
        public string OperationalPosition { get; set; }
        /// <summary>
        /// 企业敏感点
        /// </summary>
        public string ClientFollowUp { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 在招职位详细
        /// </summary>
        public string DeliverPositionDetail { get; set; }
        /// <summary>
        /// 关联公司
        /// </summary>
        public string RelationCompany { get; set; }
        /// <summary>
        /// 客户跟进备注10字以上
        /// </summary>
        public string ActionFlowData { get; set; }

        /// <summary>
        /// 简历份数
        /// </summary>
        public string ResumeCount { get; set; }
    }
}
