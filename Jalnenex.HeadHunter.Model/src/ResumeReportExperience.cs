/*
 * Holds one work-experience entry of a resume report. FromResume builds it from a resume
 * experience record and merges the record's duty and description into OperatingDuty, with
 * ReplaceTag stripping HTML tags and character entities. WorkCycle turns the date range into a
 * years-and-months label and, as a side effect, stores the month count in TotalCha, so TotalCha is
 * current only after WorkCycle has been read. IsValidate and Check are separate checks of the same
 * entry with different rules.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Text;
using System.Text.RegularExpressions;

namespace Jalnenex.HeadHunter.Model
{
    public class ResumeReportExperience : EntityBase, ISortOrder
    {
        /// <summary>
        /// 结果页使用：编号
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// 用于确定最终的删除动作
        /// id=0   isEdit=0 ==>用户无操作
        /// id=-1  isEdit=0 ==>用户无此项
        /// id<0   isEdit=1 ==>用户增加项
        /// id>0   isEdit=2 ==>用户删除项
        /// </summary>
        public int IsEdit { get; set; }

        /// <summary>
        /// 工作的总月数
        /// </summary>
        public int TotalCha { get; set; }

        /// <summary>
        /// 根据 开始日期和结束日期 转化的显示周期
        /// </summary>
        public string WorkCycle
        {
            // Months are counted inclusively from the start month to the end month, ignoring days.
            // For March 2019 to May 2020: (2020*12+5) - (2019*12+3) + 1 = 15, so y=1 and m=3,
            // giving "(1年3个月)". A current job ends today, and a range inside one month gives
            // "(1个月)".
            get
            {
                DateTime endDate = DateTo;
                if (IsCurrent)
                {
                    endDate = DateTime.Now.Date;
                }
                // The comparison uses full dates, so an end earlier than the start returns an
                // empty string and leaves TotalCha unchanged.
                if (endDate < DateFrom)
                {
                    return "";
                }
                int startMonths = DateFrom.Year * 12 + DateFrom.Month;
                int monthCount = (endDate.Year * 12 + endDate.Month) - startMonths + 1;
                TotalCha = monthCount;
                int y = monthCount / 12; int m = monthCount % 12;
                var sb = new StringBuilder();
                // Zero parts are left out, so 24 months give "(2年)".
                if (y != 0) { sb.AppendFormat("{0}年", y); }
                if (m != 0) { sb.AppendFormat("{0}个月", m); }
                return string.Format("({0})", sb);
            }
        }

        /// <summary>
        /// Reports only the first failure, prefixed with the entry's SortOrder. A whitespace-only
        /// company or job title fails, and a company over 200 characters is rejected.
        /// </summary>
        public bool IsValidate(out string msg)
        {
            msg = string.Empty;
            if (string.IsNullOrWhiteSpace(this.Company))
            {
                msg = string.Format("第{0}条数据{1}！", SortOrder, "请填写所在公司");
                return false;
            }
            if (!string.IsNullOrEmpty(this.Company) && this.Company.Length > 200)
            {
                msg = string.Format("第{0}条数据{1}！", SortOrder, "所在公司最多200字");
                return false;
            }
            
            if (string.IsNullOrWhiteSpace(JobTitle))
            {
                msg = string.Format("第{0}条数据{1}！", SortOrder, "请填写职位名称");
                return false;
            }
            return true;
        }

        public static ResumeReportExperience FromResume(ResumeExperience re, byte sortOrder)
        {
            var exp = new ResumeReportExperience
                            {
                                ResumeSourceId = re.Id,
                                DateFrom = re.DateFrom,
                                DateTo = re.DateTo,
                                IsCurrent = re.IsCurrent,
                                Company = re.Company,
                                IndustryId = re.IndustryId,
                                OccupationId = re.OccupationId,
                                JobTitle = re.JobTitle,
                                Description = re.Description,
                                SortOrder = sortOrder,
                                ResumeExperienceId = re.ExperienceId,
                            };
            exp.OperatingDuty = string.Empty;
            // Duty and Description are joined with a newline only when both are non-empty.
            // Otherwise they are concatenated directly, and C# concatenation treats null as empty,
            // so a single present part is kept alone and two missing parts give an empty string.
            if (string.IsNullOrEmpty(re.Duty) || string.IsNullOrEmpty(re.Description))
            {
                exp.OperatingDuty = ReplaceTag(re.Duty + re.Description);
            }
            else
            {
                exp.OperatingDuty = ReplaceTag(re.Duty + "\n" + re.Description);
            }

            return exp;
        }

        /// <summary>
        /// 替换html字符
        /// </summary>
        /// <param name="htmlContent"></param>
        /// <returns></returns>
        public static string ReplaceTag(string htmlContent)
        {
            // Tags and every &...; entity are removed rather than decoded, so "a&nbsp;b<br>c"
            // becomes "abc".
            if (string.IsNullOrEmpty(htmlContent))
            {
                return string.Empty;
            }
            //除去标签
            string content = Regex.Replace(htmlContent, "<[^>]+>", "");
            //除去&nbsp;
            content = Regex.Replace(content, "&[^;]+;", "");
            return content;
        }

        /// <summary>
        /// Predicates describe the failing case. A missing end date is allowed for a current job. A
        /// job title over 100 characters fails here, while IsValidate does not check title length
        /// at all.
        /// </summary>
        public string Check()
        {
            return new Validator<ResumeReportExperience>(this)
              .Validate(s => s.DateFrom == DateTime.MinValue, "请输入开始时间！")
                .Validate(s => s.DateTo == DateTime.MinValue && !s.IsCurrent, "请输入结束时间！")
                .Validate(s => string.IsNullOrEmpty(Company), "请输入所在公司！")
                .Validate(s => string.IsNullOrEmpty(JobTitle), "请输入职位名称！")
                .Validate(s => !string.IsNullOrEmpty(JobTitle) && JobTitle.Length > 100, "职位名称不能大于100")
              .ErrorMessageString;
        }


        public int Id { get; set; }

        public Nullable<int> ResumeReportId { get; set; }

        public System.DateTime DateFrom { get; set; }

        public System.DateTime DateTo { get; set; }

        public bool IsCurrent { get; set; }

        public string Company { get; set; }

        public string IndustryId { get; set; }

        public string OccupationId { get; set; }

        public string JobTitle { get; set; }

        public string Description { get; set; }


        public byte SortOrder { get; set; }

        public string ReportingPerson { get; set; }

        public string SubordinateNum { get; set; }


        public string CompanyIntroduce { get; set; }

        public string OperatingDuty { get; set; }

        public string WorkPerformance { get; set; }

        public string LivingReasons { get; set; }

        public int ResumeSourceId { get; set; }

        public int ResumeExperienceId { get; set; }

        public int ResumeOperationStatus { get; set; }

        public virtual ResumeReport ResumeReport { get; set; }
    }
}
