using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    public class Article
    {
        /// <summary>
        /// Image URLs start empty rather than null, and Sites starts empty.
        /// </summary>
        public Article()
        {
            this.ThumbnailUrl = "";
            this.OriginalUrl = "";
            this.MobileOriginalUrl = "";
            this.Sites = new HashSet<Site>();
        }

        public int Id { get; set; }

        public string Title { get; set; }

        public string Content { get; set; }

        /// <summary>
        /// 可以根据文章类型ID显示在不同类型的位置
        /// ArticleCategory
        /// </summary> 
        public int Category { get; set; }

        public byte SiteStatus { get; set; }

        /// <summary>
        /// 缩略图Http地址
        /// </summary>
        public string ThumbnailUrl { get; set; }

        /// <summary>
        /// 原始图Http地址
        /// </summary>
        public string OriginalUrl { get; set; }

        /// <summary>
        /// 热点行业Tag
        /// </summary>
        public string IndustryCode { get; set; }

        /// <summary>
        /// 是否是焦点文章，暂时只有合伙人设置，其他的不开放功能
        /// </summary>
        public bool IsFeatured { get; set; }

        public DateTime CreatedTime { get; set; }

        /// <summary>
        /// V5.49新增,如果该文章由顾问推荐职位后生成推荐给平台其他顾问显示那么该字段有值
        /// </summary>
        public int? StaffId { get; set; }

        /// <summary>
        /// V5.49新增,职位推荐生成该字段存储 职位名
        /// </summary>
        public string JobName { get; set; }

        /// <summary>
        /// V5.49新增,职位推荐生成该字段存储 年薪
        /// </summary>
        public string JobYearlySalary { get; set; }

        /// <summary>
        /// V5.49新增,职位推荐生成该字段存储 时间
        /// </summary>
        public string JobCycle { get; set; }

        /// <summary>
        /// V5.49新增,职位推荐生成该字段存储 招聘人数
        /// </summary>
        public int? EmploymenterNum { get; set; }

        /// <summary>
        /// V5.49新增,职位推荐生成该字段存储 工作省市
        /// </summary>
        public string WorkingPlace { get; set; }

        /// <summary>
        /// V5.49新增,职位推荐生成该字段存储 公司名
        /// </summary>
        public string EnterpriseName { get; set; }

        /// <summary>
        /// V5.49新增,职位推荐生成该字段存储 顾问昵称
        /// </summary>
        public string Adviser { get; set; }

        /// <summary>
        /// V5.49新增,职位推荐生成该字段存储 生成时间,用于显示职位还有几天关闭
        /// </summary>
        public DateTime? Years { get; set; }

        /// <summary>
        /// V5.79新增,如果医生推荐生成的招聘职位文章,那么这个字段对应的是加入候选人员StaffId
        /// </summary>
        public int? JoinStaffId { get; set; }

        /// <summary>
        /// V5.79新增,如果医生推荐生成的招聘职位文章,这个字段显示的是推荐候选人员StaffId
        /// </summary>
        public int? TuijianStaffId { get; set; }

        /// <summary>
        /// V5.79新增继续完善该推荐文章功能,显示的候选人 手机号
        /// </summary>
        public string CandidateMobileNumber { get; set; }

        /// <summary>
        /// V5.79新增继续完善该推荐文章功能,显示的候选人 邮箱
        /// </summary>
        public string CandidateEmail { get; set; }

        /// <summary>
        /// V5.79该顾问推荐的候选人Id
        /// </summary>
        public int? CandidateId { get; set; }

        /// <summary>
        /// V6.03职位周期
        /// </summary>
        public int PositionCycle { get; set; }

        /// <summary>
        /// V6.03职位年薪
        /// </summary>
        public decimal PositionYearlySalary { get; set; }

        /// <summary>
        /// V6.90 移动端资讯置顶4.15
        /// </summary>
        public bool IsTop { get; set; }

        /// <summary>
        /// V6.90 移动端注入时间4.15
        /// </summary>
        public DateTime SetTopTime { get; set; }

        /// <summary>
        /// V7.23 移动端大图Url
        /// </summary>
        public string MobileOriginalUrl { get; set; }

        /// <summary>
        /// V7.52 新增客户视角显示
        /// </summary>
        public bool? ClientReportIsShow { get; set; }

        /// <summary>
        /// V7.52 新增客户视角顺序编辑,排序值越小排在越前面
        /// </summary>
        public int? ShowSort { get; set; }

        public virtual JobCandidate JobCandidate { get; set; }

        public virtual Staff JoinStaff { get; set; }

        public virtual Staff Staff { get; set; }

        public virtual Staff TuijianStaff { get; set; }

        public virtual ICollection<Site> Sites { get; set; }

        /// <summary>
        /// Only Category is set; the constructor defaults still apply to the URLs and Sites.
        /// </summary>
        public static Article Create(int typecode)
        {
            return new Article
            {
                Category = typecode,
            };
        }

        /// <summary>
        /// V5.79要求职位推荐功能中 推荐人中文姓名
        /// </summary>
        public string StaffCnName
        {
            get
            {
                // The three recommender properties fall back to an empty string when no JoinStaff
                // is loaded.
                if (JoinStaff != null)
                {
                    return JoinStaff.Name;
                }

                return "";
            }
        }

        /// <summary>
        /// V5.79要求职位推荐功能中 推荐人英文姓名
        /// </summary>
        public string StaffEnName
        {
            get
            {
                if (JoinStaff != null)
                {
                    return JoinStaff.EnFirstname;
                }

                return "";
            }
        }

        /// <summary>
        /// V5.79要求职位推荐功能中 推荐人头像
        /// </summary>
        public string StaffPhoto
        {
            get
            {
                if (JoinStaff != null)
                {
                    return JoinStaff.BigPictureUrl;
                }

                return "";
            }
        }

        /// <summary>
        /// V5.67新增为了给该文章显示一个公司简介
        /// </summary>
        public string CompanyDesc
        {
            get
            {
                // Only JobCandidate is null-checked; its Job and that Job's Client must be
                // present, or this throws.
                if (JobCandidate != null)
                {
                    return JobCandidate.Job.Client.Description;
                }

                return "";
            }
        }

        /// <summary>
        /// 是否是职位推荐或管理员新闻资讯  &&  顾问编辑候选人简历或装备中心创建文章
        /// </summary>
        public bool IsCreatedByCandidate => CandidateId.HasValue;

        /// <summary>
        /// TypeCode is another name for Category.
        /// </summary>
        public int TypeCode => Category;

        /// <summary>
        /// Filters on Category; the query is not run here.
        /// </summary>
        public static IQueryable<Article> GetTypeQuery(IQueryable<Article> articlesBaseQuery, int type)
        {
            return articlesBaseQuery.Where(s => s.Category == type);
        }
    }
}
