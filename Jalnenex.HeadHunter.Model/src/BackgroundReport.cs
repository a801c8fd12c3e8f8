/*
 * Holds one background-check report with its education history, work history, assigned staff and
 * pictures, and checks the report before saving. The constructor gives every collection an empty
 * HashSet, so AllResetSortOrder, the picture URL getters and Validate can call Any() on a new
 * instance without a null check. Validate returns the message of the first rule that fails, or
 * null. OrderByWorkDetails and OrderByEduDetails return the detail rows sorted by their SortOrder
 * byte.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 背景调查
    /// </summary>
    public class BackgroundReport
    {
        /// <summary>
        /// Collections start empty rather than null; setting any of them to null later would make
        /// the Any() calls below throw.
        /// </summary>
        public BackgroundReport()
        {
            EduDetail = new HashSet<BackgroundReportEduDetail>();
            WorkDetail = new HashSet<BackgroundReportWorkDetail>();
            DutyStaffs = new HashSet<Staff>();
            Pictures = new HashSet<Picture>();
        }
        public int Id { get; set; }
        /// <summary>
        /// Nullable, so a report can exist without a linked Resume.
        /// </summary>
        public int? ResumeId { get; set; }
        public string Name { get; set; }
        public string Gender { get; set; }
        /// <summary>
        /// If never set, this stays DateTime.MinValue, which Validate treats as no birthday chosen.
        /// </summary>
        public DateTime Birthday { get; set; }
        public string MaritalStatus { get; set; }
        public string LiveCity { get; set; }
        public string NativeCity { get; set; }
        public string NewJobTitle { get; set; }
        public string NewCompanyName { get; set; }
        /// <summary>
        /// Follows the same DateTime.MinValue convention as Birthday, and Validate rejects an unset
        /// value.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// Id value paired with CreaterStaff; Validate checks the navigation object, not this
        /// number.
        /// </summary>
        public int CreatedStaffId { get; set; }
        public int CompanyId { get; set; }
        public string Content { get; set; }
        public string PID { get; set; }
        public decimal CurrentSalary { get; set; }
        public decimal DesiredSalary { get; set; }
        public string EducationLevelId { get; set; }
        //创建人
        public virtual Staff CreaterStaff { get; set; }

        //教育经历
        public virtual ICollection<BackgroundReportEduDetail> EduDetail { get; set; }

        //简历引用
        public virtual Resume Resume { get; set; }

        //工作经历
        public virtual ICollection<BackgroundReportWorkDetail> WorkDetail { get; set; }

        //顾问实施人
        public virtual ICollection<Staff> DutyStaffs { get; set; }

        //分公司
        public virtual Company Company { get; set; }

        //顾问图片
        public virtual ICollection<Picture> Pictures { get; set; }

        /// <summary>
        /// 对所有的资源重置排序
        /// </summary>
        public void AllResetSortOrder()
        {
            // Each collection is passed to ResetSordOrders only when it has at least one row, so
            // an empty list is left untouched.
            if (EduDetail.Any())
            {
                EduDetail.ResetSordOrders();
            }
            if (WorkDetail.Any())
            {
                WorkDetail.ResetSordOrders();
            }
        }

        /// <summary>
        /// 获取全尺寸缩略图
        /// </summary>
        public string FullPictureUrl
        {
            get
            {
                // With no pictures at all, the default image path is returned at once.
                if (!Pictures.Any())
                {
                    return "http://staff.example/static/images/defaultphoto_middle.gif";
                }

                // The Category match is ordinal and case-sensitive, so a picture tagged "Full" is
                // not found and the default is returned. The full-size fallback is the middle-size
                // default image, the same one MiddlePictureUrl uses.
                var pic = Pictures.FirstOrDefault(s => s.Category.Equals("full"));
                return pic == null ? "http://staff.example/static/images/defaultphoto_middle.gif" : pic.Url;
            }
        }

        /// <summary>
        /// 获取大分辨率缩略图
        /// </summary>
        public string BigPictureUrl
        {
            get
            {
                if (!Pictures.Any())
                {
                    return "http://staff.example/static/images/defaultphoto_big.gif";
                }

                // Only a picture whose Category is exactly "big" is used; if several match, the
                // first in the set's enumeration order wins.
                var pic = Pictures.FirstOrDefault(s => s.Category.Equals("big"));
                return pic == null ? "http://staff.example/static/images/defaultphoto_big.gif" : pic.Url;
            }
        }

        /// <summary>
        /// 获取小分辨率缩略图
        /// </summary>
        public string SmallPictureUrl
        {
            get
            {
                if (!Pictures.Any())
                {
                    return "http://staff.example/static/images/defaultphoto_small.gif";
                }

                // Same lookup as BigPictureUrl, using the category "small" and its own default
                // path.
                var pic = Pictures.FirstOrDefault(s => s.Category.Equals("small"));
                return pic == null ? "http://staff.example/static/images/defaultphoto_small.gif" : pic.Url;
            }
        }

        /// <summary>
        /// 获取中分辨率缩略图
        /// </summary>
        public string MiddlePictureUrl
        {
            get
            {
                if (!Pictures.Any())
                {
                    return "http://staff.example/static/images/defaultphoto_middle.gif";
                }

                // Same lookup using "middle"; its default path is shared with FullPictureUrl.
                var pic = Pictures.FirstOrDefault(s => s.Category.Equals("middle"));
                return pic == null ? "http://staff.example/static/images/defaultphoto_middle.gif" : pic.Url;
            }
        }

        /// <summary>
        /// 把所有工作经历排序
        /// </summary>
        public IOrderedEnumerable<BackgroundReportWorkDetail> OrderByWorkDetails
        {
            get
            {
                // The query is deferred, so WorkDetail is read only when the result is enumerated;
                // rows with equal SortOrder keep the set's enumeration order because LINQ OrderBy
                // is stable.
                return from work in WorkDetail orderby work.SortOrder select work;
            }
        }


        /// <summary>
        /// 把所有教育经历排序
        /// </summary>
        public IOrderedEnumerable<BackgroundReportEduDetail> OrderByEduDetails
        {
            get
            {
                // Same deferred, stable ascending sort for EduDetail, e.g. SortOrder values 2, 0,
                // 1 come out as 0, 1, 2.
                return from edu in EduDetail orderby edu.SortOrder select edu;
            }
        }

        /// <summary>
        /// 验证信息是否满足基本要求
        /// </summary>
        /// <returns></returns>
        public string Validate()
        {
            // Rules run in a fixed order and the first failure returns its message; null means
            // every rule passed. A whitespace-only Name fails here.
            if (string.IsNullOrWhiteSpace(Name))
            {
                return "请输入姓名";
            }
            // Reading Length is safe because the previous check ruled out null; a 51-character
            // name returns this message even if later fields are also missing.
            if (Name.Length > 50)
            {
                return "姓名必须50字以内";
            }
            if (string.IsNullOrWhiteSpace(MaritalStatus))
            {
                return "请选择婚姻状况";
            }
            if (string.IsNullOrWhiteSpace(Gender))
            {
                return "请选择性别";
            }
            if (string.IsNullOrWhiteSpace(LiveCity))
            {
                return "请选择居住城市";
            }
            if (string.IsNullOrWhiteSpace(NativeCity))
            {
                return "请选择籍贯";
            }
            if (string.IsNullOrWhiteSpace(NewJobTitle))
            {
                return "请填写推荐职位";
            }
            if (NewJobTitle.Length > 200)
            {
                return "推荐职位必须200字符以内";
            }
            // At least one duty staff member must be assigned; the collection itself must be
            // non-null for this call.
            if (!DutyStaffs.Any())
            {
                return "请选择实施顾问";
            }
            if (string.IsNullOrWhiteSpace(NewCompanyName))
            {
                return "请填写入职企业";
            }
            if (NewCompanyName.Length > 200)
            {
                return "入职企业必须200字符以内";
            }
            // An unset DateTime equals DateTime.MinValue, so this catches a birthday that was
            // never filled in.
            if (DateTime.MinValue == Birthday)
            {
                return "请选择出生日期！";
            }
            if (DateTime.MinValue == StartDate)
            {
                return "请选择背调时间";
            }
            if (string.IsNullOrWhiteSpace(PID))
            {
                return "请输入身份证号码";
            }
            // The ID number is limited to 20 characters, checked after the blank check above.
            if (PID.Length > 20)
            {
                return "身份证必须20字符以内";
            }
            // This is the last rule; the detail rows, the salaries and EducationLevelId are not
            // validated here.
            if (CreaterStaff == null)
            {
                return "创建人不能为空";
            }
            // Null, not an empty string, is the success value.
            return null;
        }

    }
}
