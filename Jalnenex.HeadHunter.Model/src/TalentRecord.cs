/*
 * Holds one talent record entry and checks its own input through IValidatableObject, reporting
 * each failed rule against the property it concerns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Jalnenex.HeadHunter.Model
{
    public class TalentRecord : IValidatableObject
    {
        /// <summary>
        /// Optional strings start empty rather than null, so the length checks in Validate see an
        /// empty value. Required fields such as ProjectName also start empty and therefore fail
        /// validation until they are set. CreatedTime takes the local clock at construction.
        /// </summary>
        public TalentRecord()
        {
            ProjectName = string.Empty;
            IsShow = true;
            BreakTime = string.Empty;
            Explain = string.Empty;
            CreatedTime = DateTime.Now;
            Record = string.Empty;
            CompanyRange = string.Empty;
            StaffName = string.Empty;
        }

        /// <summary>
        /// Yields every failed rule, not just the first, but a property gets at most one message
        /// here because its required check and its length check exclude each other: an empty Record
        /// gets only the required message, and a 21-character Record gets only the length message.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            if (string.IsNullOrEmpty(this.ProjectName))
            {
                yield return new ValidationResult("请输入项目名称！", new string[] { "ProjectName" });
            }
            if (string.IsNullOrEmpty(this.BreakTime))
            {
                yield return new ValidationResult("请输入打破时间！", new string[] { "BreakTime" });
            }
            if (string.IsNullOrEmpty(this.Record))
            {
                yield return new ValidationResult("请输入记录！", new string[] { "Record" });
            }
            if (!string.IsNullOrEmpty(this.Record) && this.Record.Length > 20)
            {
             yield return new ValidationResult("请输入记录20字符以内！", new string[] { "Record" });
            }
            if (!string.IsNullOrEmpty(this.BreakTime) && this.BreakTime.Length > 20)
            {
                yield return new ValidationResult("打破时间保持在20字符以内！", new string[] { "BreakTime" });
            }
            if (!string.IsNullOrEmpty(this.Explain) && this.Explain.Length > 100)
            { 
                yield return new ValidationResult("说明保持在100字符以内！", new string[] { "Explain" });
            }
        }

        public int Id { get; set; }

        public int ProjectType { get; set; }

        public string ProjectName { get; set; }

        public string Record { get; set; }

        public string StaffName { get; set; }

        public bool IsShow { get; set; }

        public string BreakTime { get; set; }

        public string Explain { get; set; }

        public DateTime CreatedTime { get; set; }

        public string CompanyRange { get; set; }

        public DateTime? SortTime { get; set; }
    }
}
