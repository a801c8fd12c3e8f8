/*
 * Records an outing or visit by one staff member, with the client, times, contact details,
 * approval fields and the ordered staff members who take part. Check builds a Validator over the
 * instance and chains rules, each of which fails when its predicate returns true. It returns the
 * Validator's ErrorMessageString. ViewClientName and FirstStaff give display values derived from
 * the related Client and the members.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    public class BusinessActivity : EntityBase
    {
        public BusinessActivity()
        {
            // Members start empty so FirstStaff can run its query on a new instance.
            BusinessActivityMembers = new HashSet<BusinessActivityMember>();
        }
        public int Id { get; set; }
        /// <summary>
        /// 与客户见面 1 到公司拜访 2 其它 3
        /// </summary>
        public byte Category { get; set; }
        /// <summary>
        /// 客户Id
        /// </summary>
        public int? ClientId { get; set; }
        /// <summary>
        /// Owner of the record; Staff is its navigation counterpart, separate from ReviewerStaff.
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 何时出去
        /// </summary>
        public DateTime EgressionTime { get; set; }
        /// <summary>
        /// 何时回来
        /// </summary>
        public DateTime? ReturnTime { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string Contact { get; set; }
        /// <summary>
        /// 联系方式
        /// </summary>
        public string ContactNumber { get; set; }
        /// <summary>
        /// 业务记录内容（费用预算）
        /// </summary>
        public string Description { get; set; }
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// 申请员 批准人
        /// </summary>
        public int? Reviewer { get; set; }
        /// <summary>
        /// 目的地
        /// </summary>
        public string Destination { get; set; }
        /// <summary>
        /// 工作流程编号
        /// </summary>
        public int WorkflowId { get; set; }
        //审批状态
        public int Status { get; set; }
        public virtual Client Client { get; set; }
        public virtual Staff Staff { get; set; }
        public virtual Staff ReviewerStaff { get; set; }
        //业务活动申请相关人员
        public virtual ICollection<BusinessActivityMember> BusinessActivityMembers { get; set; }

        /// <summary>
        /// 验证
        /// </summary>
        /// <returns></returns>
        public string Check()
        {
            // A predicate that returns true marks a failure. The client rule applies only to
            // categories 1 and 3, so a category 2 record with no ClientId passes it. The length
            // rules skip null or empty fields.
            return new Validator<BusinessActivity>(this)
                    .Validate(s=>string.IsNullOrEmpty(Address),"请输入地址")
                    .Validate(s => (s.Category == 1 || s.Category == 3) && !s.ClientId.HasValue, "请选择办事单位！")
                    .Validate(s => !string.IsNullOrEmpty(Address) && Address.Length >200, "地址必须在200字以内！")
                    .Validate(s => !string.IsNullOrEmpty(Contact) && Contact.Length > 100, "联系人必须100字以内！")
                    .Validate(s => !string.IsNullOrEmpty(ContactNumber) && ContactNumber.Length>100, "联系人电话必须100字以内！")
                    .Validate(s => !string.IsNullOrEmpty(Description) && Description.Length >500, "描述必须100字以内！")
                    .Validate(s => !string.IsNullOrEmpty(Destination) && Destination.Length > 200, "目的地必须200字以内！")
                    .ErrorMessageString;
        }

        /// <summary>
        /// 展示客户名
        /// </summary>
        public string ViewClientName
        {
            get
            {
                // Falls back to Destination when no Client is present, and Destination may itself
                // be null.
                if(Client!=null)
                {
                    return Client.Name;
                }
                return Destination;
            }
        }


        /// <summary>
        /// 选择排序最前面的人
        /// </summary>
        public Staff FirstStaff
        {
            get
            {
                // Members are sorted by SortOrder ascending; among equal values the first in
                // enumeration order wins, since OrderBy is stable.
                var first=from s in BusinessActivityMembers orderby s.SortOrder select s;
                var staff = first.FirstOrDefault();
                // Null when there are no members; otherwise the Staff of the member with the
                // lowest SortOrder, e.g. SortOrder 0 before 1.
                return staff == null ? null : staff.Staff;
            }
        }
    }
}
