/*
 * Describes a project entry from a résumé, with validation shared through Check.
 * TalentProjectExperience binds an entry to a Talent. Through Update, it copies edited fields onto
 * itself and then has the talent's project list reset its sort orders.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public abstract class ProjectExperience : EntityBase, ISortOrder
    {
        public int Id { get; set; }
        public string ProjectName { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public bool IsCurrent { get; set; }
        public string JobTitle { get; set; }
        public string Duty { get; set; }
        public string Performance { get; set; }
        public DateTime RecordTime { get; set; }
        public byte SortOrder { get; set; }
        public string ProjectIntroduction { get; set; }

        // 用于管理VIP项目经历,默认值为0
        public int ResumeSourceId { get; set; }

        public int ResumeProjectExperienceId { get; set; }

        public int ResumeOperationStatus { get; set; }

        /// <summary>
        /// 空值表示附件简历中的项目，有值时表示所属公司系统简历项目。
        /// </summary>
        public int? SystemProjectId { get; set; }

        protected ProjectExperience()
        { }

        public virtual string Check()
        {
            // Reports an error for a null or empty ProjectName, or for one longer than 200
            // characters. The second test repeats the emptiness guard so that a null name doesn't
            // throw on Length.
            return new Validator<ProjectExperience>(this)
                .Validate(s => string.IsNullOrEmpty(s.ProjectName), "请输入项目名称！")
                .Validate(s => !string.IsNullOrEmpty(s.ProjectName) && s.ProjectName.Length > 200, "项目名称必须200字以内！").ErrorMessageString;
        }
    }

    public class TalentProjectExperience : ProjectExperience
    {
        public TalentProjectExperience()
        { }

        /// <summary>
        /// New entries start with SortOrder 1 and the given record time.
        /// </summary>
        public TalentProjectExperience(DateTime recordTime)
        {
            this.RecordTime = recordTime;
            this.SortOrder = 1;
        }
        public void Update(ProjectExperience exp)
        {
            this.ProjectName = exp.ProjectName;
            this.DateFrom = exp.DateFrom;
            // A current project stores DateTime.MinValue as its end, whatever end date the source
            // carries.
            this.DateTo = exp.IsCurrent ? DateTime.MinValue : exp.DateTo;
            this.IsCurrent = exp.IsCurrent;
            this.JobTitle = exp.JobTitle;
            this.Duty = exp.Duty;
            this.Performance = exp.Performance;
            // Talent must be loaded and non-null here. RecordTime, SortOrder and
            // ProjectIntroduction are not copied from exp.
            this.Talent.TalentProjectExperiences.ResetSordOrders();
        }


        public int TalentId { get; set; }


        public virtual Talent Talent { get; set; }
    }

}
