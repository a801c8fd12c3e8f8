namespace Jalnenex.HeadHunter.Model.ExtendModel
{
    using System.Collections.Generic;
    /// <summary>
    /// A resume extended with display text and parse output. The three location and status strings
    /// use an empty string when there is no value.
    /// </summary>
    public class ResumeExtend : Resume
    {
        /// <summary>
        /// 现居地 显示文本""为空
        /// </summary>
        public string LiveLocation { get; set; }

        /// <summary>
        /// 籍贯 显示文本"" 为空
        /// </summary>
        public string NativeLocation { get; set; }

        /// <summary>
        /// 求职状态 显示文本 ""为空
        /// </summary>
        public string WorkStatus { get; set; }

        /// <summary>
        /// 期望工作地点文本
        /// </summary>
        public List<string> DesiredLocationsText { get; set; }

        /// <summary>
        /// 期望职业文本
        /// </summary>
        public List<string> DesiredOccupationsText { get; set; }

        /// <summary>
        /// 期望行业文本
        /// </summary>
        public List<string> DesiredIndustrysText { get; set; }
        /// <summary>
        /// 简历全文
        /// </summary>
        public string raw_text { get; set; }

        /// <summary>
        /// 期望职位
        /// </summary>
        public string expect_job { get; set; }
        /// <summary>
        /// 表格解析后的存储
        /// </summary>
        public string Mesoor_json { get; set; }
        /// <summary>
        /// 奖励称号信息
        /// </summary>
        public string awards_text { get; set; }

        /// <summary>
        /// Match tag lists, where each entry has a name and a weight.
        /// </summary>
        public List<RJMatchResumeType> RJMatchResumeTypes { get; set; }

        public List<RJMatchResumeIndustry> RJMatchResumeIndustrys { get; set; }

        public List<RJMatchResumeSkill> RJMatchResumeSkills { get; set; }

        public List<RJMatchResumeProfessional> RJMatchResumeProfessionals { get; set; }

        /// <summary>
        /// Raw OCR output, kept as a JSON string.
        /// </summary>
        public string OcrJson { get; set; }
    }
    /// <summary>
    /// A talent type tag. TagType 0 means a personal tag, 1 a talent portrait tag, and 2 a
    /// job-match tag.
    /// </summary>
    public class RJMatchResumeType
    {
        /// <summary>
        /// 人才类型表ID
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 人才类型名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 人才类型 0个人标签 1.人才画像个人标签 2.人岗匹配个人标签
        /// </summary>
        public int TagType { get; set; }

        /// <summary>
        /// 最后更新时间
        /// </summary>
        public System.DateTime LastUpdateDate { get; set; }

        /// <summary>
        /// 权重
        /// </summary>
        public double Weight { get; set; }

    }

    /// <summary>
    /// An industry match entry; Weight is its match weight.
    /// </summary>
    public class RJMatchResumeIndustry
    {
        /// <summary>
        /// 行业表ID
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 行业名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 最后更新时间
        /// </summary>
        public System.DateTime LastUpdateDate { get; set; }

        /// <summary>
        /// 匹配权重
        /// </summary>
        public double Weight { get; set; }
    }

    /// <summary>
    /// A skill entry linked to the resume through the skill table Id.
    /// </summary>
    public class RJMatchResumeSkill
    {
        /// <summary>
        /// 包含的技能表Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 技能名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 最后更新时间
        /// </summary>
        public System.DateTime LastUpdateDate { get; set; }

        /// <summary>
        /// 权重
        /// </summary>
        public double Weight { get; set; }
    }

    /// <summary>
    /// A professional skill entry; Id refers to the professional skill table.
    /// </summary>
    public class RJMatchResumeProfessional
    {
        /// <summary>
        /// 专业技能表Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 专业技能名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 最后更新时间
        /// </summary>
        public System.DateTime LastUpdateDate { get; set; }

        /// <summary>
        /// 权重
        /// </summary>
        public double Weight { get; set; }
    }
}
