/*
 * Ranks report candidates by their step-status code through a fixed lookup table. A report
 * candidate holds a snapshot of one job candidate, and its InitSortOrder reads that table, which
 * ServiceReport.AddJobCandidate calls before storing the candidate. GetDisplayName builds a short
 * label from the first character of the contact name and a gender title.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 报告中的人选排序
    /// </summary>
    public static class ServiceReportJobCandidateSortOrder
    {
        /// <summary>
        /// Maps a step-status string to its position in a report. It is filled once in the static
        /// constructor and only read afterwards.
        /// </summary>
        private static readonly Dictionary<string, int> StepStatusSortOrder;

        static ServiceReportJobCandidateSortOrder()
        {
            // Ten codes map to positions 1 to 10 in a fixed order that is not numeric; for
            // example, "9" gives 1, "6" gives 3 and "0" gives 10.
            StepStatusSortOrder = new Dictionary<string, int>();
            StepStatusSortOrder.Add("9", 1);
            StepStatusSortOrder.Add("8", 2);
            StepStatusSortOrder.Add("6", 3);
            StepStatusSortOrder.Add("2", 4);
            StepStatusSortOrder.Add("4", 5);
            StepStatusSortOrder.Add("1", 6);
            StepStatusSortOrder.Add("7", 7);
            StepStatusSortOrder.Add("5", 8);
            StepStatusSortOrder.Add("3", 9);
            StepStatusSortOrder.Add("0", 10);
        }

        /// <summary>
        /// 根据状态获取报告中的排序
        /// </summary>
        /// <param name="stepStatus"></param>
        /// <returns></returns>
        public static int GetSortOrder(string stepStatus)
        {
            // Null, empty or unlisted statuses get 11, which places them after every listed code.
            // For example, "A" returns 11 and "2" returns 4.
            var defaultStepStatus = 11;
            if (!string.IsNullOrEmpty(stepStatus) && StepStatusSortOrder.ContainsKey(stepStatus))
            {
                defaultStepStatus = StepStatusSortOrder[stepStatus];
            }
            return defaultStepStatus;
        }
    }

    /// <summary>
    /// 顾问报告的人选列表
    /// </summary>
    public class ServiceReportJobCandidate
    {

        #region 属性

        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 报告编号
        /// </summary>
        public int ServiceReportId { get; set; }

        /// <summary>
        /// 当前寻访状态
        /// </summary>
        public string StepStatus { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string ContactName { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public string Gender { get; set; }

        /// <summary>
        /// 寻访状态最近的时间
        /// </summary>
        public DateTime StepDate { get; set; }

        /// <summary>
        /// 生日
        /// </summary>
        public DateTime Birthdate { get; set; }

        /// <summary>
        /// 学历
        /// </summary>
        public string EducationLevel { get; set; }

        /// <summary>
        /// 当前公司
        /// </summary>
        public string CurrentCompany { get; set; }

        /// <summary>
        /// 当前职位
        /// </summary>
        public string CurrentJobTitle { get; set; }

        /// <summary>
        /// 人选简介
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int SortOrder { get; set; }

        /// <summary>
        /// 候选人编号
        /// </summary>
        public int JobCandidateId { get; set; }

        #endregion

        #region 导航属性

        /// <summary>
        /// 所属顾问报告
        /// </summary>
        public virtual ServiceReport ServiceReport { get; set; }

        #endregion

        /// <summary>
        /// Builds a short label from the contact name and gender. For example, a non-empty name
        /// with Gender "2" gives the name's first character followed by 女士.
        /// </summary>
        public string GetDisplayName()
        {
            var genderString = string.Empty;
            // Only "1" and "2" add a title. Any other value, including the default "0", leaves
            // just the name's first character.
            switch (Gender)
            {
                case "1":
                    genderString = "先生";
                    break;
                case "2":
                    genderString = "女士";
                    break;
            }

            // An empty name gives only the title. Substring(0, 1) takes one UTF-16 character.
            return string.Format("{0}{1}", string.IsNullOrEmpty(ContactName) ? string.Empty : ContactName.Substring(0, 1), genderString);
        }

        #region 构造函数

        /// <summary>
        /// The string defaults keep GetDisplayName and report output free of nulls. Gender "0"
        /// matches no title case.
        /// </summary>
        public ServiceReportJobCandidate()
        {
            Summary = string.Empty;
            ContactName = string.Empty;
            Gender = "0";
            CurrentCompany = string.Empty;
            CurrentJobTitle = string.Empty;
        }

        /// <summary>
        /// Reads StepStatus at call time, so a later status change does not update SortOrder until
        /// this is called again.
        /// </summary>
        public void InitSortOrder()
        {
            SortOrder = ServiceReportJobCandidateSortOrder.GetSortOrder(StepStatus);
        }
        #endregion
    }
}
