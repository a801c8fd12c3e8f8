using System;
using HeadHunter.TalentIndex;

namespace HeadHunter.TalentIndex
{
    /// <summary>
    /// CV管理服务端数据模型
    /// </summary>
    public class ManageTalentIndexDocument
    {
        /// <summary>
        /// 简历Id
        /// </summary>
        public Int32 Id { get; set; }

        /// <summary>
        /// 名字
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public String GenderId { get; set; }

        /// <summary>
        /// 职位
        /// </summary>
        public String JobTitle { get; set; }

        /// <summary>
        /// 期望年薪
        /// </summary>
        public Int32 DesiredSalary { get; set; }

        /// <summary>
        /// CV状态
        /// </summary>
        public Int32? Status { get; set; }

        /// <summary>
        /// 变动状态
        /// </summary>
        public Int32? TalentCareerStatus { get; set; }

        /// <summary>
        /// Plain field, not a property, unlike its neighbours; it is filled from the index field
        /// fenzhantuijianstatus when the admin list maps results. Code that reflects over
        /// properties only, such as some serializers or binders, will not see it.
        /// </summary>
        public Int32 FenzhanTuijianStatus;
        /// <summary>
        /// 自我描述
        /// </summary>
        public String Description { get; set; }

        /// <summary>
        /// 负责人姓名
        /// </summary>
        public String CreatedStaffName { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        public String CompanyName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }

        /// <summary>
        /// 期望行业
        /// </summary>
        public String DesiredIndustry { get; set; }

        /// <summary>
        /// 审核人姓名
        /// </summary>
        public String CheckStaffName { get; set; }

        /// <summary>
        /// 伯乐拒绝原因
        /// </summary>
        public String BohuiReason { get; set; }

        /// <summary>
        /// 伯乐推荐状态
        /// </summary>
        public Int32 TuijianStatus { get; set; }

        /// <summary>
        /// 伯乐推荐时间
        /// </summary>
        public DateTime TuijianTime { get; set; }

        /// <summary>
        /// 被伯乐拒绝状态
        /// </summary>
        public Int32 BohuiStatus { get; set; }
    }
}
