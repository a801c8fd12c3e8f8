/*
 * Course entity that owns its lessons (Keshi), per-visit student records and restricted-position
 * links, and keeps the counters and orderings that go with them. Both constructors create every
 * child collection as an empty HashSet, so the other methods can add and enumerate right away.
 * Lesson methods keep SortOrder as a running sequence: AddKeshi appends after the current maximum
 * and InitSortOrderKeshis renumbers to 1..n. AddVistStudent logs a visit, leaves only the newest
 * record per staff member marked IsLast and bumps ViewCount, while StudentCount counts distinct
 * staff.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnenex.HeadHunter.FrameWork;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 课程表
    /// </summary>
    public class Kecheng : EntityBase
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 课程名称
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 授课的讲师
        /// </summary>
        public string Teacher { get; set; }

        /// <summary>
        /// 授课对象
        /// </summary>
        public int? TrainingObjectId { get; set; }

        /// <summary>
        /// 授课对象名称
        /// </summary>
        public string TrainingObjectName { get; set; }

        /// <summary>
        /// 课程特色
        /// </summary>
        public int? KechengFeatureId { get; set; }

        /// <summary>
        /// 课程特色名称
        /// </summary>
        public string KechengFeatureName { get; set; }

        /// <summary>
        /// 课程描述
        /// </summary>
        public string KechengDescription { get; set; }

        /// <summary>
        /// 讲师头像
        /// </summary>
        public string TeacherImg { get; set; }

        /// <summary>
        /// 课程缩略图
        /// </summary>
        public string KechengImg { get; set; }

        /// <summary>
        /// 课程列表图
        /// </summary>
        public string KechengListImg { get; set; }

        /// <summary>
        /// 评分
        /// </summary>
        public int Star { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }

        /// <summary>
        /// 创建人cid
        /// </summary>
        public int? CreaterStaffId { get; set; }


        /// <summary>
        /// 创建人姓名
        /// </summary>
        public string CreaterStaffName { get; set; }

        /// <summary>
        /// 查看量
        /// </summary>
        public int ViewCount { get; set; }

        /// <summary>
        /// 发布状态（1.公开 2.受限 3.集体背包）
        /// </summary>
        public int PublicStatus { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int Sort { get; set; }
        /// <summary>
        /// 运营分类
        /// </summary>
        public string CategoryId { get; set; }
        /// <summary>
        /// 课程价格
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 是否为讲师展示 运营讲师展示
        /// </summary>
        public int IsTeacherStaff { get; set; }
        /// <summary>
        /// 置顶
        /// </summary>
        public bool IsTop { get; set; }
        /// <summary>
        /// 评分
        /// </summary>
        public decimal Score { get; set; }
        /// <summary>
        /// 课程类型 1 视屏课  2 公开课  3直播课
        /// </summary>
        public int CourseType { get; set; }
        /// <summary>
        /// 热门课程
        /// </summary>
        public bool IsHot { get; set; }

        /// <summary>
        /// 猎脉视角
        /// </summary>
        public bool IsUper { get; set; }

        /// <summary>
        /// 热门课程修改时间
        /// </summary>
        public DateTime HotUpdateTime { get; set; }
        /// <summary>
        /// 置顶时间
        /// </summary>
        public DateTime? SetTopTime { get; set; }

        /// <summary>
        /// 分享标题
        /// </summary>
        public int? CId { get; set; }

        /// <summary>
        /// 课程特色
        /// </summary>
        public virtual KechengFeature KechengFeature { get; set; }

        /// <summary>
        /// 授课对象
        /// </summary>
        public virtual TrainingObject TrainingObject { get; set; }

        /// <summary>
        /// 学员
        /// </summary>
        public virtual ICollection<KechengStudent> KechengStudents { get; set; }

        /// <summary>
        /// 课时
        /// </summary>
        public virtual ICollection<Keshi> Keshis { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public virtual Staff Staff { get; set; }

        /// <summary>
        /// 发布范围
        /// </summary>
        public virtual ICollection<KechengRestrictedPosition> RestrictedPositions { get; set; }

        /// <summary>
        /// 课程资料
        /// </summary>
        public virtual ICollection<KeChengFile> KeChengFiles { get; set; }
        /// <summary>
        /// 受限人员
        /// </summary>
        public virtual ICollection<KechengRestrictedStaff> KechengRestrictedStaffs { get; set; }
        /// <summary>
        /// 授课讲师
        /// </summary>
        public virtual ICollection<KeChengTeacherStaff> KeChengTeacherStaffs { get; set; }

        public Kecheng()
        {
            KechengStudents = new HashSet<KechengStudent>();
            Keshis = new HashSet<Keshi>();
            RestrictedPositions = new HashSet<KechengRestrictedPosition>();
            KeChengFiles = new HashSet<KeChengFile>();
            KechengRestrictedStaffs = new HashSet<KechengRestrictedStaff>();
            KeChengTeacherStaffs = new HashSet<KeChengTeacherStaff>();
        }

        /// <summary>
        /// Counts distinct StaffId values among all visit records, not the records themselves.
        /// Visits by staff 5, 5 and 7 give 2, while ViewCount would be 3 after those visits through
        /// AddVistStudent.
        /// </summary>
        public int StudentCount()
        {
            return KechengStudents.GroupBy(s => s.StaffId).Count();
        }

        /// <summary>
        /// Takes the first lesson the Keshis collection yields, without sorting by SortOrder, and
        /// returns its ViedioUrl. With no lessons it returns an empty string, but a lesson whose
        /// ViedioUrl is null still yields null.
        /// </summary>
        public string FirstViedioUrl
        {
            get
            {
                var keshi = Keshis.FirstOrDefault();
                if (keshi == null)
                    return string.Empty;
                return keshi.ViedioUrl;
            }
        }

        /// <summary>
        /// staff, obj and kf are dereferenced and must be non-null. Their ids and display names are
        /// copied, which satisfies the three null checks in Check. Counters start at zero, and
        /// PublicStatus starts at 0, the value of KechengPublicStatus.Public.
        /// </summary>
        public Kecheng(Staff staff, TrainingObject obj, KechengFeature kf)
            : this()
        {
            CreaterStaffId = staff.StaffId;
            CreaterStaffName = staff.Name;
            TrainingObjectId = obj.Id;
            KechengFeatureId = kf.Id;
            TrainingObjectName = obj.TrainingObjectName;
            KechengFeatureName = kf.KechengFeatureName;
            CreatedTime = DateTime.Now;
            ViewCount = 0;
            Star = 0;
            HotUpdateTime = DateTime.Now;
            PublicStatus = 0;
        }

        /// <summary>
        /// Each Validate pairs a predicate describing an invalid state with its message, and the
        /// collected ErrorMessages list is returned. A title of 1 or 101 characters fails, as does
        /// a teacher name outside 2 to 30 characters.
        /// </summary>
        public List<string> Check()
        {
            return new Validator<Kecheng>(this)
                .Validate(k => string.IsNullOrEmpty(k.Title) || k.Title.Length < 2 || k.Title.Length > 100, "标题必须在2-100之间！!")
                .Validate(k => string.IsNullOrEmpty(k.Teacher) || k.Teacher.Length < 2 || k.Teacher.Length > 30, "教师名称必须2-30之间！")
                .Validate(k => k.CreaterStaffId == null, "创建人不能为空！")
                .Validate(k => k.KechengFeatureId == null, "请选择课程特色！")
                .Validate(k => k.TrainingObjectId == null, "请选择授课对象！")
                .ErrorMessages;
        }

        /// <summary>
        /// A null lesson is ignored. Otherwise the lesson gets the current time, a zero ViewCount
        /// and a SortOrder one above the highest existing one, or 1 for the first lesson. With
        /// existing orders 1, 2 and 5 it gets 6, so gaps remain until InitSortOrderKeshis runs.
        /// </summary>
        public void AddKeshi(Keshi keshi)
        {
            if (keshi == null || Keshis == null)
                return;
            keshi.CreatedTime = DateTime.Now;
            var sortOrder = 1;
            if (Keshis != null && Keshis.Any())
            {
                var keshiLast = Keshis.OrderByDescending(s => s.SortOrder).FirstOrDefault();
                if (keshiLast != null)
                    sortOrder = keshiLast.SortOrder + 1;
            }
            keshi.ViewCount = 0;
            keshi.SortOrder = sortOrder;
            Keshis.Add(keshi);
        }

        /// <summary>
        /// Renumbers lessons to 1..n in ascending SortOrder, closing gaps: orders 2, 5 and 9 become
        /// 1, 2 and 3. The captured counter increments once per lesson, and equal orders keep their
        /// enumeration order because OrderBy is stable.
        /// </summary>
        public void InitSortOrderKeshis()
        {
            if (!Keshis.Any())
                return;
            var sortOrder = 1;
            Keshis.OrderBy(s => s.SortOrder).ToList().ForEach(s => s.SortOrder = sortOrder++);
        }

        /// <summary>
        /// Adds the lessons one at a time through AddKeshi in array order, so they take consecutive
        /// orders after the current maximum; a null or empty array does nothing.
        /// </summary>
        public void AddKeshis(Keshi[] keshis)
        {
            if (keshis == null || !keshis.Any())
                return;
            keshis.ToList().ForEach(AddKeshi);
        }

        /// <summary>
        /// Finds the lesson with the same Id and copies only Title and ViedioUrl. An Id not found
        /// among Keshis is ignored without error, and SortOrder, ViewCount and CreatedTime are left
        /// unchanged.
        /// </summary>
        public void UpdateKeshi(Keshi keshi)
        {
            var retKeshi = Keshis.FirstOrDefault(s => s.Id == keshi.Id);
            if (retKeshi == null)
                return;
            retKeshi.Title = keshi.Title;
            retKeshi.ViedioUrl = keshi.ViedioUrl;
        }

        /// <summary>
        /// Applies UpdateKeshi to each element; null or empty input does nothing.
        /// </summary>
        public void UpdateKeshis(Keshi[] keshis)
        {
            if (keshis == null || !keshis.Any())
                return;
            keshis.ToList().ForEach(UpdateKeshi);
        }

        /// <summary>
        /// Only AddVistStudent calls this, so ViewCount counts every visit, repeat visits by the
        /// same staff member included.
        /// </summary>
        private void CumSumViewCount()
        {
            ViewCount++;
        }

        /// <summary>
        /// A null student is ignored. The staff member's earlier IsLast records are set to false
        /// before the new record is added; its constructor sets IsLast to true, so VisitStudents
        /// keeps only the newest visit per staff member.
        /// </summary>
        public void AddVistStudent(KechengStudent student)
        {
            if (student == null)
                return;
            var vistors = VisitStudents().Where(s => s.StaffId == student.StaffId);
            //标记为非最後一次
            VisitStudents().Where(s => s.StaffId == student.StaffId).ToList().ForEach(s => s.IsLast = false);

            KechengStudents.Add(student);
            //课程被学习
            CumSumViewCount();
        }

        /// <summary>
        /// Filters in memory to records with IsLast set and wraps the result with AsQueryable, so
        /// further operators run as LINQ to objects over the loaded collection.
        /// </summary>
        public IQueryable<KechengStudent> VisitStudents()
        {

            return KechengStudents.Where(s => s.IsLast).AsQueryable();
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="data">参数</param>
        /// <param name="kechengFeatureName">课程特色名称</param>
        /// <param name="trainingObjectName">授课对象名称</param>
        public void Update(Kecheng data, string kechengFeatureName, string trainingObjectName, KechengRestrictedPosition[] restrictedPositions)
        {
            // A null data leaves the course unchanged. Only the listed fields are copied; Id,
            // counters, creator, CreatedTime, Sort, Price and the flags keep their values. The two
            // names come from the parameters because data supplies only the ids.
            if (data == null)
                return;
            Title = data.Title;
            Teacher = data.Teacher;
            KechengFeatureId = data.KechengFeatureId;
            TrainingObjectId = data.TrainingObjectId;
            KechengDescription = data.KechengDescription;
            KechengImg = data.KechengImg;
            KechengListImg = data.KechengListImg;
            TeacherImg = data.TeacherImg;
            Star = data.Star;
            PublicStatus = data.PublicStatus;
            // Positions are always cleared first, so switching to another status drops the old
            // range. They are refilled only when the new status is Restricted (1) and the array is
            // non-empty, so Restricted with no positions ends up with none.
            RestrictedPositions.Clear();
            if (PublicStatus == KechengPublicStatus.Restricted && restrictedPositions != null && restrictedPositions.Length > 0)
            {
                restrictedPositions.ToList().ForEach(s => RestrictedPositions.Add(s));
            }
            KechengFeatureName = kechengFeatureName;
            TrainingObjectName = trainingObjectName;
        }
    }
}
