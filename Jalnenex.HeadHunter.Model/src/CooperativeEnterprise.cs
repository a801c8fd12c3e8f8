/*
 * Describes a client company shown as a cooperative enterprise, with text, logo and theme images,
 * publish flags and a sort order. The constructor fills defaults, and Validate, from
 * IValidatableObject, reports which required content is still missing. It is linked to the
 * creating Staff.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Jalnenex.HeadHunter.Model
{
    public class CooperativeEnterprise : IValidatableObject
    {
        public int Id { get; set; }

        public int ClientId { get; set; }

        public string ClientName { get; set; }
        public string Industry { get; set; }
        public string Introduction { get; set; }

        public string EmploymentIdeality { get; set; }

        public string UIStyle { get; set; }
        public string Logo { get; set; }

        public string ThemeImg { get; set; }

        public System.DateTime CreatedTime { get; set; }
        public int CreatedStaffId { get; set; }

        public bool IsPublish { get; set; }

        public bool IsPublishIndex { get; set; }

        public int Sort { get; set; }

        public virtual Staff Staff { get; set; }

        /// <summary>
        /// The text fields start empty, both publish flags start false, Sort starts at 1 and
        /// CreatedTime is local now. A new instance therefore fails validation on six fields until
        /// they are filled.
        /// </summary>
        public CooperativeEnterprise()
        {
            ClientName = string.Empty;
            Industry = string.Empty;
            Introduction = string.Empty;
            EmploymentIdeality = string.Empty;
            UIStyle = string.Empty;
            Logo = string.Empty;
            ThemeImg = string.Empty;
            IsPublish = false;
            IsPublishIndex = false;
            CreatedTime = DateTime.Now;
            Sort = 1;
        }

        /// <summary>
        /// Yields one result per missing field, lazily and in declaration order, each tied to that
        /// property name. Only null or empty counts as missing, so whitespace passes, and UIStyle
        /// is never checked. For example, a record with only ClientName and Logo set yields four
        /// results.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (string.IsNullOrEmpty(ClientName))
            {
                yield return new ValidationResult("请输入客户名称", new[] { "ClientName" });
            }

            if (string.IsNullOrEmpty(Industry))
            {
                yield return new ValidationResult("请选择所属行业", new[] { "Industry" });
            }

            if (string.IsNullOrEmpty(Introduction))
            {
                yield return new ValidationResult("请填写公司简介", new[] { "Introduction" });
            }

            if (string.IsNullOrEmpty(EmploymentIdeality))
            {
                yield return new ValidationResult("请填写用人理念", new[] { "EmploymentIdeality" });
            }

            if (string.IsNullOrEmpty(Logo))
            {
                yield return new ValidationResult("请上传公司logo", new[] { "Logo" });
            }

            if (string.IsNullOrEmpty(ThemeImg))
            {
                yield return new ValidationResult("请上传公司主题", new[] { "ThemeImg" });
            }
        }
    }
}
