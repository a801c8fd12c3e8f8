/*
 * Holds one regulation or notice record and keeps its defaults, validation and yearly numbering
 * together. Construction sets empty text fields and default time, state and order values, and
 * Init(Staff) then records the creator. Check returns the collected validation messages.
 * InitCode(IQueryable) turns the record's Id into a number within the current year, using last
 * year's highest Id as the offset, and stores that number in SortOrder and Code.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 制度（公告）
    /// </summary>
    public class Regulation : EntityBase
    {
        public Regulation()
        {
            Init();
        }

        /// <summary>
        /// 检查所有内容是否合法
        /// </summary>
        /// <returns></returns>
        public string Check()
        {
            // Each Validate call adds its message when its predicate is true, so the returned
            // string holds every rule that failed. Titles of 2 to 200 characters pass, and a
            // Category of 0 is treated as not chosen.
            return new Validator<Regulation>(this).Validate(s => string.IsNullOrEmpty(s.Title) || s.Title.Length < 2 || s.Title.Length > 200, "标题必须输入2-200字！")
                .Validate(s => s.Category == 0, "请选择制度类别！")
                .ErrorMessageString;
        }

        #region //初始化
        /// <summary>
        /// Shared by both Init overloads, so creation time, enabled state and the default SortOrder
        /// of 1 are set again whenever either one runs.
        /// </summary>
        private void InitDefault()
        {
            //默认值
            CreatedTime = DateTime.Now;
            Disabled = false;
            SortOrder = 1;
        }
        private void Init()
        {
            Content = String.Empty;
            Code = String.Empty;

            ScopeName = String.Empty;
            ScopeId = 0;
            TopTime=DateTime.Now;
            IsTop = 0;
            InitDefault();
        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="staff"></param>
        public void Init(Staff staff)
        {
            // Init(Staff) also calls InitDefault, so CreatedTime is reset to the time of this
            // call.
            CreaterStaffId = staff.StaffId;
            CreaterStaffName = staff.Name;
            InitDefault();
        }

        private void InitCode(int p)
        {
            SortOrder = p;
            // The number is zero-padded to at least three digits after the current year, so p = 7
            // gives the year followed by "007". D3 sets only a minimum width, so p = 1234 gives
            // four digits.
            Code = FrmCode(DateTime.Now.Year, p);
        }

        private string FrmCode(int year, int tCode)
        {
            return string.Format("{0}{1:D3}", year, tCode);
        }

        #endregion

        /// <summary>
        /// Needs Id to be assigned already, because the yearly number is derived from it.
        /// </summary>
        public void InitCode(IQueryable<Regulation> queryable)
        {
            var yearLast = DateTime.Now.Year - 1;
            var intBeginCode = 0;
            // Max over an empty sequence throws, so the offset stays 0 when no record was created
            // last year, and then the number is the Id itself.
            if (queryable.Any(s => s.CreatedTime.Year == yearLast))
            {
                intBeginCode = queryable
                    .Where(s => s.CreatedTime.Year == yearLast)
                    .Max(s => s.Id);
            }
            // If last year's highest Id is 120 and this Id is 125, the number is 5 and the code
            // ends in "005".
            InitCode(this.Id - intBeginCode);
        }

        #region 操作方法
        /// <summary>
        /// Copies only title, scope, scope Id, content and category. Code, creator, times and
        /// visibility fields keep their current values.
        /// </summary>
        public void Update(Regulation updatedRegulation)
        {
            Title = updatedRegulation.Title;
            ScopeId = updatedRegulation.ScopeId;
            Scope = updatedRegulation.Scope;
            Content = updatedRegulation.Content;
            Category = updatedRegulation.Category;
        }

        #endregion

        public int Id { get; set; }
        public int IsTop { get; set; }
        public DateTime TopTime { get; set; }

        

        public string Title { get; set; }

        /// <summary>
        /// 公告范围
        /// </summary>
        public int Scope { get; set; }
        /// <summary>
        /// 公告范围ID
        /// </summary>
        public int ScopeId { get; set; }

        public string ScopeName { get; set; }

        /// <summary>
        /// 制度类别（1.总部制度2.公司制度3.平台制度）
        /// </summary>
        public int Category { get; set; }

     

        public string Content { get; set; }

        public int CreaterStaffId { get; set; }
        public string CreaterStaffName { get; set; }
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        ///排序序号
        /// </summary>
        public int SortOrder { get; set; }
        public bool Disabled { get; set; }

        /// <summary>
        /// 是否隐藏通知
        /// </summary>
        public bool Hide { get; set; }

        /// <summary>
        /// 公告链接地址
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// 正文类型
        /// </summary>
        public int ContentType { get; set; }

        /// <summary>
        /// 附件URL
        /// </summary>
        public string SourceFileUrl { get; set; }

        /// <summary>
        /// 正文URL
        /// </summary>
        public string FileUrl { get; set; }

        /// <summary>
        /// 发布范围 1、发布到突破（顾问）2、发布到金数据（HR）
        /// </summary>
        public int ScopeType { get; set; }

        /// <summary>
        /// 可见范围 1、是招聘顾问可见2、自主招聘方可见
        /// </summary>
        public int VisibleScope { get; set; }

        /// <summary>
        /// 可见范围 Id
        /// </summary>
        public int VisibleScopeId { get; set; }

        /// <summary>
        /// 可见范围 Name
        /// </summary>
        public string VisibleScopeName { get; set; }

        public virtual Regulation Regulation1 { get; set; }
        public virtual Regulation Regulation2 { get; set; }



    }
}
