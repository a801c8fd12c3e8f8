/*
 * A contact document record holding file data, optional location and industry settings, memos, and
 * view and download logs. The DateTime constructor sets defaults, Init fills the creator and
 * company from a Staff, and AddLocations and AddIndustries store lists only when the matching
 * status is 2. InitLocationIndustryStatus clears a list whose status is 1. Check returns the
 * Validator's ErrorMessageString for the rules below. The log methods keep a per-staff latest flag
 * so the newest view, or the newest download of a day, can be found.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    public class ContactDocument : EntityBase
    {
        /// <summary>
        /// Every collection starts empty so the Add methods and Check can use them without null
        /// checks.
        /// </summary>
        public ContactDocument()
        {
            Memos = new HashSet<Memo>();
            ViewLogs = new HashSet<ContactDocumentViewLog>();
            ContactDocumentIndustries = new HashSet<ContactDocumentIndustry>();
            ContactDocumentLocations = new HashSet<ContactDocumentLocation>();
            DownloadLogs = new HashSet<ContactDocumentDownloadLog>();
        }

        public int Id { get; set; }

        public string DisplayName { get; set; }

        public int CreatedStaffId { get; set; }

        public string CreatedStaffName { get; set; }

        public int CompanyId { get; set; }

        public string CompanyName { get; set; }

        public string Title { get; set; }

        public int FileYear { get; set; }

        public int PeopleNum { get; set; }

        public bool IsExistPhone { get; set; }

        public bool IsExistEmail { get; set; }

        public bool IsExistTelePhone { get; set; }

        public string FileName { get; set; }

        public string FileExtensionName { get; set; }

        public int FileSize { get; set; }

        public int FileId { get; set; }

        public string Description { get; set; }

        public DateTime CreatedTime { get; set; }

        public DateTime UpdatedTime { get; set; }

        public int LocationStatus { get; set; }

        public int IndustryStatus { get; set; }

        public int DownloadCount { get; set; }

        public virtual ICollection<Memo> Memos { get; set; }

        public virtual ICollection<ContactDocumentViewLog> ViewLogs { get; set; }

        public virtual ICollection<ContactDocumentIndustry> ContactDocumentIndustries { get; set; }

        public virtual ICollection<ContactDocumentLocation> ContactDocumentLocations { get; set; }

        public virtual ICollection<ContactDocumentDownloadLog> DownloadLogs { get; set; }

        public virtual Company Company { get; set; }

        /// <summary>
        /// 默认构造函数
        /// </summary>
        /// <param name="now">当前时间</param>
        public ContactDocument(DateTime now)
            : this()
        {
            //  所属公司通讯录属性

             Description = string.Empty; // 注释

             Title = string.Empty; // 通讯录标题

             // Status 0 means neither 1 nor 2, so no list is required by Check or cleared by
             // InitLocationIndustryStatus.
             LocationStatus = 0; // 地点设置

             IndustryStatus = 0; // 行业设置

             FileName = string.Empty; // 文件名

             Title = string.Empty; // 标题

             DisplayName = string.Empty; // 标题

             DownloadCount = 0; // 下载数

             // CreatedTime and UpdatedTime start equal; only Update moves UpdatedTime later.
             CreatedTime = now; // 创建时间

             UpdatedTime = now; // 修改时间
            
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="staff"></param>
        public void Init(Staff staff)
        {
            // staff must not be null. A missing CompanyId becomes 0, and a missing Company leaves
            // CompanyName empty.
            CreatedStaffId = staff.StaffId;
            CreatedStaffName = staff.Name;
            CompanyId = staff.CompanyId.GetValueOrDefault();
            CompanyName = staff.Company == null ? string.Empty : staff.Company.CompanyName;
        }

        /// <summary>
        /// 添加查看记录
        /// </summary>
        /// <param name="log"></param>
        public void AddViewLog(ContactDocumentViewLog log)
        {
            // A null log is ignored.
            if (log == null)
                return;

            // Clears IsLast on this staff's earlier views so that only the newest view per staff
            // carries it.
            ViewLogs.Where(s => s.StaffId == log.StaffId).ToList().ForEach(s => s.IsLast = false);
            log.IsLast = true;
            ViewLogs.Add(log);
        }

        /// <summary>
        /// 添加下载记录并记录下载数
        /// </summary>
        /// <param name="log"></param>
        public void AddDownloadLog(ContactDocumentDownloadLog log)
        {
            if (log == null)
                return;

            // Matches this staff's downloads on the same calendar day as the new log. The query is
            // deferred, so ToList runs it once and Any runs it again, both before the new log is
            // added.
            var logs = DownloadLogs.Where(s => s.StaffId == log.StaffId && s.CreatedTime.Date == log.CreatedTime.Date).AsQueryable();

            logs.ToList().ForEach(s => s.CurrentDayIsLast = false);

            // DownloadCount counts days per staff, not clicks: staff 5 downloading twice on one
            // day adds 1 for the first download and 0 for the second. If the log were added before
            // this test, the count would never rise.
            if (!logs.Any())
                DownloadCount++;

            // Only the newest download of a staff member on a given day has CurrentDayIsLast set
            // to true, and IsDownloadedByCurrentDay relies on this.
            log.CurrentDayIsLast = true;
            DownloadLogs.Add(log);
        }

        /// <summary>
        /// 添加设置地点
        /// </summary>
        /// <param name="locations"></param>
        public void AddLocations(string[] locations)
        {
            if (locations == null || !locations.Any())
                return;

            // Locations are stored only when LocationStatus is 2; otherwise the call does nothing.
            if (LocationStatus != 2)
                return;

            // SortOrder follows array order starting at 1, so a two-item array gives 1 and 2.
            // ToList runs the Select once, so the counter advances only once per item. Existing
            // entries are not removed, and a second call appends more rows numbered from 1 again.
            var i = 1;
            locations.Select(s => new
            {
                SortOrder = i++,
                LocationCode = s
            }).ToList().ForEach(s => ContactDocumentLocations.Add(new ContactDocumentLocation
            {
                LocationCode = s.LocationCode,
                SortOrder = s.SortOrder
            }));
        }

        /// <summary>
        /// 添加设置行业
        /// </summary>
        /// <param name="industries"></param>
        public void AddIndustries(string[] industries)
        {
            if (industries == null || !industries.Any())
                return;

            // Industries follow the same rule as locations: they are stored only when
            // IndustryStatus is 2 and are numbered from 1 in array order.
            if (IndustryStatus != 2)
                return;

            var i = 1;
            industries.Select(s => new
            {
                SortOrder = i++,
                IndustryCode = s
            }).ToList().ForEach(s => ContactDocumentIndustries.Add(new ContactDocumentIndustry
            {
                IndustryCode = s.IndustryCode,
                SortOrder = s.SortOrder
            }));
        }

        /// <summary>
        /// 检查信息
        /// </summary>
        /// <returns></returns>
        public string Check()
        {
            // Each predicate is true for the bad case and paired with its message. Title and
            // Description are length-limited only when present, and file id, year, name, extension
            // and size must be set. A status of 2 needs at least one location or industry, so this
            // runs after AddLocations and AddIndustries.
            return new Validator<ContactDocument>(this)
                .Validate(s => !string.IsNullOrEmpty(Title) && Title.Length > 255, "标题必须255字符以内！")
                .Validate(s => FileYear == 0, "请填写文档年份！")
                .Validate(s => s.FileId == decimal.Zero, "请选择上传文档！")
                .Validate(s => string.IsNullOrEmpty(FileName), "请提交文档名称！")
                .Validate(s => string.IsNullOrEmpty(FileExtensionName), "请提交文档扩展名！")
                .Validate(s => FileSize == 0, "请提交文档大！")
                .Validate(s => !string.IsNullOrWhiteSpace(Description) && Description.Length > 2000, "请填写描述信息！")
                .Validate(s => s.LocationStatus == 2 && !s.ContactDocumentLocations.Any(), "请选择地点！")
                .Validate(s => s.IndustryStatus == 2 && !s.ContactDocumentIndustries.Any(), "请选择行业！")
                .ErrorMessageString;
        }

        /// <summary>
        /// 初始化地点，行业状态
        /// </summary>
        public void InitLocationIndustryStatus()
        {
            // Status 1 drops any stored list, so old entries do not remain once the status is no
            // longer 2.
            if (LocationStatus == 1)
                ContactDocumentLocations.Clear();

            if (IndustryStatus == 1)
                ContactDocumentIndustries.Clear();
        }

        /// <summary>
        /// 初始化标题
        /// </summary>
        public void InitDisplayName()
        {
            // An empty or null Title falls back to FileName.
            DisplayName = string.IsNullOrEmpty(Title) ? FileName : Title;
        }

        /// <summary>
        /// 更新操作
        /// </summary>
        /// <param name="entity"></param>
        public void Update(ContactDocument entity)
        {
            // Copies the editable fields from entity; the creator, company, CreatedTime and
            // DownloadCount stay unchanged.
            FileId = entity.FileId;
            FileName = entity.FileName;
            FileExtensionName = entity.FileExtensionName;
            FileSize = entity.FileSize;
            FileYear = entity.FileYear;
            Title = entity.Title;
            Description = entity.Description;
            LocationStatus = entity.LocationStatus;
            IndustryStatus = entity.IndustryStatus;
            UpdatedTime = System.DateTime.Now;
            IsExistEmail = entity.IsExistEmail;
            IsExistPhone = entity.IsExistPhone;           
            IsExistTelePhone = entity.IsExistTelePhone;
            PeopleNum = entity.PeopleNum;
            // Runs after Title and FileName are copied so that the display name reflects the new
            // values.
            InitDisplayName();
            //添加地点
            if (entity.ContactDocumentLocations.Any())
            {
                // Entries from entity are copied as new rows and appended. Nothing already on this
                // document is removed, so replacing the lists needs them cleared first.
                entity.ContactDocumentLocations.ToList().ForEach(s => ContactDocumentLocations.Add(new ContactDocumentLocation
                {
                    SortOrder = s.SortOrder,
                    LocationCode = s.LocationCode
                }));
            }
            //添加行业
            if (entity.ContactDocumentIndustries.Any())
            {
                entity.ContactDocumentIndustries.ToList().ForEach(s => ContactDocumentIndustries.Add(new ContactDocumentIndustry
                {
                    SortOrder = s.SortOrder, 
                    IndustryCode = s.IndustryCode
                }));
            }
        }

        /// <summary>
        /// 获取按排序号排列的行业Code
        /// </summary>
        /// <returns></returns>
        public string[] GetSortOrderIndusty()
        {
            // Returns codes ordered by SortOrder, or null rather than an empty array when there
            // are none.
            if (ContactDocumentIndustries.Any())
                return ContactDocumentIndustries.OrderBy(s => s.SortOrder).Select(s => s.IndustryCode).ToArray();

            return null;
        }

        /// <summary>
        /// 获取按排序号排列的地点Code
        /// </summary>
        /// <returns></returns>
        public string[] GetSortOrderLocation()
        {
            // As with industries, this returns null when no locations are set.
            if (ContactDocumentLocations.Any())
                return ContactDocumentLocations.OrderBy(s => s.SortOrder).Select(s => s.LocationCode).ToArray();

            return null;
        }

        /// <summary>
        /// 指定人是否下载指定通讯录
        /// </summary>
        /// <param name="staffId"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public bool IsDownloadedByCurrentDay(int staffId, DateTime date)
        {
            // Compares against CreatedTime.Date, so date must be a midnight value such as
            // DateTime.Today; a date with a time part never matches.
            return DownloadLogs.Any(s => s.CurrentDayIsLast && s.StaffId == staffId && s.CreatedTime.Date == date);
        }
    }
}
