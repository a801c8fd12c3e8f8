/*
 * Models one client record: scalar fields, navigation collections, and methods that derive values
 * from those collections or rewrite them in a fixed order. The constructor fills defaults and
 * empty HashSets, so a new instance can be read or added to with no null checks. Team and industry
 * methods rewrite SortOrder from 1 upward whenever members change. Tag methods add a ClientTagLog
 * first, then recompute the matching ClientTagRelation and rebuild TagKeyWords from the relations.
 * The summary methods recount candidate, job, log and view figures into a
 * ClientJobCandidateSummary row through a HeadHunterEntities context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Jalnenex.HeadHunter.Utility.Model;


namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Its members are plain auto-properties, so every rule lives in the constructor, the computed
    /// properties and the methods further down; setting a property directly bypasses those methods.
    /// </summary>
    public class Client
    {
        /// <summary>
        /// Sets the starting state that the getters and methods rely on: StatusId "1" (so IsQianZai
        /// is true for a new client), empty strings rather than nulls for the text fields, a
        /// zero-tick date in the date fields, and an empty HashSet for every collection.
        /// </summary>
        public Client()
        {
            StatusId = "1";
            SourceId = "1";
            Description = "";
            Introduction = "";
            WebURL = "";
            // A DateTime built from 0 ticks equals DateTime.MinValue, so code that reads these
            // dates can test for MinValue to spot an unset date.
            ContractDate = new DateTime(0, DateTimeKind.Unspecified);
            SuspensionDate = new DateTime(0, DateTimeKind.Unspecified);
            ExpirationDate = new DateTime(0, DateTimeKind.Unspecified);
            PaymentMethod = "";
            EnsurencePeriod = 0;
            InitialPayment = -1;
            CertificationStatus = 0;
            CertificationTime = new DateTime(0, DateTimeKind.Unspecified);
            Industries = new HashSet<ClientIndustry>();
            Assistants = new HashSet<ClientAssistant>();
            Jobs = new HashSet<Job>();
            Attachments2 = new HashSet<Attachment2>();
            Memos = new HashSet<Memo>();
            AssessmentDetail_Hiring = new HashSet<HiringAssessmentDetail>();
            AssessmentDetail_Income = new HashSet<IncomeAssessmentDetail>();
            ClientContracts = new HashSet<ClientContract>();
            PaymentOrders = new HashSet<PaymentOrderBase>();
            HiringPerformances = new HashSet<HiringPerformance>();
            Performance_Qianyue = new HashSet<QianyuePerformance>();
            AssessmentDetail_Qianyue = new HashSet<QianyueAssessmentDetail>();
            Contacts = new HashSet<ClientContact>();
            PublicClients = new HashSet<PublicClient>();
            PublicClientApplications = new HashSet<PublicClientApplication>();
            Pictures = new HashSet<Picture>();
            ClientTagRelations = new HashSet<ClientTagRelation>();
            ClientTagLogs = new HashSet<ClientTagLog>();
            SubClient = new HashSet<Client>();
            OwnManagers = new HashSet<ClientOwnManager>();
            ClientStaffs = new HashSet<ClientStaff>();
            CandidateDimissionDebts = new HashSet<CandidateDimissionDebt>();
            WorkOrders = new HashSet<WorkOrder>();
            IncomeDetails = new HashSet<IncomeDetail>();
            EntryCandidates = new HashSet<EntryCandidate>();
            ClientMemoes = new HashSet<ClientMemo>();
            ClientIndustryMemoes = new HashSet<ClientIndustryMemo>();
            ClientIndustryEstates = new HashSet<ClientIndustryEstate>();
            ClientTrialOrders = new HashSet<ClientTrialOrder>();
            ClientEvaluateForms = new HashSet<ClientEvaluateForm>();
            ClientViewLogs = new HashSet<ClientViewLog>();
            ClientRemindWorkOrders = new HashSet<ClientRemindWorkOrder>();
            ClientTrackingServices = new HashSet<ClientTrackingService>();
            ClientOfValues = new HashSet<ClientOfValue>();
            HomeJoinDeliveryConfigs = new HashSet<HomeJoinDeliveryConfig>();
            // Created up front because RefreshContact writes into it, and IsValidate and
            // ContractsWithoutFirst read its members with no null check.
            ContactPerson = new ContactPersonInfo();
        }

        /// <summary>
        /// Key used by ReInitTagLog to find this client's relation row and by SetU8CCode to build
        /// the code string.
        /// </summary>
        public int ClientId
        {
            get; set;
        }

        public DateTime CreatedTime
        {
            get; set;
        }

        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Read by IsQianZai (true only for "1") and IsNotContract, and overwritten by SetQianyue
        /// with "2" or "3"; it is a string, so comparisons are exact text matches.
        /// </summary>
        public string StatusId
        {
            get;
            set;
        }

        public string SourceId
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }
        public string Introduction
        {
            get;
            set;
        }

        public Int32? CreaterId
        {
            get;
            set;
        }

        public string Address
        {
            get;
            set;
        }

        public string ZipCode
        {
            get;
            set;
        }

        public string WebURL
        {
            get;
            set;
        }

        /// <summary>
        /// Holds ImportantStatusYes (1) or ImportantStatusNo (0); both CreateNew overloads start it
        /// at No.
        /// </summary>
        public int ImportantStatus
        {
            get;
            set;
        }

        /// <summary>
        /// AddMemo and AddClientMemo overwrite this with the memo's CreatedTime. CreateNew(now)
        /// sets it to now, and CreateNew(time, creater) sets it to DateTime.MinValue.
        /// </summary>
        public DateTime LastCommunicationTime
        {
            get;
            set;
        }

        public DateTime ContractDate
        {
            get;
            set;
        }

        public DateTime SuspensionDate
        {
            get;
            set;
        }

        public DateTime ExpirationDate
        {
            get;
            set;
        }

        public decimal ContractRatio
        {
            get;
            set;
        }

        public string PaymentMethod
        {
            get;
            set;
        }

        public int EnsurencePeriod
        {
            get;
            set;
        }

        public int InitialPayment
        {
            get;
            set;
        }

        public int ContractPaymentType { get; set; }

        public decimal FixedPayment { get; set; }

        public int? QianyueStaffId { get; set; }

        /// <summary>
        /// Set together with ChiefManager by SetNewChiefManager and CreateNew(time, creater);
        /// IsCompanyClient compares against it, and a null value matches no company.
        /// </summary>
        public int? CompanyId { get; set; }

        /// <summary>
        /// Paired with the ChiefManager navigation. ClearManage and SetNewChiefManager change both
        /// together, but CreateNew(time, creater) sets only the navigation.
        /// </summary>
        public int? ChiefManageStaffId
        {
            get;
            set;
        }

        public int VipLevel { get; set; }

        public int TransferStatus
        {
            get;
            set;
        }

        /// <summary>
        /// Stamped with the local DateTime.Now only by the one-argument SetNewChiefManager; the
        /// overload that takes a company id leaves it unchanged.
        /// </summary>
        public DateTime TransferTime
        {
            get;
            set;
        }

        public int TuijianStaffId { get; set; }

        public string TuijianStaffName { get; set; }

        /// <summary>
        /// When true, IsShowRealName returns true for any staff id without checking the manager or
        /// the team.
        /// </summary>
        public bool IsPublicClient { get; set; }

        /// <summary>
        /// Rebuilt by InitTagKeywords as the tag names joined by single spaces; both CreateNew
        /// overloads start it as an empty string.
        /// </summary>
        public string TagKeyWords { get; set; }

        public string CompanyScale { get; set; }

        public string CompanyNature { get; set; }

        public string CompanyCulture { get; set; }

        public string MainBusiness { get; set; }

        public byte CertificationStatus { get; set; }

        public DateTime CertificationTime { get; set; }

        public string RegCapital { get; set; }

        public string RegLocation { get; set; }

        public string Industry { get; set; }

        public string BusinessScope { get; set; }

        public string OrgNumber { get; set; }


        public DateTime EstiblishTime { get; set; }

        public string RegStatus { get; set; }

        public string LegalPersonName { get; set; }

        public string CompanyOrgType { get; set; }

        public string Base { get; set; }

        public string CreditCode { get; set; }

        /// <summary>
        /// Links this client to another client; ParentClient and SubClient are the two ends of that
        /// self-reference.
        /// </summary>
        public int? ParentClientId
        {
            get; set;
        }

        public int InternalClientId { get; set; }

        public string CompanyCity { get; set; }

        public int CompanyScaleId { get; set; }
        public int CompanyNatureId { get; set; }

        /// <summary>
        /// IsInnerClient is true only when this equals 1; any other value, including 0, reads as
        /// false.
        /// </summary>
        public int InnerCLient { get; set; }

        public int ClientNo { get; set; }

        public int ClientCategory { get; set; }

        public string CustomerId { get; set; }

        public string TransactionNo { get; set; }

        /// <summary>
        /// 客户法大大合同链接
        /// </summary>
        public string FDDUrl { get; set; }

        /// <summary>
        /// 法大大授权状态
        /// </summary>
        public int? FDDStatus { get; set; }

        public string ClientUUID { get; set; }

        public bool HadEntry { get; set; }

        public bool HadIncome { get; set; }

        public int? SocialStaffNum { get; set; }

        public string StaffNumRange { get; set; }

        public int? IncomeAmountCycle { get; set; }

        /// <summary>
        /// Written by SetU8CCode; nothing else in the class assigns it.
        /// </summary>
        public string U8CCode { get; set; }

        public int StockType { get; set; }

        public string IndustryEstates { get; set; }

        //客户资料的添加的时候添加合同终止天数改为合同开始转进入公海天数
        public int ContractTerminationDays { get; set; }

        public int SubStatusId { get; set; }


        //客户是否需要经过签约池
        public bool IsSigningPool { get; set; }

        public decimal? PerformanceRatio { get; set; }
        public int CooperationStatus { get; set; }

        public int RequirementStatus { get; set; }

        /// <summary>
        /// Holds copies of one contact's details; RefreshContact fills it, and
        /// ContractsWithoutFirst excludes contacts by matching its Name.
        /// </summary>
        public ContactPersonInfo ContactPerson { get; set; }

        #region 虚拟字段

        /// <summary>
        /// Averages each job's RuZhi / NumberOfHiring ratio with equal weight per job. ToList runs
        /// the projection first, so the division and averaging happen in memory. DefaultIfEmpty
        /// adds a single 0 when there are no jobs, which keeps Average from throwing on an empty
        /// sequence.
        /// </summary>
        public decimal DeliveryRate
        {
            get
            {
                //岗位的投递率
                return Jobs.Select(s => new { ruzhi = s.RuZhi, num = s.NumberOfHiring }).ToList().Select(s =>
                        {
                            // A job with NumberOfHiring 0 contributes a rate of 0 instead of
                            // dividing by zero. For example, RuZhi 2 of 4 gives 0.5, and averaged
                            // with a zero-hiring job gives 0.25. A client with no jobs gives 0.
                            if (s.num == 0)
                            {
                                return Decimal.Zero;
                            }
                            // Casting the divisor to decimal gives decimal division, so RuZhi 1
                            // with NumberOfHiring 3 yields about 0.3333 rather than an integer
                            // quotient.
                            return s.ruzhi / (decimal)s.num;
                        }).DefaultIfEmpty().Average();
            }
        }

        public void InitDeliveryRate()
        {
        }


        #endregion

        #region 导航属性

        /// <summary>
        /// Assigned by CreateNew(time, creater); the first CreateNew overload leaves it null.
        /// </summary>
        public virtual Staff Creater { get; set; }

        public virtual ICollection<ClientIndustry> Industries { get; set; }

        public virtual ICollection<ClientAssistant> Assistants { get; set; }

        public virtual ICollection<Job> Jobs { get; set; }

        public virtual ICollection<Attachment2> Attachments2 { get; set; }

        public virtual ICollection<Memo> Memos { get; set; }

        public virtual ICollection<HiringAssessmentDetail> AssessmentDetail_Hiring { get; set; }

        public virtual ICollection<IncomeAssessmentDetail> AssessmentDetail_Income { get; set; }

        public virtual ICollection<ClientContract> ClientContracts { get; set; }

        public virtual ICollection<PaymentOrderBase> PaymentOrders { get; set; }

        public virtual ICollection<HiringPerformance> HiringPerformances { get; set; }

        public virtual Staff QianyueStaff { get; set; }

        public virtual ICollection<QianyuePerformance> Performance_Qianyue { get; set; }

        public virtual ICollection<QianyueAssessmentDetail> AssessmentDetail_Qianyue { get; set; }

        public virtual ICollection<ClientContact> Contacts { get; set; }

        public virtual Company Company { get; set; }

        public virtual Staff ChiefManager { get; set; }

        public virtual ICollection<PublicClient> PublicClients { get; set; }

        public virtual ICollection<PublicClientApplication> PublicClientApplications { get; set; }

        public virtual ICollection<Picture> Pictures { get; set; }

        public virtual ICollection<ClientTagRelation> ClientTagRelations { get; set; }

        public virtual ICollection<ClientTagLog> ClientTagLogs { get; set; }

        /// <summary>
        /// Children of this client; ParentClient and ParentClientId point the other way.
        /// </summary>
        public virtual ICollection<Client> SubClient { get; set; }

        public virtual Client ParentClient { get; set; }

        public virtual ICollection<ClientOwnManager> OwnManagers { get; set; }

        public virtual ICollection<ClientStaff> ClientStaffs { get; set; }

        public virtual ICollection<CandidateDimissionDebt> CandidateDimissionDebts { get; set; }

        public virtual ICollection<WorkOrder> WorkOrders { get; set; }

        public virtual ICollection<IncomeDetail> IncomeDetails { get; set; }

        public virtual ICollection<EntryCandidate> EntryCandidates { get; set; }

        public virtual ICollection<ClientMemo> ClientMemoes { get; set; }

        public virtual ICollection<ClientIndustryMemo> ClientIndustryMemoes { get; set; }

        public virtual ICollection<ClientIndustryEstate> ClientIndustryEstates { get; set; }
        public virtual ICollection<ClientTrialOrder> ClientTrialOrders { get; set; }
        public virtual ICollection<ClientEvaluateForm> ClientEvaluateForms { get; set; }

        public virtual ICollection<ClientViewLog> ClientViewLogs { get; set; }

        public virtual ICollection<ClientRemindWorkOrder> ClientRemindWorkOrders { get; set; }

        public virtual ICollection<ClientTrackingService> ClientTrackingServices { get; set; }

        public virtual ICollection<ClientOfValue> ClientOfValues { get; set; }

        /// <summary>
        /// 家加嗨订配置
        /// </summary>
        public virtual ICollection<HomeJoinDeliveryConfig> HomeJoinDeliveryConfigs { get; set; }

        /// <summary>
        /// The two allowed ImportantStatus values; ImportStatusAll lists them with Yes first.
        /// </summary>
        public const int ImportantStatusYes = 1;
        public const int ImportantStatusNo = 0;

        #endregion

        /// <summary>
        /// Static array of both ImportantStatus constants, shared by all instances.
        /// </summary>
        public static readonly int[] ImportStatusAll = { Client.ImportantStatusYes, Client.ImportantStatusNo };

        /// <summary>
        /// 获取公共客户实体
        /// </summary>
        /// <returns></returns>
        public PublicClient PcEntity()
        {
            // Wraps the loaded PublicClients collection as a queryable so the
            // ValidatePublicClientQuery extension can be applied to it, then takes the first
            // result, or null if the result is empty.
            return PublicClients.AsQueryable().ValidatePublicClientQuery().FirstOrDefault();
        }

        /// <summary>
        /// 公共客户owner的公司名称
        /// </summary>
        /// <returns></returns>
        public string PublicClientCompany()
        {
            // Returns string.Empty rather than null when PcEntity finds nothing, so callers can
            // show the result directly.
            var pc = this.PcEntity();
            if (pc == null)
            {
                return string.Empty;
            }
            return pc.CompanyName;
        }

        /// <summary>
        /// 获取公共客户的公共范围
        /// </summary>
        /// <returns></returns>
        public int GetPublicScope()
        {
            var pc = this.PcEntity();
            if (pc != null)
            {
                return pc.PublicScope;
            }
            // Falls back to scope 3 when PcEntity returns null, so the method returns an int in
            // every case.
            return 3;
        }

        public void ClearManage()
        {
            // Clears the id and the navigation together so the two cannot disagree; unlike
            // SetNewChiefManager(null), it leaves CompanyId as it is.
            ChiefManageStaffId = null;
            ChiefManager = null;
        }

        public void ClearAssisstant()
        {
            // Only empties the Assistants collection; what happens to the removed ClientAssistant
            // objects is left to whatever persists the collection.
            Assistants.Clear();
        }


        public bool IsInnerClient
        {
            get { return InnerCLient == 1; }
        }

        /// <summary>
        /// 前摘
        /// </summary>
        public bool IsQianZai
        {
            // True for StatusId "1", the constructor's default; SetQianyue changes the status to
            // "2" or "3", after which this reads false.
            get { return StatusId == "1"; }
        }

        /// <summary>
        /// 未签约
        /// </summary>
        public bool IsNotContract
        {
            // Membership in ClientStatus.NotQianYue decides the answer, so adding or removing a
            // status there changes this property.
            get { return ClientStatus.NotQianYue.Contains(StatusId); }
        }

        /// <summary>
        /// 签约的结束时间
        /// </summary>
        public DateTime? ContractEndTime
        {
            get
            {
                // Takes the latest DateTo among contracts with Status 1. The null-conditional
                // operator returns null when the ClientContracts collection itself is null.
                return ClientContracts?.Where(s => s.Status == 1).OrderByDescending(s => s.DateTo)
                    .Select(s => s.DateTo).FirstOrDefault();
            }
        }

        /// <summary>
        /// 刷新客户联系人信息
        /// </summary>
        public void RefreshContact()
        {
            // Copies from whichever contact the collection yields first, which for a HashSet is
            // not ordered by Id (FirstContact orders by Id). With no contacts it returns early and
            // leaves ContactPerson unchanged.
            var sc = Contacts.FirstOrDefault();
            if (sc == null) return;

            ContactPerson.Name = sc.Name;
            ContactPerson.Email = sc.Email;
            ContactPerson.FaxNumber = sc.FaxNumber;
            ContactPerson.JobTitle = sc.JobTitle;
            ContactPerson.MobileNumber = sc.MobileNumber;
            ContactPerson.MSN = sc.Msn;
            ContactPerson.QQ = sc.QQ;

            ContactPerson.TelNumber = sc.TelNumber;
            ContactPerson.WeixinNum = sc.WeixinNum;
            // Only PhoneAreaCode is coalesced to an empty string; the other fields are copied as
            // they are, nulls included.
            ContactPerson.PhoneAreaCode = sc.PhoneAreaCode ?? string.Empty;
            ContactPerson.PhoneAreaId = sc.PhoneAreaId;

        }

        /// <summary>
        /// 增加一个客户标签
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="staff"></param>
        /// <param name="description"></param>
        /// <param name="level"></param>
        public void AddTag(Jalnenex.HeadHunter.Model.Tag tag, Staff staff, string description, int level)
        {
            // The new log is added before the average and count are computed, so both include it.
            // For example, displayed logs at levels 2 and 4 plus a new displayed level 3 give
            // AvgLevel 3 and Count 3.
            ClientTagLogs.Add(new ClientTagLog(staff, description, level, tag));
            ClientTagRelation @event = ClientTagRelations.FirstOrDefault(
                s => s.TagId == tag.Id);

            // The average uses only logs with Display set, while the count on the next line uses
            // every log for the tag. Logs at level 4 (displayed) and 2 (not displayed) give
            // AvgLevel 4 and Count 2.
            decimal avgLevel = GetTagAvgLevel(tag.Id);
            int cont = ClientTagLogs.Count(s => s.TagId == tag.Id);
            if (@event == null)
            {
                @event = new ClientTagRelation()
                {
                    Tag = tag,
                    TagName = tag.TagName,
                    AvgLevel = avgLevel,
                    Count = cont
                };
            }
            else
            {
                @event.AvgLevel = avgLevel;
                @event.Count = cont;
            }
            // Runs on both branches. On the constructor's HashSet, re-adding the existing relation
            // object leaves a single copy, and a new relation is inserted.
            ClientTagRelations.Add(@event);
            // Rebuilt after each add so TagKeyWords includes a tag that was just created.
            this.InitTagKeywords();
        }

        /// <summary>
        /// 初始化客户Tag合计
        /// </summary>
        public void InitTagKeywords()
        {
            // With no relations it returns without touching TagKeyWords, so an old keyword string
            // stays in place; relations named "A" and "B" give "A B".
            if (ClientTagRelations == null || !ClientTagRelations.Any())
                return;
            string targetTag = string.Join(" ", ClientTagRelations.Select(s => s.TagName).ToArray());

            TagKeyWords = targetTag;

        }

        /// <summary>
        /// Averages the Level of displayed logs for one tag id and returns 0 when none are
        /// displayed. Levels 3 and 4 give 3.5.
        /// </summary>
        private decimal GetTagAvgLevel(int id)
        {
            var logs = ClientTagLogs.Where(s => s.TagId == id && s.Display);
            if (ClientTagLogs != null && logs.Any())
            {
                return (decimal)logs.Average(s => s.Level);
            }
            return Decimal.Zero;
        }

        /// <summary>
        /// Recomputes a tag's average from the logs loaded on this client, but reads and changes
        /// the relation through ctx rather than ClientTagRelations. It calls no SaveChanges, so the
        /// caller must save the context.
        /// </summary>
        public void ReInitTagLog(int tagId, HeadHunterEntities ctx)
        {

            var existsTagLogLevel = ClientTagLogs.Where(s => s.TagId == tagId && s.Display).Select(s => s.Level).ToArray();

            var tagRelation = ctx.AllTagRelations.OfType<ClientTagRelation>().FirstOrDefault(s => s.TagId == tagId && s.ClientId == ClientId);

            // When no displayed log remains, the relation is removed from the context set instead
            // of being given a zero average.
            if (existsTagLogLevel == null || !existsTagLogLevel.Any())
            {
                ctx.AllTagRelations.Remove(tagRelation);
                return;
            }
            // Only AvgLevel is refreshed here; Count keeps its previous value.
            tagRelation.AvgLevel = (decimal)existsTagLogLevel.Average(s => s);
        }

        #region 虚拟属性

        /// <summary>
        /// Orders by Id, so this returns the contact with the lowest Id, or null when there are no
        /// contacts.
        /// </summary>
        public ClientContact FirstContact
        {
            get
            {
                return Contacts.OrderBy(s => s.Id).FirstOrDefault();
            }
        }

        /// <summary>
        /// 最近一个有效的合同
        /// </summary>
        public ClientContract EffectClientContract
        {
            get
            {
                // DateTime.Now is read once, so every contract in the fallback query is compared
                // against the same instant.
                var now = DateTime.Now;
                // Status 1 contracts take priority: the latest DateTo wins, and the higher Id
                // breaks a tie, so two contracts ending on the same day with Ids 7 and 9 yield Id
                // 9. Only when no Status 1 contract exists does it look at Status 4 contracts
                // whose DateToExtend is not yet past, latest first; otherwise it returns null.
                if (ClientContracts.Any(a => a.Status == 1))//合同已通过
                    return ClientContracts.Where(a => a.Status == 1).OrderByDescending(o => o.DateTo).ThenByDescending(x=>x.Id).FirstOrDefault();//最晚有结束日期的一条通过合同
                  return  // 如果 没有 则取合同状态为终止,并且合同终止日期比当前晚的情况;有效期为终止日期
                       ClientContracts.Where(a => a.Status == 4 && a.DateToExtend >= now).OrderByDescending(o => o.DateToExtend).ThenByDescending(x => x.Id).FirstOrDefault();
            }
        }
        /// <summary>
        /// 最近一个有效(试用单,国内双方客户)的合同
        /// </summary>
        public ClientContract EffectiveClientContract
        {
            get
            {
                // Same ordering as EffectClientContract, but limited to Status 1 contracts with
                // template type 1 or 2, with no Status 4 fallback. It returns null when none
                // match.
                List<int> templateType = new List<int>() { 2, 1 };
                return ClientContracts.Where(a => a.Status == 1 && templateType.Contains(a.ContractTemplateType)).OrderByDescending(o => o.DateTo).ThenByDescending(x => x.Id).FirstOrDefault();//最晚有结束日期的一条通过合同
            }
        }
        /// <summary>
        /// 最近一个凭证编号(试用单,国内双方客户)非空的合同
        /// </summary>
        public ClientContract VoucherClientContract
        {
            get
            {
                if (ClientContracts.Any(a => a.Status == 1))
                    return ClientContracts.Where(a => a.Status == 1).OrderByDescending(o => o.DateTo).ThenByDescending(x => x.Id).FirstOrDefault();//最晚有结束日期的一条通过合同

                return ClientContracts.Where(a => !String.IsNullOrEmpty(a.SerialNumber/*合同编号*/)).OrderByDescending(o => o.DateToExtend).ThenByDescending(x => x.Id).FirstOrDefault();
                //如果都不存在则优先取合同编号非空和合同结束日期/让步日期降序第一的客户合同
            }
        }

        /// <summary>
        /// 是否有客户合同，以便于提前申请试用单时使用
        /// </summary>
        public bool IsApplicationClientTrialOrder
        {
            get
            {
                // True if any contract has one of the 19 listed Status values; statuses such as 2,
                // 5, 6 and 10 are not in the list and do not count.
                return ClientContracts.Any(a => a.Status == 1 || a.Status == 4 || a.Status == 0
                || a.Status == 3 || a.Status == -14 || a.Status == -16 || a.Status == -15 || a.Status == -17
                || a.Status == 7 || a.Status == 8 || a.Status == 9
                || a.Status == 12 || a.Status == 13 || a.Status == 14 || a.Status == 15 || a.Status == 16 || a.Status == 17 || a.Status == 18
                || a.Status == 11);
            }
        }
        /// <summary>
        /// 最近一个有效的合同(已通过的合同  和 生效日期在当前时间前的终止合同)
        /// </summary>
        public List<ClientContract> EffectClientContracts
        {
            get
            {
                // Collects at most one Id per template type (1, 2 or 7) from Status 1 contracts,
                // plus at most one per type from Status 4 contracts whose DateToExtend is not yet
                // past. Within each group the highest Id wins, not the latest date. For example,
                // Status 1 type 1 Ids 3 and 5, plus an unexpired Status 4 type 2 Id 8, give
                // contracts 5 and 8.
                List<int> clientContractIds = new List<int>();
                var now = DateTime.Now;
                List<int> templateType = new List<int>() { 2, 1, 7 };
                // The guard checks for any Status 1 contract regardless of template type; if none
                // of them has type 1, 2 or 7, the grouping still runs and adds no Ids.
                if (ClientContracts.Any(a => a.Status == 1))
                    clientContractIds = ClientContracts.Where(a => a.Status == 1 && templateType.Contains(a.ContractTemplateType)).GroupBy(x => x.ContractTemplateType).Select(s => s.Max(a => a.Id)).ToList();

                //如果 有多个合同，有一个 合同在 有效期之内，则取改合同；合同状态为终止的，有效日期为终止日期
                if (ClientContracts.Any(a => a.Status == 4))
                {
                    // 如果 没有 则取合同状态为终止,并且合同终止日期比当前晚的情况;有效期为终止日期
                    var clientContractIds2 = ClientContracts.Where(a => a.Status == 4 && templateType.Contains(a.ContractTemplateType) && a.DateToExtend >= now).GroupBy(x => x.ContractTemplateType).Select(s => s.Max(a => a.Id)).ToList();
                    if (clientContractIds2.Count > 0)
                        clientContractIds.AddRange(clientContractIds2);
                }
                // Returns the matching contract objects in the collection's own enumeration order,
                // not in the order the Ids were collected.
                return ClientContracts.Where(s => clientContractIds.Contains(s.Id)).ToList();
            }
        }

        public ICollection<ClientContact> ContractsWithoutFirst
        {
            get
            {
                {

                    // Filters by name rather than by identity, so every contact whose Name equals
                    // ContactPerson.Name is left out, not only one. Equals is called on each
                    // contact's Name, so each Name must be non-null.
                    return
                        this.Contacts.Where(s => s.Name.Equals(this.ContactPerson.Name) == false).Select(s => s).ToList();
                }
            }
        }

        /// <summary>
        /// 取出已执行的客户联系人
        /// </summary>
        public ICollection<ClientContact> ExecutedContact
        {
            get
            {
                // Returns a new list, so adding to or removing from the result does not change
                // Contacts.
                return Contacts.Where(s => s.IsExecuted).ToList();
            }
        }

        /// <summary>
        /// 取出入职确认人
        /// </summary>
        public ICollection<ClientContact> EntryConfirmerContact
        {
            get
            {
                // Needs three conditions at once: executed, flagged as entry confirmer, and audit
                // status Success. A null AuditStatus is compared as 0 through GetValueOrDefault.
                return Contacts.Where(s => s.IsExecuted && s.IsEntryConfirmer && s.AuditStatus.GetValueOrDefault() == (int)ClientContactAuditStatusList.Success).ToList();
            }
        }

        /// <summary>
        /// 是否符合验证规则
        /// </summary>
        public string IsValidate
        {
            get
            {
                // Returns the first failing message, or an empty string when all checks pass. The
                // checks run in order: ContactPerson.QQ length (20 characters still pass), then at
                // least one contact, then each contact's own validation.
                if (!string.IsNullOrEmpty(ContactPerson.QQ) && ContactPerson.QQ.Length > 20)
                {
                    return "QQ号必须小于20个字符！";
                }
                // Entry-confirmer contacts count toward this "at least one" check even though the
                // loop below skips them.
                if (!Contacts.Any())
                {
                    return "至少填写一个联系人";
                }
                var index = 1;
                // Only non-confirmer contacts are validated, and the index counts only those; if
                // the second non-confirmer fails, the message number is 2, whatever position it
                // holds in Contacts.
                foreach (var contact in Contacts.Where(a => !a.IsEntryConfirmer).ToList())
                {
                    string error;
                    if (!contact.IsValidate(out error))
                    {
                        return string.Format("第{0}条数据{1}", index, error);
                    }
                    index++;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 完整图片地址
        /// </summary>
        public string FullPictureUrl
        {
            get
            {
                // Full, Big, Small and Middle follow one pattern: a default image path when there
                // are no pictures, or when none has the wanted Category. Full and Middle share the
                // same default file.
                if (!Pictures.Any())
                    return "/static/images/defaultphoto_middle.gif";

                // Category is matched with case-sensitive string Equals against "full"; each
                // picture's Category must be non-null for the call to work.
                var picture = Pictures.FirstOrDefault(s => s.Category.Equals("full"));
                if (picture != null)
                    return picture.Url;

                return "/static/images/defaultphoto_middle.gif";
            }

        }

        /// <summary>
        /// 大型图片地址
        /// </summary>
        public string BigPictureUrl
        {
            get
            {
                if (!Pictures.Any())
                    return "/static/images/defaultphoto_big.gif";

                var picture = Pictures.FirstOrDefault(s => s.Category.Equals("big"));
                if (picture != null)
                    return picture.Url;

                return "/static/images/defaultphoto_big.gif";
            }

        }

        /// <summary>
        /// Sets the same recomputed average on every in-memory relation for the tag id; it leaves
        /// Count and the logs alone and touches no context.
        /// </summary>
        public void ReInitTagAvg(int tagId)
        {
            decimal avgL = GetTagAvgLevel(tagId);
            var relations = ClientTagRelations.Where(s => s.TagId == tagId).ToList();
            relations.ForEach(s =>
            {
                s.AvgLevel = avgL;
            });

        }
        /// <summary>
        /// 小型图片地址
        /// </summary>
        public string SmallPictureUrl
        {
            get
            {
                if (!Pictures.Any())
                    return "/static/images/defaultphoto_small.gif";

                var picture = Pictures.FirstOrDefault(s => s.Category.Equals("small"));
                if (picture != null)
                    return picture.Url;

                return "/static/images/defaultphoto_small.gif";
            }

        }

        /// <summary>
        /// 中型图片地址
        /// </summary>
        public string MiddlePictureUrl
        {
            get
            {
                if (!Pictures.Any())
                    return "/static/images/defaultphoto_middle.gif";

                var picture = Pictures.FirstOrDefault(s => s.Category.Equals("middle"));
                if (picture != null)
                    return picture.Url;

                return "/static/images/defaultphoto_middle.gif";
            }

        }

        #endregion


        #region 方法

        /// <summary>
        /// Sets LastCommunicationTime to the creation time and leaves Creater, ChiefManager and
        /// CompanyId unset; everything else keeps the constructor defaults.
        /// </summary>
        public static Client CreateNew(DateTime now)
        {
            return new Client()
            {
                CreatedTime = now,
                LastCommunicationTime = now,
                ImportantStatus = ImportantStatusNo,
                VipLevel = ClientVipLevel.Normal,
                TagKeyWords = string.Empty
            };
        }

        /// <summary>
        /// Makes creater both Creater and ChiefManager and copies the creater's CompanyId, so
        /// creater must be non-null. LastCommunicationTime starts at DateTime.MinValue.
        /// </summary>
        public static Client CreateNew(DateTime time, Staff creater)
        {
            return new Client()
            {
                Creater = creater,
                CreatedTime = time,
                LastCommunicationTime = DateTime.MinValue,
                ImportantStatus = ImportantStatusNo,
                ChiefManager = creater,
                CompanyId = creater.CompanyId,
                VipLevel = ClientVipLevel.Normal,
                TagKeyWords = string.Empty
            };
        }

        /// <summary>
        /// 是否为指定的负责人
        /// </summary>
        /// <param name="staff">指定的员工</param>
        /// <returns>{true}是指定的员工{false}不是指定的员工</returns>
        public bool IsManager(Staff staff)
        {
            // Compares a nullable id with an int, so a client with no ChiefManageStaffId returns
            // false for every staff; staff must be non-null.
            return (ChiefManageStaffId == staff.StaffId);
        }

        /// <summary>
        /// 是否为指定的负责人
        /// </summary>
        /// <param name="staffId">指定的员工ID</param>
        /// <returns>{true}是指定的员工{false}不是指定的员工</returns>
        public bool IsManager(int staffId)
        {
            return (ChiefManageStaffId == staffId);
        }

        /// <summary>
        /// 是否为指定的负责人
        /// </summary>
        /// <param name="staff">指定的员工</param>
        /// <returns>{true}是指定的员工{false}不是指定的员工</returns>
        public bool IsAssistant(Staff staff)
        {
            // Matches on StaffId, so a different Staff instance with the same id still counts as
            // an assistant.
            return Assistants.Any(a => a.StaffId == staff.StaffId);
        }

        /// <summary>
        /// 是否为团队成员
        /// </summary>
        /// <param name="staff">指定的员工</param>
        /// <returns>{true}是指定的员工{false}不是指定的员工</returns>
        public bool IsOwnManager(Staff staff)
        {
            return OwnManagers.Any(a => a.StaffId == staff.StaffId);
        }

        /// <summary>
        /// 是否为团队成员
        /// </summary>
        /// <param name="staffId">指定的员工ID</param>
        /// <returns>{true}是指定的员工{false}不是指定的员工</returns>
        public bool IsOwnManager(int staffId)
        {
            return OwnManagers.Any(a => a.StaffId == staffId);
        }

        public bool IsCompanyClient(int companyId)
        {
            // A null CompanyId never equals an int, so unassigned clients return false.
            return (CompanyId == companyId);
        }

        /// <summary>
        /// Returns false when the staff has no Company, or when ChiefManager or
        /// ChiefManager.Company is missing; those checks only gate the result.
        /// </summary>
        public bool IsSameCompany(Staff staff)
        {
            if (staff.Company == null) return false;
            if (ChiefManager == null || ChiefManager.Company == null) return false;

            // The final test compares the staff's Company with this client's own Company, not with
            // ChiefManager.Company. It uses ==, which is reference equality unless the Company
            // type overloads it.
            return staff.Company == Company;
        }

        /// <summary>
        /// 最近的一次沟通信息
        /// </summary>
        public ClientMemo LastMemo
        {
            get
            {
                // Reads ClientMemoes only, not Memos, and returns the newest by CreatedTime, or
                // null when there are none.
                return ClientMemoes.OrderByDescending(m => m.CreatedTime).FirstOrDefault();
            }
        }


        public static Expression<Func<Client, bool>> DExpression(string value
            , Expression<Func<Client, bool>> eps)
        {

            switch (value)
            {
                //共享客户
                case "1":
                    break;
                //普通客户
                case "2":
                    break;
                //公用客户
                case "3":
                    break;
                //公海客户
                case "4":
                    break;
            }
            return eps;
        }

        public void AddMemo(Memo memo)
        {
            // Overwrites LastCommunicationTime unconditionally, so adding an older memo moves the
            // time back. AddClientMemo below does the same for ClientMemoes.
            Memos.Add(memo);
            LastCommunicationTime = memo.CreatedTime;
        }

        public void AddClientMemo(ClientMemo memo)
        {
            ClientMemoes.Add(memo);
            LastCommunicationTime = memo.CreatedTime;
        }

        /// <summary>
        /// 重新排列客户团队
        /// </summary>
        public void ResortAssistants()
        {
            // ToList takes a snapshot sorted by the current SortOrder before renumbering, so
            // orders 2, 5 and 9 become 1, 2 and 3. The byte counter wraps to 0 in an unchecked
            // context if there are more than 255 assistants.
            Byte index = 1;
            Assistants.OrderBy(a => a.SortOrder).ToList().ForEach(a =>
            {
                a.SortOrder = index++;
            });
        }

        /// <summary>
        /// Makes Industries match newValues in order: a null or empty array clears everything.
        /// Otherwise it removes entries not in the array, renumbers the ones kept and adds the
        /// missing ones. For example, existing A(1), B(2) with ["B", "C"] leaves B(1) and C(2).
        /// </summary>
        public void UpdateIndustry(string[] newValues)
        {

            var allIndustry = Industries;
            if (newValues == null || newValues.Length == 0)
            {
                allIndustry.Clear();
                return;
            }

            // Checks the existing collection, not newValues, using the element type's equality,
            // and throws before any change is made.
            if (allIndustry.Distinct().Count() != allIndustry.Count)
            {
                throw new Exception("客户行业传入了重复的值");
            }
            //删除老版里面不包括的行业
            allIndustry.Where(di => !newValues.Contains(di.IndustryId)).ToList()
                .ForEach(d => allIndustry.Remove(d));

            // SortOrder is the 1-based position in newValues. Convert.ToByte throws
            // OverflowException once the position reaches 256, so arrays longer than 255 fail
            // partway through, after earlier entries have already changed.
            for (int i = 0; i < newValues.Length; i++)
            {
                var newIndex = Convert.ToByte(i + 1);
                // A repeated id in newValues finds the entry added on its first occurrence and
                // overwrites its SortOrder, so ["A", "A"] leaves one A with SortOrder 2.
                // SingleOrDefault throws if two existing entries share an IndustryId.
                var existsIndustry = allIndustry.SingleOrDefault(item => item.IndustryId == newValues[i]);
                if (existsIndustry != null)
                {
                    existsIndustry.SortOrder = newIndex;
                    continue;
                }

                // New entries carry only IndustryId and SortOrder; they are not linked to this
                // client by id here.
                allIndustry.Add(new ClientIndustry() { IndustryId = newValues[i], SortOrder = newIndex });
            }

        }


        /// <summary>
        /// Same steps as UpdateIndustry for Assistants, but entries match on the Staff object.
        /// Contains and == use the Staff type's equality, which is reference equality unless Staff
        /// overrides it, so the passed staffs must be the same objects the assistants hold.
        /// </summary>
        public void UpdateAssistant(Staff[] newValues)
        {
            var allIndustry = Assistants;
            if (newValues == null || newValues.Length == 0)
            {
                allIndustry.Clear();
                return;
            }

            if (allIndustry.Distinct().Count() != allIndustry.Count)
            {
                throw new Exception("客户团队成员传入了重复的值");
            }
            // An assistant whose Staff navigation is not loaded will not match any passed staff
            // and is removed.
            allIndustry.Where(di => !newValues.Contains(di.Staff)).ToList()
                .ForEach(d => allIndustry.Remove(d));

            for (int i = 0; i < newValues.Length; i++)
            {
                var newIndex = Convert.ToByte(i + 1);
                // SingleOrDefault throws if two assistants already hold the same Staff object.
                var existsAssistant = allIndustry.SingleOrDefault(item => item.Staff == newValues[i]);
                if (existsAssistant != null)
                {
                    existsAssistant.SortOrder = newIndex;
                    continue;
                }

                allIndustry.Add(new ClientAssistant() { Staff = newValues[i], SortOrder = newIndex });
            }
        }

        /// <summary>
        /// Same steps as UpdateAssistant(Staff[]), applied to OwnManagers and creating
        /// ClientOwnManager entries.
        /// </summary>
        public void UpdateOwnManager(Staff[] newValues)
        {
            var allIndustry = OwnManagers;
            if (newValues == null || newValues.Length == 0)
            {
                allIndustry.Clear();
                return;
            }

            if (allIndustry.Distinct().Count() != allIndustry.Count)
            {
                throw new Exception("客户团队成员传入了重复的值");
            }
            allIndustry.Where(di => !newValues.Contains(di.Staff)).ToList()
                .ForEach(d => allIndustry.Remove(d));

            for (int i = 0; i < newValues.Length; i++)
            {
                var newIndex = Convert.ToByte(i + 1);
                var existsOwnManager = allIndustry.SingleOrDefault(item => item.Staff == newValues[i]);
                if (existsOwnManager != null)
                {
                    existsOwnManager.SortOrder = newIndex;
                    continue;
                }

                allIndustry.Add(new ClientOwnManager() { Staff = newValues[i], SortOrder = newIndex });
            }
        }

        /// <summary>
        /// Adds every passed staff with no check against existing members, so a staff already in
        /// OwnManagers gains a second entry. Null or empty input does nothing.
        /// </summary>
        public void AppendOwnManager(Staff[] newStaffs)
        {
            var allOwnManager = OwnManagers;
            if (newStaffs == null || newStaffs.Length == 0)
            {
                return;
            }

            if (allOwnManager.Distinct().Count() != allOwnManager.Count)
            {
                throw new Exception("职位团队成员传入了重复的值");
            }

            var maxIndex = allOwnManager.Count();
            for (int i = 0; i < newStaffs.Length; i++)
            {
                maxIndex = maxIndex + i + 1;
                allOwnManager.Add(new ClientOwnManager() { Staff = newStaffs[i], SortOrder = maxIndex });
            }

        }


        /// <summary>
        /// Removes members whose StaffId appears in removeStaff, then renumbers the rest from 1.
        /// Null or empty input returns before anything changes.
        /// </summary>
        public void RemoveOwnManager(Staff[] removeStaff)
        {
            var allOwnManager = OwnManagers;
            if (removeStaff == null || removeStaff.Length == 0)
            {
                return;
            }

            // Deferred query: the ids are read from removeStaff again on each Contains call, not
            // copied once.
            var staffids = removeStaff.Select(s => s.StaffId);

            allOwnManager.Where(di => staffids.Contains(di.StaffId)).ToList()
                .ForEach(d => allOwnManager.Remove(d));

            // Renumbers in the collection's enumeration order rather than by the previous
            // SortOrder, so the old relative order survives only if the collection enumerates in
            // that order.
            byte ownManagerIndex = 0;

            foreach (var ownManager in allOwnManager)
            {
                var newIndex = Convert.ToByte(++ownManagerIndex);
                ownManager.SortOrder = newIndex;
            }

        }

        /// <summary>
        /// Puts the staffs in the order of orderedStaffs and drops ids with no matching staff. For
        /// example, ids [5, 3] with staffs {3, 5, 7} pass [5, 3], leaving 7 out. SingleOrDefault
        /// throws if newAssistants holds two staffs with the same StaffId.
        /// </summary>
        public void UpdateAssistant(int[] orderedStaffs, IEnumerable<Staff> newAssistants)
        {
            var orderdNewAssistants = new List<Staff>();
            orderedStaffs.ToList().ForEach(assistantId =>
            {
                var assistant = newAssistants.SingleOrDefault(s => s.StaffId == assistantId);
                if (assistant != null)
                {
                    orderdNewAssistants.Add(assistant);
                }
            });

            // If no id matched, the array is empty and the Staff[] overload clears every
            // assistant.
            UpdateAssistant(orderdNewAssistants.ToArray());
        }

        /// <summary>
        /// Mirrors AppendOwnManager for Assistants, including the running SortOrder sum (2 members
        /// plus 3 new gives 3, 5, 8) and no duplicate check against existing members.
        /// </summary>
        public void AppendAssistant(Staff[] newStaffs)
        {
            var allAssistant = Assistants;
            if (newStaffs == null || newStaffs.Length == 0)
            {
                return;
            }

            if (allAssistant.Distinct().Count() != allAssistant.Count)
            {
                throw new Exception("客户团队成员传入了重复的值");
            }

            var maxIndex = allAssistant.Count();
            for (int i = 0; i < newStaffs.Length; i++)
            {
                maxIndex = maxIndex + i + 1;
                allAssistant.Add(new ClientAssistant() { Staff = newStaffs[i], SortOrder = maxIndex });
            }

        }


        /// <summary>
        /// Mirrors RemoveOwnManager: removes by StaffId and then renumbers the remaining assistants
        /// from 1 in enumeration order.
        /// </summary>
        public void RemoveAssistant(Staff[] removeStaff)
        {
            var allAssistant = Assistants;
            if (removeStaff == null || removeStaff.Length == 0)
            {
                return;
            }

            var staffids = removeStaff.Select(s => s.StaffId);

             allAssistant.Where(di => staffids.Contains(di.StaffId)).ToList()
                .ForEach(d => allAssistant.Remove(d));

            byte assistantIndex = 0;

            foreach (var assistant in allAssistant)
            {
                var newIndex = Convert.ToByte(++assistantIndex);
                assistant.SortOrder = newIndex;
            }

        }

        /// <summary>
        /// Mirrors UpdateAssistant(int[], IEnumerable&lt;Staff&gt;) for OwnManagers; an empty
        /// ordered result clears all own managers.
        /// </summary>
        public void UpdateOwnManager(int[] orderedStaffs, IEnumerable<Staff> newOwnManager)
        {
            var orderNewOwnManager = new List<Staff>();
            orderedStaffs.ToList().ForEach(ownManagerId =>
            {
                var ownManager = newOwnManager.SingleOrDefault(s => s.StaffId == ownManagerId);
                if (ownManager != null)
                {
                    orderNewOwnManager.Add(ownManager);
                }
            });

            UpdateOwnManager(orderNewOwnManager.ToArray());
        }

        /// <summary>
        /// A null staff clears the manager id, the navigation and CompanyId together. Otherwise
        /// CompanyId comes from the argument, not from staff, and TransferTime is left unchanged.
        /// </summary>
        public void SetNewChiefManager(Staff staff, int? staffCompanyId)
        {
            if (staff == null)
            {
                ChiefManager = null;
                ChiefManageStaffId = null;
                CompanyId = null;
                return;
            }

            ChiefManager = staff;
            ChiefManageStaffId = staff.StaffId;
            CompanyId = staffCompanyId;
        }
        /// <summary>
        /// Same as the overload above, except that CompanyId is taken from staff and TransferTime
        /// is stamped with the local time, but only when a staff is given.
        /// </summary>
        public void SetNewChiefManager(Staff staff)
        {
            if (staff == null)
            {
                ChiefManager = null;
                ChiefManageStaffId = null;
                CompanyId = null;
                return;
            }
            ChiefManager = staff;
            ChiefManageStaffId = staff.StaffId;
            CompanyId = staff.CompanyId;
            TransferTime = DateTime.Now;
        }

        /// <summary>
        /// StatusId becomes "3" when the count is positive and "2" otherwise, so IsQianZai reads
        /// false afterwards.
        /// </summary>
        public void SetQianyue(Staff qianyueStaff, int haveClientContractCount)
        {
            StatusId = haveClientContractCount > 0 ? "3" : "2";
            // Sets only the QianyueStaff navigation; QianyueStaffId is not assigned here.
            QianyueStaff = qianyueStaff;
        }


        /// <summary>
        /// 显示用户名
        /// </summary>
        /// <returns>
        /// {true}显示用户名
        /// {false}不显示用户名
        /// </returns>
        public bool IsShowRealName(int staffId)
        {
            // Public clients and clients without a ChiefManager show the real name to everyone.
            if (IsPublicClient || ChiefManager == null)
            {
                return true;
            }

            var showSelf = (ChiefManager.StaffId == staffId);
            // Team membership here means ClientStaffs; being in Assistants or OwnManagers does not
            // count.
            var showTeam = ClientStaffs.Any(s => s.StaffId == staffId);

            if (showSelf || showTeam)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 设置客户简历名片数据
        /// </summary>
        /// <param name="clientid">客户id</param>
        public void SetJobCandidateSummary(int clientid, SummaryColumnName columnName = SummaryColumnName.Normal, string stepStatus = "")
        {
            // Opens its own context, so it does not share the caller's unsaved changes. It works
            // on the clientid argument, not on this instance's ClientId, loading that client's
            // summary row or creating one when none exists.
            using (var context = new HeadHunterEntities())
            {
                bool flag = false;
                var csummary = context.ClientJobCandidateSummaries.FirstOrDefault(t => t.ClientID == clientid);
                if (csummary == null)
                {
                    flag = true;
                    csummary = new ClientJobCandidateSummary();
                    csummary.CreatedTime = DateTime.Now;
                    csummary.UpdateTime = DateTime.Now;
                    csummary.ClientID = clientid;
                }
                else
                {
                    csummary.UpdateTime = DateTime.Now;
                }
                // The counters are filled before a new row is added, so the row is saved with its
                // figures already set.
                SetClientJobCandidateSummary(context, clientid, csummary, columnName, stepStatus);
                if (flag)
                {
                    context.ClientJobCandidateSummaries.Add(csummary);
                }
                // One SaveChanges stores either the new row or the changed existing row, along
                // with UpdateTime.
                context.SaveChanges();
            }
        }

        /// <summary>
        /// 设置客户简历名片数据
        /// </summary>
        /// <param name="clientid">客户id</param>
        public ClientJobCandidateSummary SetClientJobCandidateSummary(HeadHunterEntities ctx, int clientid, ClientJobCandidateSummary summary, SummaryColumnName columnName = SummaryColumnName.Normal, string stepStatus = "")
        {
            // A non-empty stepStatus takes priority, and columnName is ignored in that case. In
            // each step branch, the status named in stepStatus is set to its stored count + 1 and
            // the paired status to its stored count - 1. For example, on "10" with 4 candidates
            // stored at "2" and 2 at "10", AttachmentCount and YuYueMianShiCount both become 3.
            if (stepStatus != "")
            {
                // Runs for any non-empty stepStatus. For "13" and "12" this value is not assigned
                // anywhere, and for unlisted statuses nothing on the summary changes.
                var jobCadidateNumByStepStatus = JobCandidateNumByStepStatus(ctx, clientid, stepStatus);

                if (stepStatus == "2")
                {
                    summary.AttachmentCount = jobCadidateNumByStepStatus;
                }
                else if (stepStatus == "10")
                {
                    summary.AttachmentCount = JobCandidateNum(ctx, clientid, "2");
                    summary.YuYueMianShiCount = jobCadidateNumByStepStatus;
                }
                else if (stepStatus == "6")
                {
                    summary.YuYueMianShiCount = JobCandidateNum(ctx, clientid, "10");
                    summary.MianShiCount = jobCadidateNumByStepStatus;
                }
                else if (stepStatus == "8")
                {
                    summary.MianShiCount = JobCandidateNum(ctx, clientid, "6");
                    summary.OfferCount = jobCadidateNumByStepStatus;
                }
                else if (stepStatus == "13")
                {
                    summary.OfferCount = JobCandidateNum(ctx, clientid, "8");
                }
                else if (stepStatus == "9")
                {
                    summary.RuzhiCount = jobCadidateNumByStepStatus;
                }
                else if (stepStatus == "12")
                {
                    summary.RuzhiCount = JobCandidateNum(ctx, clientid, "9");
                }
            }
            else if (columnName != SummaryColumnName.Normal)
            {
                // With no stepStatus, only the one column named by columnName is recounted; Normal
                // changes nothing.
                if (columnName == SummaryColumnName.JobCount)
                {
                    summary.JobCount = ctx.Jobs.AsNoTracking().Count(s => s.ClientId == clientid);
                }
                else if (columnName == SummaryColumnName.TransferCount)
                {
                    // Counts CreateClientLog entries of Type 22 for the client; the query goes
                    // through ctx.Logs without AsNoTracking.
                    summary.TransferCount = ctx.Logs.OfType<CreateClientLog>()
                            .Count(s => s.Type == 22 && s.ClientId == clientid);
                }
                else if (columnName == SummaryColumnName.ConversationCount)
                {
                    summary.ConversationCount = ctx.CallEvaluations.AsNoTracking()
                        .Count(s => s.Type == 1 && s.RId == clientid);
                }
                else if (columnName == SummaryColumnName.EnclosureCount)
                {
                    // Filters Clients to the one id, then sums its Attachments2 counts, which
                    // gives that client's attachment total.
                    summary.EnclosureCount = ctx.Clients.AsNoTracking().Where(s => s.ClientId == clientid)
                        .Sum(s => s.Attachments2.Count());
                }
                else if (columnName == SummaryColumnName.ClientViewTotal)
                {
                    // The only counter that is incremented rather than recounted, so a newly
                    // created row ends with its starting value plus 1.
                    summary.ClientViewTotal += 1;
                }
            }
            return summary;
        }

        public int JobCandidateNumByStepStatus(HeadHunterEntities ctx, int clientid, string stepStatus = "")
        {
            // Loads a count for every StepStatus of the client's job candidates, then picks out
            // the one asked for. It returns that count + 1, or 1 when no candidate has the status,
            // as though one more candidate were already counted.
            var candidateStatusArr = ctx.JobCandidates.AsNoTracking().Where(s => s.Job.ClientId == clientid).GroupBy(g => g.StepStatus).Select(s => new { StepStatus = s.Key, Count = s.Count() }).ToList();
            if (candidateStatusArr.FirstOrDefault(s => s.StepStatus == stepStatus) != null)
            {
                // Finds the same group a second time to read its Count; 3 stored candidates give
                // 4.
                return candidateStatusArr.FirstOrDefault(s => s.StepStatus == stepStatus).Count + 1;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// The opposite adjustment: stored count - 1, or 0 when the status has no candidates. A
        /// group exists only with at least one member, so the result is never negative.
        /// </summary>
        public int JobCandidateNum(HeadHunterEntities ctx, int clientid, string stepStatus = "")
        {
            var candidateStatusArr = ctx.JobCandidates.AsNoTracking().Where(s => s.Job.ClientId == clientid).GroupBy(g => g.StepStatus).Select(s => new { StepStatus = s.Key, Count = s.Count() }).ToList();
            if (candidateStatusArr.FirstOrDefault(s => s.StepStatus == stepStatus) != null)
            {
                // 3 stored candidates give 2, and a single candidate gives 0.
                return candidateStatusArr.FirstOrDefault(s => s.StepStatus == stepStatus).Count - 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Picks which counter SetClientJobCandidateSummary recounts when no stepStatus is given.
        /// Normal is the default member, meaning no column.
        /// </summary>
        public enum SummaryColumnName
        {
            Normal,
            JobCount,
            TransferCount,
            ContractCount,
            ConversationCount,
            EnclosureCount,
            ClientViewTotal,
        }
        #endregion

        public string SetU8CCode()
        {
            // Prefixes "02" to ClientId padded with zeros to 8 digits: 123 gives "0200000123".
            // Longer ids are not cut (123456789 gives "02123456789"), and -5 gives "02-00000005".
            // The result is stored in U8CCode and returned.
            U8CCode = "02" + string.Format("{0:d8}", ClientId);
            return U8CCode;
        }
    }
}
