/*
 * Lesson entity inside a course, holding its own per-visit student records and memos. Visit
 * tracking mirrors Kecheng: AddVisitStudent clears IsLast on the staff member's earlier records,
 * adds the new one and raises ViewCount. VisitStudents returns the records still marked IsLast,
 * and StudentCount counts distinct staff. Kecheng.AddKeshi sets SortOrder, ViewCount and
 * CreatedTime when the lesson joins a course.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 课时表
    /// </summary>
    public class Keshi
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 课程ID
        /// </summary>
        public int KechengId { get; set; }

        /// <summary>
        /// 课时名称
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 视频地址
        /// </summary>
        public string ViedioUrl { get; set; }

        /// <summary>
        /// 课时排序
        /// </summary>
        public int SortOrder { get; set; }

        /// <summary>
        /// 被观看的次数
        /// </summary>
        public int ViewCount { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }

        /// <summary>
        /// 学员
        /// </summary>
        public virtual ICollection<KeshiStudent> KeshiStudents { get; set; }

        /// <summary>
        /// 课程
        /// </summary>
        public virtual Kecheng Kecheng { get; set; }

        /// <summary>
        /// 课程学习笔记
        /// </summary>
        public virtual ICollection<Memo> Memos { get; set; }

        public Keshi()
        {
            KeshiStudents = new HashSet<KeshiStudent>();
            Memos = new HashSet<Memo>();
        }

        /// <summary>
        /// Counts distinct StaffId values: records for staff 3, 3 and 8 give 2.
        /// </summary>
        public int StudentCount()
        {
            return KeshiStudents.GroupBy(s => s.StaffId).Count();
        }

        /// <summary>
        /// Private and raised only by AddVisitStudent, once per call that gets past the null check.
        /// </summary>
        private void CumSumViewCount()
        {
            ViewCount++;
        }

        /// <summary>
        /// Marking earlier records before adding keeps at most one IsLast record per staff member,
        /// as long as records are added only here; a null student changes nothing.
        /// </summary>
        public void AddVisitStudent(KeshiStudent student)
        {
            if (student == null)
                return;
            //标记为非最後一次
            VisitStudents().Where(s => s.StaffId == student.StaffId).ToList().ForEach(s => s.IsLast = false);

            KeshiStudents.Add(student);
            //课程被学习
            CumSumViewCount();
        }

        /// <summary>
        /// An in-memory filter wrapped with AsQueryable; it runs over the loaded KeshiStudents, not
        /// as a database query.
        /// </summary>
        public IQueryable<KeshiStudent> VisitStudents()
        {
            return KeshiStudents.Where(s => s.IsLast).AsQueryable();
        }
    }
}
