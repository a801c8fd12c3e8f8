/*
 * Stores one changed property of a resume edit as a row that may hang under a parent row, such as
 * a language node with its value row beneath it. The three factories differ only in the ActionType
 * they write ("A", "U" or "D"). Each of them looks up SortOrder in ResumePropertySort.SortOrders
 * by the property code.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Jalnenex.HeadHunter.Model
{
    public class ResumeEditLog_Change
    {
        /// <summary>
        /// Creates the collections so children and contribution logs can be added before the row is
        /// saved.
        /// </summary>
        public ResumeEditLog_Change()
        {
            Child = new HashSet<ResumeEditLog_Change>();
            ResumeContributionLogs = new HashSet<ResumeContributionLog>();
        }

        public ResumeEditLog_Change(int code, ResumeEditLog_Change parent, int resumeId, int subId, string actionType, string valueBefore, string valueAfter, int sortOrder)
            : this()
        {
            this.PropertyCode = code;
            // ParentId is copied from the parent's Id at construction, so a parent that has not
            // yet received an Id leaves 0 here; the Parent reference is kept alongside it.
            ParentId = parent == null ? null : (int?)parent.Id;
            this.Parent = parent;
            ResumeId = resumeId;
            SubId = subId;
            ActionType = actionType;
            // Null before or after values become empty strings, so the stored text is never null.
            ValueBefore = valueBefore ?? "";
            ValueAfter = valueAfter ?? "";
            SortOrder = sortOrder;
        }

        /// <summary>
        /// 创建添加操作的 记录结构
        /// </summary>
        public static ResumeEditLog_Change CreateResumeEditLogOfAdd(int code, ResumeEditLog_Change parent, int resumeId, int subId, string valueBefore, string valueAfter)
        {
            // The code must be a key of SortOrders, or the dictionary indexer throws
            // KeyNotFoundException; for example, LanguageSkillValue gives SortOrder 1.
            return new ResumeEditLog_Change(code, parent, resumeId, subId, "A", valueBefore, valueAfter, ResumePropertySort.SortOrders[code]);
        }

        /// <summary>
        /// 创建修改操作的记录结构
        /// </summary>
        public static ResumeEditLog_Change CreateResumeEditLogOfUpdate(int code, ResumeEditLog_Change parent, int resumeId, int subId, string valueBefore, string valueAfter)
        {
            return new ResumeEditLog_Change(code, parent, resumeId, subId, "U", valueBefore, valueAfter, ResumePropertySort.SortOrders[code]);
        }

        /// <summary>
        /// 创建删除操作的记录结构
        /// </summary>
        public static ResumeEditLog_Change CreateResumeEditLogOfDelete(int code, ResumeEditLog_Change parent, int resumeId, int subId, string valueBefore, string valueAfter)
        {
            return new ResumeEditLog_Change(code, parent, resumeId, subId, "D", valueBefore, valueAfter, ResumePropertySort.SortOrders[code]);
        }

        /// <summary>
        /// Adds to Child only; it does not set the child's Parent or ParentId.
        /// </summary>
        internal void AddChild(ResumeEditLog_Change log)
        {
            Child.Add(log);
        }

        public int Id { get; set; }

        public int? ResumeEditLogId { get; set; }

        public int PropertyCode { get; set; }

        public int? ParentId { get; set; }

        public int ResumeId { get; set; }

        public int SubId { get; set; }

        public string ActionType { get; set; }

        public string ValueBefore { get; set; }

        public string ValueAfter { get; set; }

        public int SortOrder { get; set; }

        public virtual ResumeEditLog ResumeEditLog { get; set; }

        public virtual ICollection<ResumeEditLog_Change> Child { get; set; }

        public virtual ResumeEditLog_Change Parent { get; set; }

        public virtual ICollection<ResumeContributionLog> ResumeContributionLogs { get; set; }
    }
}
