/*
 * Holds one work-history entry of a background report, together with the reference people
 * contacted about that job. IsValidate checks the entry's own fields first. It then requires at
 * least one reference and runs each reference's IsValidate, returning the first failing message or
 * null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    public class BackgroundReportWorkDetail : ISortOrder
    {
        public BackgroundReportWorkDetail()
        {
            // Starts empty so the Any() calls in IsValidate work on a new entry.
            WorkDetailReferences=new HashSet<BackgroundReportWorkDetailReference>();
        }
        public int Id { get; set; }
        public int BackgroundReportId { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public bool IsCurrent { get; set; }
        public string JobTitle { get; set; }
        public string CompanyName { get; set; }
        public byte SortOrder { get; set; }
        //背景调查工作信息
        public virtual BackgroundReport BackgroundReport { get; set; }
        //此工作相关的所有人员
        public virtual ICollection<BackgroundReportWorkDetailReference> WorkDetailReferences { get; set; }
        /// <summary>
        /// 验证
        /// </summary>
        /// <returns></returns>
        public string IsValidate()
        {
            if (string.IsNullOrEmpty(JobTitle))
            {
                return "请输入担任职务";
            }
            if (JobTitle.Length>200)
            {
                return "担任职务必须200以内";
            }
            if (string.IsNullOrEmpty(CompanyName))
            {
                return "请输入公司名称";
            }
            if (CompanyName.Length>200)
            {
                return "公司名称必须200以内";
            }
            // An entry with no references at all fails here, before the per-reference check runs.
            if (!WorkDetailReferences.Any())
            {
                return "请填写调查人选信息";
            }
            // Any reference that returns a non-empty message produces one generic message; that
            // reference's own specific message is not passed on.
            if (WorkDetailReferences.Any(s => !string.IsNullOrEmpty(s.IsValidate())))
            {
                return "请填写调查人选相关信息";
            }

            return null;
        }

        /// <summary>
        /// 按照Id排序
        /// </summary>
        public IOrderedEnumerable<BackgroundReportWorkDetailReference> OrderByWorkDetailReferences
        {
            // References have no SortOrder field, so ascending Id gives their display order.
            get { return WorkDetailReferences.OrderBy(s => s.Id); }
        }
    }
}
