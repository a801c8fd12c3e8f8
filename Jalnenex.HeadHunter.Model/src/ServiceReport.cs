/*
 * Models a consultant's progress report on a job, holding snapshot copies of the job, client,
 * company and staff details plus its candidate and assistant lists. The staff-and-job constructor
 * fills the main consultant fields and creation data, then hands off to InitFromJob for the job,
 * client, manager, company and assistant fields. Both constructors chain to the parameterless one,
 * which creates the two collections that the Add and Set methods write into. Check returns
 * validation messages for the required fields, and SetNewChiefManager and SetAssistants later
 * replace the manager, company and assistant data.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 顾问汇报
    /// </summary>
    public class ServiceReport : EntityBase
    {
        #region 属性

        /// <summary>
        /// 报告编号
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 公司Id
        /// </summary>
        public int CompanyId { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// 对应职位编号
        /// </summary>
        public int JobId { get; set; }

        /// <summary>
        /// 对应职位名称
        /// </summary>
        public string JobTitle { get; set; }

        /// <summary>
        /// 对应客户编号
        /// </summary>
        public int ClientId { get; set; }

        /// <summary>
        /// 对应客户名称
        /// </summary>
        public string ClientName { get; set; }

        /// <summary>
        /// 报告名称
        /// </summary>
        public string ReportName { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }

        /// <summary>
        /// 预计完成时间
        /// </summary>
        public string ProjectCycle { get; set; }

        /// <summary>
        /// 主顾问代表职位系统用户编号
        /// </summary>
        public int ServerStaffId { get; set; }

        /// <summary>
        /// 主顾问名称
        /// </summary>
        public string ServerStaffName { get; set; }

        /// <summary>
        /// 主顾问英文名
        /// </summary>
        public string ServerStaffEnName { get; set; }

        /// <summary>
        /// 主顾问手机号码
        /// </summary>
        public string ServerStaffMobileNumber { get; set; }

        /// <summary>
        /// 主顾问座机
        /// </summary>
        public string ServerStaffTelNumber { get; set; }

        /// <summary>
        /// 主顾问QQ
        /// </summary>
        public string ServerStaffQQ { get; set; }

        /// <summary>
        /// 主顾问邮箱
        /// </summary>
        public string ServerStaffEmail { get; set; }

        /// <summary>
        /// 项目经理编号
        /// </summary>
        public int ManagerStaffId { get; set; }

        /// <summary>
        /// 项目经理姓名
        /// </summary>
        public string ManagerStaffName { get; set; }

        /// <summary>
        /// 寻访推进反馈
        /// </summary>
        public string FeedBack { get; set; }

        /// <summary>
        /// 角色调整建议
        /// </summary>
        public string Suggestion { get; set; }

        /// <summary>
        /// 报告创建人编号
        /// </summary>
        public int CreaterStaffId { get; set; }

        /// <summary>
        /// 创建人名称
        /// </summary>
        public string CreaterStaffName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }

        #endregion

        #region 导航属性

        /// <summary>
        /// 顾问汇报人选列表
        /// </summary>
        public virtual ICollection<ServiceReportJobCandidate> JobCandidates { get; set; }

        /// <summary>
        /// 协助顾问列表
        /// </summary>
        public virtual ICollection<ServiceReportAssistantStaff> AssistantStaffs { get; set; }

        /// <summary>
        /// 所属公司
        /// </summary>
        public virtual Company Company { get; set; }

        #endregion

        /// <summary>
        /// Returns the messages for every broken rule: the name is required and at most 200
        /// characters, and both times must differ from DateTime.MinValue, the value an unset
        /// DateTime property holds.
        /// </summary>
        public string Check()
        {
            // Each predicate is true when the report breaks a rule. The length rule repeats the
            // null check so that Length is never read on a null name, which the first rule already
            // reports.
            return new Validator<ServiceReport>(this)
                .Validate(s => string.IsNullOrEmpty(s.ReportName), "请输入报告名称！")
                .Validate(s => !string.IsNullOrEmpty(s.ReportName) && s.ReportName.Length > 200, "报告名称必须200字以内")
                .Validate(s => s.StartTime == DateTime.MinValue, "请输入开始时间！")
                .Validate(s => s.EndTime == DateTime.MinValue, "请输入结束时间！")
                .ErrorMessageString;
        }

        #region 构造函数

        /// <summary>
        /// 创建顾问报告
        /// </summary>
        /// <param name="staff"></param>
        /// <param name="job"></param>
        /// <param name="now"></param>
        public ServiceReport(Staff staff, Job job, DateTime now)
            : this()
        {
            // The job's chief manager fills the main consultant contact fields. When there is
            // none, those fields keep their defaults: 0 for the id and null for the strings.
            var chiefStaff = job.ChiefManager;
            if (chiefStaff != null)
            {
                ServerStaffId = chiefStaff.StaffId;
                ServerStaffName = chiefStaff.Name;
                ServerStaffEmail = chiefStaff.Email;
                ServerStaffEnName = chiefStaff.EnFirstname;
                ServerStaffMobileNumber = chiefStaff.MobileNumber;
                ServerStaffQQ = chiefStaff.QQ;
                ServerStaffTelNumber = chiefStaff.TelNumber;
            }

            // Both values come from the one caller-supplied time, and InitFromJob sets StartTime
            // to the job's creation time. A new report therefore spans from the job's creation up
            // to now.
            CreatedTime = now;
            EndTime = now;

            // The creator is the staff member passed in, which may differ from the chief manager.
            CreaterStaffId = staff.StaffId;
            CreaterStaffName = staff.Name;

            // This runs last and gets the same chief, so the manager and company fields follow the
            // chief. It adds to AssistantStaffs, which works only because this() created that
            // collection first.
            InitFromJob(job, chiefStaff);
        }

        /// <summary>
        /// 根据职位信息，初始化
        /// </summary>
        /// <param name="job"></param>
        /// <param name="chiefStaff"></param>
        public void InitFromJob(Job job, Staff chiefStaff)
        {
            // The start time is the job's creation time, not the report's creation time.
            JobId = job.JobId;
            JobTitle = job.Title;
            StartTime = job.CreatedTime;

            // A job with no client gets 0 and an empty name, so these fields are never null after
            // initialisation.
            if (job.Client != null)
            {
                ClientId = job.Client.ClientId;
                ClientName = job.Client.Name;
            }
            else
            {
                ClientId = 0;
                ClientName = string.Empty;
            }

            // The project manager fields copy the chief manager, the same staff member used for
            // the main consultant fields in the constructor.
            if (chiefStaff != null)
            {
                ManagerStaffId = chiefStaff.StaffId;
                ManagerStaffName = chiefStaff.Name;
            }
            else
            {
                ManagerStaffId = 0;
                ManagerStaffName = string.Empty;
            }

            // The company comes from the chief's company. It falls back to 0 and an empty name
            // when either the chief or its company is missing.
            if (chiefStaff != null && chiefStaff.Company != null)
            {
                CompanyId = chiefStaff.Company.Id;
                CompanyName = chiefStaff.Company.CompanyName;
            }
            else
            {
                CompanyId = 0;
                CompanyName = string.Empty;
            }

            //初始化协助顾问，包括协助顾问和项目经理
            job.Assistants
                .ToList()
                .ForEach(s =>
                {
                    // Each job assistant is copied with its job-level SortOrder. Its Staff
                    // navigation must be loaded, because the name is read from it. AssistantStaffs
                    // is not cleared first, so a second call appends another set of entries.
                    AssistantStaffs.Add(new ServiceReportAssistantStaff
                    {
                        StaffId = s.StaffId,
                        StaffName = s.Staff.Name,
                        SortOrder = s.SortOrder
                    });
                });

            // The job's managers other than the chief are also listed as assistants, matched by
            // StaffId. Without a chief, no managers are added at all.
            if (chiefStaff != null)
            {
                job.Managers
                    .Where(x => x.StaffId != chiefStaff.StaffId)
                    .ToList()
                    .ForEach(s =>
                    {
                        AssistantStaffs.Add(new ServiceReportAssistantStaff
                        {
                            StaffId = s.StaffId,
                            StaffName = s.Staff.Name,
                            SortOrder = s.SortOrder
                        });
                    });
            }
        }


        /// <summary>
        /// 增加新的人选
        /// </summary>
        /// <param name="candidate"></param>
        public void AddJobCandidate(ServiceReportJobCandidate candidate)
        {
            // A null candidate is ignored rather than added.
            if (candidate == null)
            {
                return;
            }

            // The sort position is derived from the candidate's current StepStatus before it joins
            // the collection.
            candidate.InitSortOrder();
            JobCandidates.Add(candidate);
        }

        /// <summary>
        /// 增加人选
        /// </summary>
        /// <param name="queryable"></param>
        public void AddJobCandidate(IQueryable<ServiceReportJobCandidate> queryable)
        {
            // A null or empty query returns with nothing added. Any() and ToArray() each evaluate
            // the query, so a database-backed query runs twice.
            if (queryable == null || !queryable.Any())
            {
                return;
            }

            // Materialising first means each element then goes through the single-candidate
            // overload.
            AddJobCandidate(queryable.ToArray());
        }

        /// <summary>
        /// 增加人选
        /// </summary>
        /// <param name="queryable"></param>
        public void AddJobCandidate(ServiceReportJobCandidate[] queryable)
        {
            // Each element passes through the single-candidate overload, so null entries are
            // skipped and every added candidate gets its sort order.
            queryable.ToList()
                .ForEach(AddJobCandidate);
        }

        /// <summary>
        /// 更改项目经理
        /// </summary>
        /// <param name="staff"></param>
        public void SetNewChiefManager(Staff staff)
        {
            // company starts as null, so a null staff member also clears CompanyName.
            Company company = null;

            if (staff == null)
            {
                ManagerStaffId = 0;
                ManagerStaffName = string.Empty;
            }
            else
            {
                // Only the manager and company fields change. The main consultant contact fields
                // set by the constructor stay as they were.
                ManagerStaffId = staff.StaffId;
                ManagerStaffName = staff.Name;
                company = staff.Company;
            }

            if (company != null)
            {
                CompanyId = company.Id;
                CompanyName = company.CompanyName;
            }
            else
            {
                CompanyName = string.Empty;
            }
        }

        /// <summary>
        /// 更改协助顾问
        /// </summary>
        /// <param name="serviceReportAssistants"></param>
        public void SetAssistants(List<Staff> serviceReportAssistants)
        {
            // The list is cleared first, so the call replaces the assistants rather than adding to
            // them. Passing null leaves the list empty.
            AssistantStaffs.Clear();

            if (serviceReportAssistants == null)
            {
                return;
            }

            // Pre-increment numbers the assistants from 1 in list order; for example, three staff
            // members get 1, 2 and 3, and any job-level sort orders are discarded.
            var i = 0;
            serviceReportAssistants.ForEach(s => AssistantStaffs.Add(new ServiceReportAssistantStaff
            {
                StaffId = s.StaffId,
                StaffName = s.Name,
                SortOrder = ++i
            }));
        }

        /// <summary>
        /// Creates empty sets so that the Add and Set methods never meet a null collection. The
        /// other constructor chains here for the same reason.
        /// </summary>
        public ServiceReport()
        {
            JobCandidates = new HashSet<ServiceReportJobCandidate>();
            AssistantStaffs = new HashSet<ServiceReportAssistantStaff>();
        }

        #endregion
	}
}
