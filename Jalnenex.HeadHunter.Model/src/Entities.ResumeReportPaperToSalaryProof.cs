using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 简历报告论文表
    /// </summary>
    public class ResumeReportPaper
    {
        /// <summary>
        /// 写真编号
        /// </summary>
        public int PaperId { get; set; }

        /// <summary>
        /// 简历报告编号
        /// </summary>
        public int? ResumeReportId { get; set; }

        /// <summary>
        /// 写真内容
        /// </summary>
        public string PaperContent { get; set; }

        /// <summary>
        /// 简历报告
        /// </summary>
        public virtual ResumeReport ResumeReport { get; set; }
    }

    /// <summary>
    /// 简历报告分享日志表
    /// </summary>
    public class ResumeReportShareLog
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 分享员工编号
        /// </summary>
        public int ShareStaffId { get; set; }

        /// <summary>
        /// 简历报告编号
        /// </summary>
        public int ResumeReportId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 分享时间
        /// </summary>
        public DateTime? ShareTime { get; set; }

        /// <summary>
        /// 有效时长
        /// </summary>
        public int EffectiveTime { get; set; }

        /// <summary>
        /// 失效时间
        /// </summary>
        public DateTime? ExpireTime { get; set; }

        /// <summary>
        /// 唯一标识
        /// </summary>
        public string Identification { get; set; }

        /// <summary>
        /// 是否已查看
        /// </summary>
        public bool IsView { get; set; }

        /// <summary>
        /// 分享链接
        /// </summary>
        public string ShareLink { get; set; }
    }

    /// <summary>
    /// 简历报告技能
    /// </summary>
    public class ResumeReportSkill
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 简历报告编号
        /// </summary>
        public int ResumeReportId { get; set; }

        /// <summary>
        /// 标签名称
        /// </summary>
        public string TagTitle { get; set; }

        /// <summary>
        /// 掌握程度编号
        /// </summary>
        public byte ProficiencyId { get; set; }
    }

    /// <summary>
    /// 简历请求表
    /// </summary>
    public class ResumeRequest
    {
        /// <summary>
        /// The constructor is empty because this type has no collection navigations to initialize.
        /// </summary>
        public ResumeRequest()
        {

        }

        /// <summary>
        /// 简历编码
        /// </summary>
        public string ResumeCode { get; set; }
        /// <summary>
        /// 请求员工
        /// </summary>
        public int? Requester { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// 是否处理
        /// </summary>
        public bool IsProcessed { get; set; }
        /// <summary>
        /// 员工
        /// </summary>
        public virtual Staff Staff { get; set; }
    }

    /// <summary>
    /// 简历技能表
    /// </summary>
    public class ResumeSkill
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 个人简历编号
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// 专业技能名称
        /// </summary>
        public string ProfessionalSkillName { get; set; }
        /// <summary>
        /// 专业技能等级
        /// </summary>
        public int ProfessionalSkillLevel { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int SortOrder { get; set; }
        /// <summary>
        /// 简历
        /// </summary>
        public virtual Resume Resume { get; set; }
    }

    /// <summary>
    /// 简历订阅模板日志表
    /// </summary>
    public class ResumeSubscribeTemplateLog
    {
        /// <summary>
        /// 日志编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 模板HTML
        /// </summary>
        public string Html { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// 员工编号
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 职位信息编号
        /// </summary>
        public int JobId { get; set; }
        /// <summary>
        /// 类型（1：单个简历，2：简历推荐）
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 是否发送
        /// </summary>
        public bool IsSend { get; set; }
        /// <summary>
        /// 邮箱地址
        /// </summary>
        public string Email { get; set; }
    }

    /// <summary>
    /// 简历标签关系表
    /// </summary>
    public class ResumeTagRelation
    {
        /// <summary>
        /// 关系编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 个人简历编号
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// 简历标签编号
        /// </summary>
        public int ResumeTagId { get; set; }
        /// <summary>
        /// 简历标签名称
        /// </summary>
        public string ResumeTagName { get; set; }
        /// <summary>
        /// 平均评定等级
        /// </summary>
        public decimal AvgLevel { get; set; }
        /// <summary>
        /// 评定人数
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 简历
        /// </summary>
        public virtual Resume Resume { get; set; }
        /// <summary>
        /// 简历标签
        /// </summary>
        public virtual ResumeTag ResumeTag { get; set; }
    }

    /// <summary>
    /// 年终奖金质保期计算表
    /// </summary>
    public class RewardWarrantyDetail
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 奖金发放日志编号
        /// </summary>
        public int RewardlogId { get; set; }
        /// <summary>
        /// 质保月
        /// </summary>
        public int Month { get; set; }
        /// <summary>
        /// 可算奖金的质保业绩
        /// </summary>
        public decimal WarrantyPerformance { get; set; }
        /// <summary>
        /// 可算奖金的质保奖金额度
        /// </summary>
        public decimal WarrantyBonusesAmount { get; set; }
        /// <summary>
        /// 不可算奖金的质保业绩
        /// </summary>
        public decimal NotWarrantyPerformance { get; set; }
        /// <summary>
        /// 不可算奖金的质保奖金额度
        /// </summary>
        public decimal NotWarrantyBonusesAmount { get; set; }
        /// <summary>
        /// 期末工资奖金发放日志
        /// </summary>
        public virtual FinalSalaryRewardLog FinalSalaryRewardLog { get; set; }
    }

    /// <summary>
    /// AI职位文章内容的记录
    /// </summary>
    public class RJHumanPositionAIContentRecord
    {
        /// <summary>
        /// A content record can own both job and résumé interpretations. Both collections start
        /// empty so a new record can be enumerated or added to without a null check.
        /// </summary>
        public RJHumanPositionAIContentRecord()
        {
            // Job records point back here through ContentRecordId. Items added to this set before
            // saving are linked to this record.
            this.RJHumanPositionAIJobRecords = new HashSet<RJHumanPositionAIJobRecord>();
            // Résumé records are kept apart from job records even though both hang off the same
            // content record. Type on this record tells which one is expected.
            this.RJHumanPositionAIResumeRecords = new HashSet<RJHumanPositionAIResumeRecord>();
        }
    
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 职位信息编号
        /// </summary>
        public int ListId { get; set; }
        /// <summary>
        /// AI类型 1.人岗画像AI解读职位 2.人岗画像AI解读简历 
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public long CreateDate { get; set; }
    
        /// <summary>
        /// This navigation is virtual, so a proxy can load it on first access when lazy loading is
        /// on. Touching it after the context is disposed can then fail.
        /// </summary>
        public virtual ICollection<RJHumanPositionAIJobRecord> RJHumanPositionAIJobRecords { get; set; }
        /// <summary>
        /// This is virtual for the same reason. It is filled only with résumé interpretations that
        /// share this record's Id.
        /// </summary>
        public virtual ICollection<RJHumanPositionAIResumeRecord> RJHumanPositionAIResumeRecords { get; set; }
    }

    /// <summary>
    /// AI职位画像的评估记录
    /// </summary>
    public class RJHumanPositionAIJobAssessmentRecord
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// AI解读内容编号
        /// </summary>
        public int ContentRecordId { get; set; }
        /// <summary>
        /// 简历Id
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 评估描述
        /// </summary>
        public string Assessment { get; set; }
        /// <summary>
        /// 是否已删除
        /// </summary>
        public bool IsDelete { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public long CreateDate { get; set; }
        /// <summary>
        /// 分数
        /// </summary>
        public int Score { get; set; }
    
        /// <summary>
        /// This is the parent job interpretation for the assessment. ContentRecordId on this class
        /// holds the matching key value.
        /// </summary>
        public virtual RJHumanPositionAIJobRecord RJHumanPositionAIJobRecord { get; set; }
    }

    /// <summary>
    /// AI职位画像的职位类型
    /// </summary>
    public class RJHumanPositionAIJobCategory
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// AI职位记录编号
        /// </summary>
        public int AIJobId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// LastUpdateDate is a long, like CreateDate elsewhere in these AI tables, not a DateTime.
        /// Comparing it with DateTime fields needs an explicit conversion.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// AI职位画像的行业
    /// </summary>
    public class RJHumanPositionAIJobIndustryCategory
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// AI职位记录编号
        /// </summary>
        public int AIJobId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// This is a numeric update stamp with the same long form as the other AI tag tables.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// AI职位专业技能
    /// </summary>
    public class RJHumanPositionAIJobProfessionalSkill
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// AI职位记录编号
        /// </summary>
        public int AIJobId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// This is a numeric update stamp stored as a long, not a DateTime.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// AI职位画像的项目经历
    /// </summary>
    public class RJHumanPositionAIJobProjectExperience
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// AI职位记录编号
        /// </summary>
        public int AIJobId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// This is a numeric update stamp stored as a long, not a DateTime.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// AI职位记录
    /// </summary>
    public class RJHumanPositionAIJobRecord
    {
        /// <summary>
        /// Assessments start as an empty set, so a new job record can collect them before it is
        /// saved.
        /// </summary>
        public RJHumanPositionAIJobRecord()
        {
            // Assessments carry their own IsDelete flag, so this set can hold soft-deleted rows.
            // Callers filter on that flag when listing.
            this.RJHumanPositionAIJobAssessmentRecords = new HashSet<RJHumanPositionAIJobAssessmentRecord>();
        }
    
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// AI内容记录编号
        /// </summary>
        public int ContentRecordId { get; set; }
        /// <summary>
        /// 文件地址
        /// </summary>
        public string FileUrl { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 人设
        /// </summary>
        public string Portrait { get; set; }
        /// <summary>
        /// 职位信息编号
        /// </summary>
        public int JobId { get; set; }
        /// <summary>
        /// 职位内容
        /// </summary>
        public string JobContent { get; set; }
        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsDelete { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public long CreateDate { get; set; }
        /// <summary>
        /// 是否加载专业技能等标签
        /// </summary>
        public bool IsLoadTags { get; set; }
    
        /// <summary>
        /// This is the owning content record. It is virtual so it can be loaded on demand.
        /// </summary>
        public virtual RJHumanPositionAIContentRecord RJHumanPositionAIContentRecord { get; set; }
        /// <summary>
        /// This lists every assessment linked to this job record, whether or not it is deleted.
        /// </summary>
        public virtual ICollection<RJHumanPositionAIJobAssessmentRecord> RJHumanPositionAIJobAssessmentRecords { get; set; }
    }

    /// <summary>
    /// AI职位软性职能
    /// </summary>
    public class RJHumanPositionAIJobSoftSkill
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// AI职位记录编号
        /// </summary>
        public int AIJobId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// This is a numeric update stamp stored as a long, not a DateTime.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// AI职位画像的主要职能
    /// </summary>
    public class RJHumanPositionAIJobWorkContent
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// AI职位记录编号
        /// </summary>
        public int AIJobId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// This is a numeric update stamp stored as a long, not a DateTime.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// AI简历&岗位屏蔽记录
    /// </summary>
    public class RJHumanPositionAIResumeAndJobShieldRecord
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 简历Id
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// 员工Id
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 屏蔽职位Id
        /// </summary>
        public int ShiledJobId { get; set; }
        /// <summary>
        /// 是否喜欢
        /// </summary>
        public bool Like { get; set; }
    }

    /// <summary>
    /// AI简历解读的评估记录
    /// </summary>
    public class RJHumanPositionAIResumeAssessmentRecord
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// AI解读内容编号
        /// </summary>
        public int ContentRecordId { get; set; }
        /// <summary>
        /// 职位信息编号
        /// </summary>
        public int JobId { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 评估描述
        /// </summary>
        public string Assessment { get; set; }
        /// <summary>
        /// 是否已删除
        /// </summary>
        public bool IsDelete { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public long CreateDate { get; set; }
        /// <summary>
        /// 分数
        /// </summary>
        public int Score { get; set; }
    
        /// <summary>
        /// This is the parent résumé interpretation for the assessment. The link goes through
        /// ContentRecordId.
        /// </summary>
        public virtual RJHumanPositionAIResumeRecord RJHumanPositionAIResumeRecord { get; set; }
    }

    /// <summary>
    /// AI简历解读的职位类型
    /// </summary>
    public class RJHumanPositionAIResumeCategory
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 简历Id
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// This is a numeric update stamp. These résumé tag rows are keyed by ResumeId and not by
        /// an AI record Id.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// AI简历解读的行业
    /// </summary>
    public class RJHumanPositionAIResumeIndustryCategory
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 简历Id
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// This is a numeric update stamp stored as a long.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// AI简历解读的专业技能
    /// </summary>
    public class RJHumanPositionAIResumeProfessionalSkill
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 简历Id
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// This is a numeric update stamp stored as a long.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// AI简历解读的项目经验
    /// </summary>
    public class RJHumanPositionAIResumeProjectExperience
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 简历Id
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// This is a numeric update stamp stored as a long.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// AI简历记录
    /// </summary>
    public class RJHumanPositionAIResumeRecord
    {
        /// <summary>
        /// Assessments start as an empty set, so a new résumé record can collect them before it is
        /// saved.
        /// </summary>
        public RJHumanPositionAIResumeRecord()
        {
            // As with job records, soft-deleted assessments stay in this set until they are
            // filtered out.
            this.RJHumanPositionAIResumeAssessmentRecords = new HashSet<RJHumanPositionAIResumeAssessmentRecord>();
        }
    
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// AI内容记录编号
        /// </summary>
        public int ContentRecordId { get; set; }
        /// <summary>
        /// 文件地址
        /// </summary>
        public string FileUrl { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 人设
        /// </summary>
        public string Portrait { get; set; }
        /// <summary>
        /// 简历Id
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// 职位内容
        /// </summary>
        public string ResumeContent { get; set; }
        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsDelete { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public long CreateDate { get; set; }
        /// <summary>
        /// 文件解析是否完成
        /// </summary>
        public int ResumeStatus { get; set; }
        /// <summary>
        /// 简历解析的结果
        /// </summary>
        public string ResumeAnalysis { get; set; }
        /// <summary>
        /// 是否加载专业技能等标签
        /// </summary>
        public bool IsLoadTags { get; set; }
    
        /// <summary>
        /// This is the owning content record. It is virtual so it can be loaded on demand.
        /// </summary>
        public virtual RJHumanPositionAIContentRecord RJHumanPositionAIContentRecord { get; set; }
        /// <summary>
        /// This holds every assessment for this résumé record, including ones flagged IsDelete.
        /// </summary>
        public virtual ICollection<RJHumanPositionAIResumeAssessmentRecord> RJHumanPositionAIResumeAssessmentRecords { get; set; }
    }

    /// <summary>
    /// AI简历解读的软性技能
    /// </summary>
    public class RJHumanPositionAIResumeSoftSkill
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 简历Id
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// This is a numeric update stamp stored as a long.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// AI简历解读工作内容
    /// </summary>
    public class RJHumanPositionAIResumeWorkContent
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 简历Id
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// This is a numeric update stamp stored as a long.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// AI职位记录
    /// </summary>
    public class RJMatchAIContentDetailRecord
    {
        /// <summary>
        /// 职位&人才AI匹配记录编号
        /// </summary>
        public int RJMatchAIContentRecordId { get; set; }
        /// <summary>
        /// AI职位&人才匹配记录
        /// </summary>
        public string AIContent { get; set; }
    }

    /// <summary>
    /// AI职位&人才&简历模板匹配的内容记录
    /// </summary>
    public class RJMatchAIContentRecord
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 简历编号
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// 职位信息编号
        /// </summary>
        public int JobId { get; set; }
        /// <summary>
        /// 原类型ID(1:职位&人才评估 2:个人匹配 3:简历推荐评估,101:职位&人才简历模板匹配 ,102:个人简历模板匹配, 103:简历推荐简历模板匹配 104:个人简历模板匹配)
        /// </summary>
        public int TypeId { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public long CreateDate { get; set; }
    }

    /// <summary>
    /// 公共的AI内容记录
    /// </summary>
    public class RJMatchCommonAIContentDetailRecord
    {
        /// <summary>
        /// AI内容记录ID
        /// </summary>
        public int RJMatchCommonAIContentRecordId { get; set; }
        /// <summary>
        /// AI内容
        /// </summary>
        public string AIContent { get; set; }
    
        /// <summary>
        /// The prompt is stored next to the content it produced. It has no key of its own beyond
        /// RJMatchCommonAIContentRecordId.
        /// </summary>
        public string AIPrompt { get; set; }
    }

    /// <summary>
    /// 公共AI内容点赞记录
    /// </summary>
    public class RJMatchCommonAIContentLikeRecord
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// AI内容记录ID
        /// </summary>
        public int RJMatchCommonAIContentRecordId { get; set; }
        /// <summary>
        /// 员工id
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 点赞类型
        /// </summary>
        public bool LikeType { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public long CreateDate { get; set; }
    }

    /// <summary>
    /// 公共的AI内容列表记录
    /// </summary>
    public class RJMatchCommonAIContentListRecord
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 员工ID
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 类型ID(1:职位&人才评估 2:个人匹配 3:简历推荐评估,101:职位&人才简历模板匹配 ,102:个人简历模板匹配, 103:简历推荐简历模板匹配 104:个人简历模板匹配)
        /// </summary>
        public int TypeId { get; set; }
        /// <summary>
        /// 是否已删除
        /// </summary>
        public bool IsDelete { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public long CreateDate { get; set; }
    }

    /// <summary>
    /// 公共的AI内容记录
    /// </summary>
    public class RJMatchCommonAIContentRecord
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// AI内容列表记录编号
        /// </summary>
        public int ListId { get; set; }
        /// <summary>
        /// 对话类型(1:提示词&人才评估 2:个人匹配 3:简历推荐评估,101:提示词&人才简历模板匹配 ,102:个人简历模板匹配, 103:简历推荐简历模板匹配 104:个人简历模板匹配)
        /// </summary>
        public int ChatType { get; set; }
        /// <summary>
        /// 展示类型（1:图文 ）
        /// </summary>
        public int DisplayType { get; set; }
        /// <summary>
        /// 重新生成的ID
        /// </summary>
        public int ReCreateId { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public long CreateDate { get; set; }
    }

    /// <summary>
    /// 公共的AI内容职位记录
    /// </summary>
    public class RJMatchCommonAIInteractionJob
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// AI内容列表记录编号
        /// </summary>
        public int ListId { get; set; }
        /// <summary>
        /// SolrID
        /// </summary>
        public string SolrId { get; set; }
        /// <summary>
        /// ES的借口ID
        /// </summary>
        public string ESItemId { get; set; }
        /// <summary>
        /// 职位标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public long CreateDate { get; set; }
    }

    /// <summary>
    /// 公共的AI内容简历记录
    /// </summary>
    public class RJMatchCommonAIInteractionResume
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// AI内容列表记录编号
        /// </summary>
        public int ListId { get; set; }
        /// <summary>
        /// Solr ID
        /// </summary>
        public string SolrId { get; set; }
        /// <summary>
        /// ES的借口ID
        /// </summary>
        public string ESItemId { get; set; }
        /// <summary>
        /// 职位标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public long CreateDate { get; set; }
    }

    /// <summary>
    /// 职位类型
    /// </summary>
    public class RJMatchJobCategory
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 匹配职位编号
        /// </summary>
        public int JobId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// This is a numeric update stamp stored as a long, not a DateTime.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// 匹配职位行业
    /// </summary>
    public class RJMatchJobIndustry
    {
        /// <summary>
        /// 编号
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 匹配职位编号
        /// </summary>
        public int JobId { get; set; }
        /// <summary>
        /// This is a numeric update stamp. The Id on this table is a long, unlike the int Id on the
        /// category tables.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// 职位类型
    /// </summary>
    public class RJMatchJobIndustryCategory
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 匹配职位编号
        /// </summary>
        public int JobId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// This is a numeric update stamp stored as a long.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// 匹配职位专业肌肤
    /// </summary>
    public class RJMatchJobProfessional
    {
        /// <summary>
        /// 编号
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 匹配职位编号
        /// </summary>
        public int JobId { get; set; }
        /// <summary>
        /// This is a numeric update stamp. The Id here is a long.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// 匹配职位专业技能
    /// </summary>
    public class RJMatchJobProfessionalSkill
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 匹配职位编号
        /// </summary>
        public int JobId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// This is a numeric update stamp stored as a long.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// 职位类型
    /// </summary>
    public class RJMatchJobProjectExperience
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 匹配职位编号
        /// </summary>
        public int JobId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// This is a numeric update stamp stored as a long.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// 职位&人才&简历模板屏蔽记录
    /// </summary>
    public class RJMatchJobShieldRecord
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 职位编号
        /// </summary>
        public int JobId { get; set; }
        /// <summary>
        /// 员工Id
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 屏蔽职位Id
        /// </summary>
        public int ShiledJobId { get; set; }
        /// <summary>
        /// 是否喜欢
        /// </summary>
        public bool Like { get; set; }
    }

    /// <summary>
    /// 匹配职位专业肌肤
    /// </summary>
    public class RJMatchJobSkill
    {
        /// <summary>
        /// 编号
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 匹配职位编号
        /// </summary>
        public int JobId { get; set; }
        /// <summary>
        /// This is a numeric update stamp. The Id here is a long.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// 匹配职位专业软性技能
    /// </summary>
    public class RJMatchJobSkillSoft
    {
        /// <summary>
        /// 编号
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 匹配职位编号
        /// </summary>
        public int JobId { get; set; }
        /// <summary>
        /// This is a numeric update stamp. The Id here is a long.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// 匹配职位专业技能
    /// </summary>
    public class RJMatchJobSoftSkill
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 匹配职位编号
        /// </summary>
        public int JobId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// This is a numeric update stamp. The Id here is an int.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// 匹配职位目标公司
    /// </summary>
    public class RJMatchJobTargetCompany
    {
        /// <summary>
        /// 编号
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 匹配职位编号
        /// </summary>
        public int JobId { get; set; }
        /// <summary>
        /// This is a numeric update stamp. The Id here is a long.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// 匹配职位雇佣类型
    /// </summary>
    public class RJMatchJobType
    {
        /// <summary>
        /// 编号
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 匹配职位编号
        /// </summary>
        public int JobId { get; set; }
        /// <summary>
        /// This is a numeric update stamp. The Id here is a long.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// 职位类型
    /// </summary>
    public class RJMatchJobWorkContent
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 匹配职位编号
        /// </summary>
        public int JobId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// This is a numeric update stamp stored as a long.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// 简历&岗位屏蔽记录
    /// </summary>
    public class RJMatchResumeAndJobShieldRecord
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 简历Id
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// 员工Id
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 屏蔽职位Id
        /// </summary>
        public int ShiledJobId { get; set; }
        /// <summary>
        /// 是否喜欢
        /// </summary>
        public bool Like { get; set; }
    }

    /// <summary>
    /// 简历&简历屏蔽记录
    /// </summary>
    public class RJMatchResumeAndResumeShieldRecord
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 简历Id
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// 员工Id
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 屏蔽职位Id
        /// </summary>
        public int ShiledResumeId { get; set; }
        /// <summary>
        /// 是否喜欢
        /// </summary>
        public bool Like { get; set; }
    }

    /// <summary>
    /// 职位类型
    /// </summary>
    public class RJMatchResumeCategory
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 匹配简历编号
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// This is a numeric update stamp stored as a long.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// 匹配简历行业
    /// </summary>
    public class RJMatchResumeIndustry
    {
        /// <summary>
        /// 编号
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 行业名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 匹配简历Id
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// This is a numeric update stamp. Weight, which follows, is a double, so summing weights
        /// can produce rounding error.
        /// </summary>
        public long LastUpdateDate { get; set; }
        /// <summary>
        /// 权重
        /// </summary>
        public double Weight { get; set; }
    }

    /// <summary>
    /// 职位类型
    /// </summary>
    public class RJMatchResumeIndustryCategory
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 匹配简历编号
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// This is a numeric update stamp stored as a long.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// 匹配简历专业任职中缺失
    /// </summary>
    public class RJMatchResumeProfessional
    {
        /// <summary>
        /// 编号
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 匹配简历Id
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// This is a numeric update stamp. A Weight value follows it.
        /// </summary>
        public long LastUpdateDate { get; set; }
        /// <summary>
        /// 权重
        /// </summary>
        public double Weight { get; set; }
    }

    /// <summary>
    /// 匹配简历专业技能
    /// </summary>
    public class RJMatchResumeProfessionalSkill
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 匹配简历编号
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// This is a numeric update stamp stored as a long.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// 职位类型
    /// </summary>
    public class RJMatchResumeProjectExperience
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 匹配简历编号
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// This is a numeric update stamp stored as a long.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// 职位&人才&简历模板屏蔽记录
    /// </summary>
    public class RJMatchResumeShieldRecord
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 职位编号
        /// </summary>
        public int JobId { get; set; }
        /// <summary>
        /// 员工Id
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 屏蔽简历Id
        /// </summary>
        public int ShiledResumeId { get; set; }
        /// <summary>
        /// 是否喜欢
        /// </summary>
        public bool Like { get; set; }
    }

    /// <summary>
    /// 匹配简历掌握技能
    /// </summary>
    public class RJMatchResumeSkill
    {
        /// <summary>
        /// 编号
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 掌握技能名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 匹配简历Id
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// This is a numeric update stamp. A double Weight follows it.
        /// </summary>
        public long LastUpdateDate { get; set; }
        /// <summary>
        /// 权重
        /// </summary>
        public double Weight { get; set; }
    }

    /// <summary>
    /// 匹配简历专业技能
    /// </summary>
    public class RJMatchResumeSoftSkill
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 匹配简历编号
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// This is a numeric update stamp stored as a long.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// 匹配简历期望工作类型
    /// </summary>
    public class RJMatchResumeType
    {
        /// <summary>
        /// 编号
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 工作类型名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 匹配简历Id
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// This is a numeric update stamp. Weight and TagType follow it, and TagType separates the
        /// two kinds of job type row kept in this one table.
        /// </summary>
        public long LastUpdateDate { get; set; }
        /// <summary>
        /// 权重
        /// </summary>
        public double Weight { get; set; }
        /// <summary>
        /// 标签类型 1 简历求职类型 2攻防难度中本人的求职类型
        /// </summary>
        public int TagType { get; set; }
    }

    /// <summary>
    /// 职位类型
    /// </summary>
    public class RJMatchResumeWorkContent
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 匹配简历编号
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// This is a numeric update stamp stored as a long.
        /// </summary>
        public long LastUpdateDate { get; set; }
    }

    /// <summary>
    /// 行業
    /// </summary>
    public class GalronorIndustry
    {
        /// <summary>
        /// 編號
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 名稱
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 父ID
        /// </summary>
        public string ParentId { get; set; }
        /// <summary>
        /// 职家等級
        /// </summary>
        public int Level { get; set; }
        /// <summary>
        /// 全拼
        /// </summary>
        public string Quanpin { get; set; }
        /// <summary>
        /// 首拼
        /// </summary>
        public string Shoupin { get; set; }
        /// <summary>
        /// 来源
        /// </summary>
        public string Source { get; set; }
    }

    /// <summary>
    /// 行業（擴展）
    /// </summary>
    public class GalronorIndustryEx
    {
        /// <summary>
        /// 編號
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 名稱
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 父ID
        /// </summary>
        public string ParentId { get; set; }
        /// <summary>
        /// 职家等級
        /// </summary>
        public int Level { get; set; }
        /// <summary>
        /// 全拼
        /// </summary>
        public string Quanpin { get; set; }
        /// <summary>
        /// 首拼
        /// </summary>
        public string Shoupin { get; set; }
        /// <summary>
        /// 来源
        /// </summary>
        public string Source { get; set; }
        /// <summary>
        /// 創建時間
        /// </summary>
        public DateTime CreateTime { get; set; }
    }

    /// <summary>
    /// 公告评论
    /// </summary>
    public class GALRONORNoticeComment
    {
        /// <summary>
        /// 公告评论编号
        /// </summary>
        public int GALRONORNoticeCommentId { get; set; }
        /// <summary>
        /// 公告编号
        /// </summary>
        public int GALRONORNoticeId { get; set; }
        /// <summary>
        /// 评论类型
        /// </summary>
        public int CommentType { get; set; }
        /// <summary>
        /// 员工编号
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 公司编号
        /// </summary>
        public int CompanyId { get; set; }
        /// <summary>
        /// 员工名字
        /// </summary>
        public string StaffName { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 评论时间
        /// </summary>
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// 评论内容
        /// </summary>
        public string CommentContent { get; set; }
    }

    /// <summary>
    /// 公告详情
    /// </summary>
    public class GALRONORNoticeDetail
    {
        /// <summary>
        /// 公告详情编号
        /// </summary>
        public int GALRONORNoticeDetailId { get; set; }
        /// <summary>
        /// 员工编号
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 公告编号
        /// </summary>
        public int GALRONORNoticeId { get; set; }
        /// <summary>
        /// 是否阅读
        /// </summary>
        public int IsRead { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
    }

    /// <summary>
    /// 角色
    /// </summary>
    public class Role
    {
        /// <summary>
        /// Roles reach staff two ways: the direct Staffs collection and the StaffRole link rows in
        /// StaffRoles. Code that adds or removes a staff member's role should update the same path
        /// that readers query, or the two views can disagree.
        /// </summary>
        public Role()
        {
            // New roles start with empty collections rather than null, so callers can add staff,
            // permissions or links before the role is saved.
            Staffs = new HashSet<Staff>();
            // Permissions is filled with RolePermission rows. Each row pairs this role's Id with
            // one integer Permission, so granting several permissions means adding several rows.
            Permissions = new HashSet<RolePermission>();
            // This is kept apart from Staffs because StaffRole is a separate link type. It is
            // initialized empty so it can be enumerated on a new instance.
            StaffRoles = new HashSet<StaffRole>();
        }

        /// <summary>
        /// 角色编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 角色名字
        /// </summary>
        public string RoleName { get; set; }
        /// <summary>
        /// 级别
        /// </summary>
        public int? Level { get; set; }
        /// <summary>
        /// 员工
        /// </summary>
        public virtual ICollection<Staff> Staffs { get; set; }
        /// <summary>
        /// 权限集合
        /// </summary>
        public virtual ICollection<RolePermission> Permissions { get; set; }
        /// <summary>
        /// 员工角色关系
        /// </summary>
        public virtual ICollection<StaffRole> StaffRoles { get; set; }
    }

    /// <summary>
    /// 角色权限
    /// </summary>
    public class RolePermission
    {
        /// <summary>
        /// 角色编号
        /// </summary>
        public int RoleId { get; set; }
        /// <summary>
        /// 权限
        /// </summary>
        public int Permission { get; set; }
        /// <summary>
        /// 角色
        /// </summary>
        public virtual Role Role { get; set; }
    }

    /// <summary>
    /// 工资核算表
    /// </summary>
    public class SalaryAccounting
    {
        /// <summary>
        /// All seven expense and file collections are created empty here. A new accounting record
        /// can then take generated payroll, social security and housing fund rows, plus files,
        /// before it is saved, and enumerating any of them never throws on a fresh object.
        /// </summary>
        public SalaryAccounting()
        {
            // HashSet compares items with the default reference equality, because none of the
            // element types shown override Equals. Adding the same object twice keeps one entry,
            // but two separate objects with equal values are both kept.
            HousingFundGenerationExpenses = new HashSet<HousingFundGenerationExpense>();
            // Summary and detail rows for each expense kind live in separate collections.
            // Generating one does not fill the other.
            HousingFundGenerationExpenseDetails = new HashSet<HousingFundGenerationExpenseDetail>();
            // Payroll expenses are collected here, and their details are in
            // PayrollGenerationExpenseDetails further below.
            PayrollGenerationExpenses = new HashSet<PayrollGenerationExpense>();
            // Uploaded files belong to this accounting record through
            // SalaryAccountingFile.SalaryAccountingId.
            SalaryAccountingFiles = new HashSet<SalaryAccountingFile>();
            // Social security expense summaries are held here, and their details are in
            // SocialSecurityGenerationExpenseDetails.
            SocialSecurityGenerationExpenses = new HashSet<SocialSecurityGenerationExpense>();
            // Social security detail rows are kept apart from the summary rows above.
            SocialSecurityGenerationExpenseDetails = new HashSet<SocialSecurityGenerationExpenseDetail>();
            // Payroll detail rows are set up last, but the order of these initializations has no
            // effect.
            PayrollGenerationExpenseDetails = new HashSet<PayrollGenerationExpenseDetail>();
        }

        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 公司编号
        /// </summary>
        public int CompanyId { get; set; }
        /// <summary>
        /// 账期
        /// </summary>
        public DateTime SalaryMonth { get; set; }
        /// <summary>
        /// 是否计提
        /// </summary>
        public bool IsAccrued { get; set; }
        /// <summary>
        /// 核算人员
        /// </summary>
        public int AccountingPersonnel { get; set; }
        /// <summary>
        /// 应付金额
        /// </summary>
        public decimal AmountPayable { get; set; }
        /// <summary>
        /// 实付金额
        /// </summary>
        public decimal PaidAmount { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 创建人员
        /// </summary>
        public int CreateStaffId { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// 是否已生成工资条
        /// </summary>
        public bool IsPayrollSlip { get; set; }
        /// <summary>
        /// 是否已生成费用
        /// </summary>
        public bool IsGenerateExpenses { get; set; }
        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsDelete { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdatedTime { get; set; }
        /// <summary>
        /// 财务工资类别（1:小时工；2:月工资）
        /// </summary>
        public int Category { get; set; }
        /// <summary>
        /// 零工核算审批id
        /// </summary>
        public int ExpendId { get; set; }
        /// <summary>
        /// 公积金费用生成
        /// </summary>
        public virtual ICollection<HousingFundGenerationExpense> HousingFundGenerationExpenses { get; set; }
        /// <summary>
        /// 公积金费用生成明细
        /// </summary>
        public virtual ICollection<HousingFundGenerationExpenseDetail> HousingFundGenerationExpenseDetails { get; set; }
        /// <summary>
        /// 工资费用生成
        /// </summary>
        public virtual ICollection<PayrollGenerationExpense> PayrollGenerationExpenses { get; set; }
        /// <summary>
        /// 工资核算文件
        /// </summary>
        public virtual ICollection<SalaryAccountingFile> SalaryAccountingFiles { get; set; }
        /// <summary>
        /// 社保费用生成
        /// </summary>
        public virtual ICollection<SocialSecurityGenerationExpense> SocialSecurityGenerationExpenses { get; set; }
        /// <summary>
        /// 社保费用生成明细
        /// </summary>
        public virtual ICollection<SocialSecurityGenerationExpenseDetail> SocialSecurityGenerationExpenseDetails { get; set; }
        /// <summary>
        /// 工资费用生成明细
        /// </summary>
        public virtual ICollection<PayrollGenerationExpenseDetail> PayrollGenerationExpenseDetails { get; set; }
    }

    /// <summary>
    /// 工资核算审批
    /// </summary>
    public class SalaryAccountingAudit
    {
        /// <summary>
        /// The detail collection starts empty so approval steps can be added to a new audit before
        /// it is saved. Each detail points back through SalaryAccountingAuditId.
        /// </summary>
        public SalaryAccountingAudit()
        {
            // DisplayOrder on each detail, not the order of this set, defines the approval
            // sequence, because HashSet keeps no insertion order.
            SalaryAccountingAuditDetails = new HashSet<SalaryAccountingAuditDetail>();
        }

        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 工资核算编号
        /// </summary>
        public int SalaryAccountingId { get; set; }
        /// <summary>
        /// 模板类型（1:社保自动计算；2:固定工资；3:绩效工资）
        /// </summary>
        public int TemplateType { get; set; }
        /// <summary>
        /// 创建人Id
        /// </summary>
        public int CreateStaffId { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 审批状态：0审批中、1已审批、2已拒绝、-1已撤销
        /// </summary>
        public int AuditStatus { get; set; }
        /// <summary>
        /// 审批时间
        /// </summary>
        public DateTime AuditTime { get; set; }
        /// <summary>
        /// 申请人名称
        /// </summary>
        public string CreateStaffName { get; set; }
        /// <summary>
        /// 当前审批环节
        /// </summary>
        public int CurrentAuditLink { get; set; }
        /// <summary>
        /// 审批员工详情
        /// </summary>
        public virtual ICollection<SalaryAccountingAuditDetail> SalaryAccountingAuditDetails { get; set; }
    }

    /// <summary>
    /// 工资核算审批明细
    /// </summary>
    public class SalaryAccountingAuditDetail
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 审批人名称
        /// </summary>
        public string AuditStaffName { get; set; }
        /// <summary>
        /// 审批人编号
        /// </summary>
        public int? AuditStaffId { get; set; }
        /// <summary>
        /// 是否审批
        /// </summary>
        public bool IsAudit { get; set; }
        /// <summary>
        /// 审批状态：0已拒绝 1已同意
        /// </summary>
        public int AuditStatus { get; set; }
        /// <summary>
        /// 工资核算审批编号
        /// </summary>
        public int SalaryAccountingAuditId { get; set; }
        /// <summary>
        /// 员工职位
        /// </summary>
        public int AuditStaffPosition { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 审批时间
        /// </summary>
        public DateTime? AuditTime { get; set; }
        /// <summary>
        /// 是否是撤销
        /// </summary>
        public bool IsCancel { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int DisplayOrder { get; set; }
        /// <summary>
        /// 工资核算审批
        /// </summary>
        public virtual SalaryAccountingAudit SalaryAccountingAudit { get; set; }
    }

    /// <summary>
    /// 工资核算文件
    /// </summary>
    public class SalaryAccountingFile
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 工资核算编号
        /// </summary>
        public int SalaryAccountingId { get; set; }
        /// <summary>
        /// 文件名称
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 文件地址
        /// </summary>
        public string FileUrl { get; set; }
        /// <summary>
        /// 文件后缀
        /// </summary>
        public string Suffix { get; set; }
        /// <summary>
        /// 工资核算
        /// </summary>
        public virtual SalaryAccounting SalaryAccounting { get; set; }
    }

    /// <summary>
    /// 薪资证明
    /// </summary>
    public class SalaryProof
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// 累计发放数
        /// </summary>
        public int Number { get; set; }
        /// <summary>
        /// 证明发放员工
        /// </summary>
        public int ProofStaffId { get; set; }
        /// <summary>
        /// 被证明员工
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 被证明员工姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 入职时间
        /// </summary>
        public DateTime EntryTime { get; set; }
        /// <summary>
        /// 证明截至时间
        /// </summary>
        public DateTime ProofDeadline { get; set; }
        /// <summary>
        /// 职位
        /// </summary>
        public string PositionName { get; set; }
        /// <summary>
        /// 工资
        /// </summary>
        public decimal Salary { get; set; }
        /// <summary>
        /// 公司
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 证明日期
        /// </summary>
        public DateTime ProofTime { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateTime { get; set; }
    }
}
