/*
 * Declares the application's permission codes as integer constants, each tagged with a
 * DescriptionAttribute whose Chinese text labels the permission's area and scope. It also declares
 * two small holders of fixed ids and one custom attribute type. PermissionDefinition has no state
 * and no methods: callers use the constants directly, and code that needs a label must read the
 * DescriptionAttribute from the field through reflection. Many areas come as a national
 * ("全国"/"全公司") and a branch ("分公司") pair with adjacent numbers, and some also have personal,
 * regional or war-zone codes. The values are unique but not contiguous, and source order does not
 * always follow numeric order.
 */
using System;
using System.ComponentModel;

namespace HeadHunter.Domain
{
    //权限定义
    public class PermissionDefinition
    {
        /// <summary>
        /// Zero is the only value here without a DescriptionAttribute, so a reflection pass that
        /// builds labels from the attribute gets null for it; every real permission starts at 1.
        /// </summary>
        public const int None = 0;
        //权限设置
        [Description("权限管理")] public const int PermissionManagement = 1;
        /// <summary>
        /// Its branch-scoped counterpart is BranchAdminStaff at 19, declared much further down
        /// rather than next to it.
        /// </summary>
        [Description("用户管理-全国")] public const int AdminStaff = 2;
        //客户管理
        [Description("客户管理-个人客户管理")] public const int ClientManagement = 3;
        [Description("客户管理-个人添加客户")] public const int ClientManagementAddClient = 4;

        //职位管理
        [Description("职位管理-个人职位管理")] public const int JobManagement = 5;
        [Description("职位管理-个人添加职位")] public const int JobManagementAddJob = 6;
        //简历管理
        [Description("简历管理")] public const int ResumeManagement = 7;
        /// <summary>
        /// ResumeRequest (8) covers personal management and requests and 9 covers national
        /// management and review; 16 is a separate national resume code.
        /// </summary>
        [Description("智联下载-个人管理、申请")] public const int ResumeRequest = 8;
        [Description("智联下载-全国管理、审核")] public const int ResumeRequestManagement = 9;
        //综合管理
        [Description("综合管理-分公司")] public const int BranchAdmin = 10;
        [Description("综合管理-全国")] public const int Admin = 11;

        //客户管理
        [Description("客户管理-分公司")] public const int BranchAdminClient = 12;
        [Description("客户管理-全国")] public const int AdminClient = 13;

        //职位管理
        [Description("职位管理-分公司")] public const int BranchAdminJob = 14;
        [Description("职位管理-全国")] public const int AdminJob = 15;
        //简历管理
        [Description("简历管理-全国")] public const int AdminResume = 16;
        //财务
        [Description("财务管理-录入支出页、录入收入页、支出管理页、收入管理页、员工查看页（工资）")]
        public const int FinanceManagement = 17;

        /// <summary>
        /// The label names several pages in one free-text string; those pages are not separate
        /// values in code, so granting this one number covers the whole set described.
        /// </summary>
        [Description("财务管理-全国-编辑收入（可编辑公司）、编辑支出、收入管理、员工查看页（工资）")]
        public const int AdminFinance = 18;

        [Description("员工管理-分公司")] public const int BranchAdminStaff = 19;
        //日程管理
        [Description("日程管理-全国")] public const int AdminTask = 20;
        [Description("日程管理-分公司")] public const int BranchAdminTask = 21;
        //寻访
        [Description("寻访管理-全国")] public const int AdminSearchRecord = 22;
        [Description("寻访管理-分公司")] public const int BranchAdminSearchRecord = 23;
        [Description("寻访管理-个人")] public const int SearchRecord = 24;
        //推荐
        [Description("推荐管理-全国")] public const int AdminCandidate = 25;
        /// <summary>
        /// This label begins with a space, as do the labels of 28, 35, 58, 60, 103, 126 and 171;
        /// any comparison or sort by label text sees that space, while the numeric value is
        /// unaffected.
        /// </summary>
        [Description(" 推荐管理-分公司")] public const int BranchAdminCandidate = 26;
        [Description("推荐管理-个人")] public const int Candidate = 27;
        //短信
        [Description(" 短信管理-发送")] public const int SendShortMessage = 28;
        [Description("短信管理-个人")] public const int PersonShortMessage = 29;
        [Description("短信管理-分公司")] public const int BranchAdminShortMessage = 30;
        [Description("短信管理-全国")] public const int AdminShortMessage = 31;
        //内容管理
        [Description("文章管理")] public const int AdminArticle = 32;
        [Description("链接管理")] public const int AdminLink = 33;
        [Description("公告管理")] public const int AnnouncementManagement = 34;
        //外出管理
        [Description(" 外出管理-个人")] public const int BusniessActivityManagement = 35;
        [Description("外出管理-分公司")] public const int BranchBAManagement = 36;
        [Description("外出管理-全国")] public const int AdminBAManagement = 37;
        //请假管理
        [Description("请假管理-用户")] public const int AbsenceManagement = 38;
        [Description("请假管理-分公司")] public const int BranchAbsenceManagement = 39;
        [Description("请假管理-全国")] public const int AdminAbsenceManagement = 40;
        [Description("收入管理-个人收入展示")] public const int PersonalIncome = 41;
        [Description("寻访管理")] public const int SuggestionManage = 42;
        //考勤日志
        [Description("考勤日志-管理-分公司")] public const int BranchAttendanceLog = 43;
        [Description("考勤日志-管理-全国")] public const int AdminAttendanceLog = 44;
        [Description("考勤日志")] public const int NavigatorAttendanceLog = 45;
        //提成管理
        [Description("提成管理-全公司")] public const int AdminDistribution = 46;
        [Description("提成管理-分公司")] public const int BranchAdminDistribution = 47;
        //支出管理
        [Description("支出管理-新增")] public const int AddExpense = 48;
        [Description("支出管理-查看-分公司")] public const int ViewBranchExpenses = 49;
        [Description("支出管理-查看-全国")] public const int ViewExpenses = 50;
        [Description("支出管理-编辑支出-分公司")] public const int EditBranchExpenses = 51;
        [Description("支出管理-编辑支出-全国")] public const int EditAllExpenses = 52;
        [Description("支出管理-删除支出")] public const int DelExpenses = 53;

        /// <summary>
        /// Obsolete with error set to true turns any reference to TongGuo1Wan into a compile error
        /// rather than a warning, while 54 stays declared; giving another constant the value 54
        /// would create a second name for the same number.
        /// </summary>
        [Obsolete("未使用", true)]
        public const int TongGuo1Wan = 54;

        /// <summary>
        /// As with 54, any reference fails to compile and 55 remains declared under this name.
        /// </summary>
        [Obsolete("未使用", true)]
        public const int TongGuoAll = 55;

        /// <summary>
        /// The expense area is numbered 48 to 53 and then 56 to 57, split around the two retired
        /// values 54 and 55.
        /// </summary>
        [Description("支出管理-支出状态-编辑-分公司")] public const int EditBranchExpenseStatus = 56;
        [Description("支出管理-支出状态-编辑-全公司")] public const int EditAllExpenseStatus = 57;
        //工资管理
        [Description(" 工资管理-分公司")] public const int BranchAdminSalary = 58;
        [Description("工资管理-全公司")] public const int AdminSalary = 59;
        //推荐管理
        [Description(" 推荐管理-全公司")] public const int AdminJobCandidate = 60;
        [Description("推荐管理-分公司")] public const int BranchAdminJobCandidate = 61;
        //绩效挂管理
        [Description("绩效管理-全公司")] public const int AdminPerformance = 62;
        [Description("绩效管理-分公司")] public const int BranchAdminPerformance = 63;
        //发票管理
        [Description("发票管理-全公司")] public const int AdminInvoice = 64;
        [Description("发票管理-分公司")] public const int BranchAdminInvoice = 65;
        //付款通知
        [Description("催款通知-全公司")] public const int AdminPaymentOrder = 66;
        [Description("催款通知-分公司")] public const int BranchAdminPaymentOrder = 67;
        //考核管理
        [Description("考核管理-全公司")] public const int AdminAssessment = 68;
        [Description("考核管理-分公司")] public const int BranchAdminAssessment = 69;
        //武汉测试版权限
        [Description("会员管理")] public const int ManageMemberAccount = 70;
        //邮件
        [Description("邮件管理-全公司")] public const int AdminEmail = 71;
        [Description("邮件管理-分公司")] public const int BranchAdminEmail = 72;

        [Description("学历证书查询管理")] public const int AdminDiploma = 73;
        [Description("身份证查询管理")] public const int AdminPersonalIdInfo = 74;
        //背调
        [Description("背景调查-全公司")] public const int AdminBackgroundReport = 75;
        [Description("背景报告-分公司")] public const int BranchAdminBackgroundReport = 76;
        //成本管理
        [Description("成本管理-全公司成本管理")] public const int AdminProfit = 77;
        [Description("成本管理-分公司成本管理")] public const int BranchAdminProfit = 78;
        /// <summary>
        /// Public-client access is split into two application scopes (79 company-wide, 80 current
        /// branch plus nationally shared) and two review scopes (81, 82), so applying and reviewing
        /// are granted separately.
        /// </summary>
        [Description("公共客户申请-申请全公司")] public const int AllCompanyClientApplication = 79;
        [Description("公共客户申请-申请当前分公司以及全国共享的公共客户")] public const int CurrentCompanyClientApplication = 80;
        [Description("公共客户申请审核-全公司以及全国共享")] public const int AllClientApplicationCheck = 81;
        [Description("公共客户申请审核-分公司")] public const int CurrentClientApplicationCheck = 82;

        [Description("网校管理")] public const int AdminWangxiao = 83;

        //人才管理
        [Description("人才管理-全公司")] public const int AdminTalent = 84;
        [Description("人才管理-分公司")] public const int BranchAdminTalent = 85;

        [Description("文档管理-全公司")] public const int AdminContactDocument = 86;
        [Description("文档管理-分公司")] public const int BranchAdminContactDocument = 87;
        [Description("推荐服务-全公司")] public const int AdminServiceReport = 88;
        [Description("推荐服务-分公司")] public const int BranchAdminServiceReport = 89;
        //制度大全
        [Description("制度大全-全公司")] public const int AdminRegulation = 90;
        [Description("制度大全-分公司")] public const int BranchAdminRegulation = 91;
        //绩效统计
        [Description("绩效统计-全公司")] public const int AdminPerformanceStatistic = 92;
        [Description("绩效统计-分公司")] public const int BranchAdminPerformanceStatistic = 93;
        [Description("喜报管理-全公司")] public const int AdminEaringMessage = 94;
        //公司管理
        [Description("公司管理-全公司")] public const int AdminCompany = 95;
        [Description("公司管理-分公司")] public const int BranchAdminCompany = 96;
        //通话日志
        [Description("通话日志-全公司")] public const int AdminCall = 97;
        [Description("通话日志-分公司")] public const int BranchAdminCall = 98;
        [Description("网站登录图片管理权限-全国")] public const int AdminPagePicture = 99;
        [Description("全国实时留言管理")] public const int AdminInteraction = 100;
        [Description("分公司实时留言管理")] public const int BranchAdminInteraction = 101;
        [Description("全国订单用户管理")] public const int AdminConsultant = 102;
        [Description(" 分公司订单用户管理")] public const int BranchAdminConsultant = 103;

        [Description("数控中心-管理员")] public const int AdminDataReport = 104;
        [Description("数控中心-分公司管理员")] public const int BranchAdminDataReport = 105;

        [Description("数控中心-全国管理员")] public const int AdminAsk = 106;
        [Description("客户展示全名")] public const int ClientNameViewAll = 107;
        [Description("客户-客户管理-特定客户")] public const int AdminClientSpecific = 108;
        [Description("办公直播")] public const int LiveVideo = 109;
        [Description("简历标签-管理员")] public const int AdminResumeTag = 110;
        [Description("简历标签-分公司管理员")] public const int BranchAdminResumeTag = 111;
        [Description("达人吉尼斯-管理员")] public const int TalentRecordAdmin = 112;
        [Description("系统公告-开发者权限")] public const int DeveloperGalronorNotice = 113;
        [Description("股票管理-管理员")] public const int StockAdmin = 114;
        [Description("业绩实况-分公司管理员")] public const int BranchAdminPerformanceLive = 115;
        [Description("大区客户池管理员 ，可查看转入审批所有客户")] public const int AllAreaPublicClientAdmin = 116;

        [Description("简历下载2.0- 管理员")] public const int ResumeDown2Admin = 117;
        [Description("简历下载2.0- 分公司管理员")] public const int ResumeDown2BranchAdmin = 118;

        [Description("Hr薪资可见性控制权限")] public const int HrSalaryShowOrHide = 119;

        [Description("资料云管理-管理员")] public const int AdminDocumentation = 120;
        [Description("资料云管理-分公司管理员")] public const int BranchAdminDocumentation = 121;

        [Description("工单管理-管理员")] public const int AdminWorkOrder = 122;
        [Description("工单管理-分公司管理员")] public const int BranchAdminWorkOrder = 123;

        [Description("预算预警系统-查看本公司预算支出数据")] public const int ViewSelfCompanyBudget = 124;
        [Description("预算预警系统-录入本公司预算数据")] public const int EnteringSelfCompanyBudget = 125;
        [Description(" 预算预警系统-查看所有大区（公司）预算支出数据")] public const int ViewAllCompanyBudget = 126;

        [Description("知识库--管理员")] public const int AdminKnowledgeBanks = 127;
        [Description("知识库--分公司管理员")] public const int BranchAdminKnowledgeBanks = 128;

        [Description("人才地图--管理员")] public const int AdminClientAnalyze = 129;
        [Description("人才地图--分公司管理员")] public const int BranchAdminClientAnalyze = 130;

        [Description("培训管理员")] public const int AdminPeiXun = 131;

        [Description("人才盘点-全公司")] public const int AdminTalentInventory = 132;
        [Description("人才盘点-分公司")] public const int BranchAdminTalentInventory = 133;

        //商城
        [Description("卓远商城-全公司")] public const int AdminScoreProduct = 134;
        [Description("卓远商城-分公司")] public const int BranchAdminScoreProduct = 135;
        //招聘分析
        [Description("招聘分析-全公司")] public const int AdminHrAnalysis = 136;
        [Description("招聘分析-分公司")] public const int BranchAdminHrAnalysis = 137;

        [Description("预约讲师")] public const int ReservationLecturer = 138;
        [Description("审核补卡申请权限")] public const int AuditFillVacancy = 139;
        [Description("职位画像分析全国管理员")] public const int AdminJobAnalysis = 140;
        /// <summary>
        /// This label ends with two trailing spaces, so an exact match against the trimmed text
        /// fails.
        /// </summary>
        [Description("职位画像分析分公司管理员权限  ")] public const int BranchAdminJobAnalysis = 141;

        [Description("允许驳回提成申请")] public const int AllowRejectRoyalty = 142;
        [Description("顾问驾驶舱")] public const int CounselorWorkPanel = 143;
        [Description("绩效管理-顾问")] public const int AdviserPerformance = 144;
        /// <summary>
        /// Numbering jumps from 144 to 155; 145 to 154 are not assigned in this class, so a loop
        /// that assumes every number from 0 to the maximum is a permission will meet unused values.
        /// </summary>
        [Description("查看内部客户权限（内部公司）")] public const int CheckInnerClient = 155;
        [Description("内部简历")] public const int InnerStaffResume = 156;
        [Description("峰值体验管理员")] public const int PeakExperienceAdmin = 157;
        [Description("客户入职确认管理员")] public const int AdminClientEntryConfirm = 158;
        [Description("客户需求管理员权限")] public const int AdminClientRequirements = 159;
        [Description("客户需求分公司管理员权限")] public const int BranchAdminClientRequirements = 160;
        [Description("客户意见反馈管理员权限")] public const int AdminClientFeedbacks = 161;
        [Description("客户意见反馈分公司管理员权限")] public const int BranchAdminClientFeedbacks = 162;
        [Description("邮箱管理全国")] public const int AdminMail = 163;
        [Description("普通客户转大客户")] public const int BranchAdminMail = 164;

        //收入报表
        [Description("收入报表管理员权限")] public const int AdminIncomeReport = 165;
        [Description("收入报表分公司管理员权限")] public const int BranchAdminIncomeReport = 166;

        [Description("与其他公司PK每月收入权限，授于VP、管理员")] public const int AllowCompanyIncomeCompare = 167;

        /// <summary>
        /// 170 is declared before 168 and 169, so source order is not numeric order; anything that
        /// needs numeric order must sort by value instead of relying on field order.
        /// </summary>
        [Description("审核申诉")] public const int AppealMessage = 170;

        //简历收藏文件夹管理
        [Description("管理员简历收藏文件夹管理权限")] public const int AdminManagerResumeFolder = 168;
        [Description("分公司管理员简历收藏文件夹管理权限")] public const int ManagerResumeFolder = 169;

        [Description(" 分摊管理-全国")] public const int AdminShare = 171;
        [Description("分摊管理-分公司")] public const int BranchAdminShare = 172;

        /// <summary>
        /// The numbers 173 and 174 are skipped between 172 and 175.
        /// </summary>
        [Description("删除帖子")] public const int DeleteInvitation = 175;
        [Description("删除财务申请的数据")] public const int DeleteExpendApplication = 176;

        //客户管理
        [Description("普通客户转大客户")] public const int TransferClient = 177;
        [Description("授权管理")] public const int GrantManage = 178;

        //合同管理
        [Description("合同管理")] public const int AdminContractManage = 179;
        [Description("分公司合同管理")] public const int BranchAdminContractManage = 180;
        /// <summary>
        /// Mapping and CallerProvideR use their own field names as labels, so their display text is
        /// English while the rest is Chinese.
        /// </summary>
        [Description("Mapping")] public const int Mapping = 181;
        [Description("CallerProvideR")] public const int CallerProvideR = 182;

        [Description("点评管理")] public const int StaffEvalutionManage = 183;

        //观星盘看所有数据
        [Description("全公司观星盘权限")] public const int AdminSearchAstrolabe = 184;
        [Description("分公司观星盘权限")] public const int BranchAdminSearchAstrolabe = 185;
        [Description("内招管理")] public const int BranchAdminInnerRecruit = 186;
        [Description("简历评价排名")] public const int ResumeEvaluateRank = 187;

        [Description("全公司客户画像")] public const int AdminClientPortrait = 188;
        [Description("分公司客户画像")] public const int BranchAdminClientPortrait = 189;

        [Description("团队业绩目标查看团队成员")] public const int PerformanceMemberView = 190;
        [Description("职能部门绩效")] public const int GenerateAppraisal = 191;

        [Description("人选绩效得分汇总")] public const int StaffAppraisalScore = 192;

        //合作联盟
        [Description("合作联盟-联盟榜")] public const int CooperationUnionList = 193;
        [Description("合作联盟-管理员")] public const int JobCooperationAdmin = 194;
        [Description("合作联盟-分公司管理员")] public const int JobCooperationBranchAdmin = 195;

        /// <summary>
        /// One workbench is split into four codes, 196 to 199, from branch finance and branch
        /// administrator through region head to administrator.
        /// </summary>
        [Description("财务驾驶舱-分公司财务")] public const int FinancialWorkbench = 196;
        [Description("财务驾驶舱-分公司管理员")] public const int FinancialWorkbenchBranch = 197;
        [Description("财务驾驶舱-大区总")] public const int FinancialWorkbenchRegion = 198;
        [Description("财务驾驶舱-管理员")] public const int FinancialWorkbenchAdmin = 199;

        //合同审核
        [Description("客户合同审核权限（Vp）")] public const int VpContractVerify = 200;
        [Description("客户合同审核权限（大区总）")] public const int RegionContractVerify = 201;
        [Description("客户合同审核权限（财务）")] public const int FinanceContractVerify = 202;
        [Description("客户合同审核权限（法务）")] public const int CounselContractVerify = 203;
        [Description("客户合同审核权限（客服）")] public const int CustomerServiceContractVerify = 204;
        //入职确认
        [Description("入职确认审核权限（客服、法务、财务）")] public const int EntryConfirmApplicationAdmin = 205;
        //COO审批合同
        [Description("COO审批合同")] public const int CooAuditContract = 206;
        [Description("电子签章")] public const int ElectronicSignature = 207;
        [Description("合同临时延期")] public const int ClientContractExtend = 208;
        [Description("议价服务费审核")] public const int ServiceFeeBargainAudit = 209;
        [Description("线上盖章")] public const int OnlineStamp = 210;

        [Description("简历库管理")] public const int ResumeLibraryManagement = 211;

        [Description("客户管理-招标商机")] public const int InvitationChance = 212;
        [Description("人选管理-人才地图")] public const int TalentsMap = 213;
        [Description("信息管理-卓远云盘")] public const int JalnenexCloud = 214;
        [Description("信息管理-名片管理")] public const int BusinessCard = 215;
        [Description("信息管理-邮件管理")] public const int Manageemail = 216;
        [Description("信息管理-申诉管理")] public const int SystemAppeal = 217;
        [Description("信息管理-点子大王")] public const int IdeaKing = 218;
        [Description("职位管理-悬赏猎聘")] public const int RewardCooperated = 219;
        [Description("职位管理-合作联盟")] public const int CooperationAlliance = 220;
        [Description("职位管理-推荐报告")] public const int RecommendReport = 221;
        [Description("特殊提成审批（集团财务）")] public const int SpecialDistributionAudit = 222;
        //导出员工信息
        [Description("导出员工信息")] public const int ExportStaff = 223;
        [Description("全国业务运营数据")] public const int AllCompanyOperationData = 224;

        [Description("超额奖励-分公司")] public const int BranchAdminReward = 225;
        [Description("超额奖励-全公司")] public const int AdminReward = 226;

        [Description("区域运营数据")] public const int RegionalOperationData = 227;

        [Description("线下确认收入审核")] public const int CheckOfflineConfirmIncome = 228;

        [Description("查看客户确认邮件-全国")] public const int AllClientConfirmLetterMail = 229;
        [Description("查看客户确认邮件-分公司")] public const int BranchClientConfirmLetterMail = 230;

        [Description("报销申请-凭证")] public const int ExpendApplicationGenerateVoucher = 231;

        [Description("查看员工手机号-管理员权限")] public const int AdminStaffContactView = 232;

        [Description("设置直播视频")] public const int BindOfficeLiveCamera = 233;

        [Description("查看员工手机号-客服权限")] public const int AllKefuStaffContactView = 234;

        [Description("保内离职人选替补-回退至需要替补的状态-全国")] public const int AllAllowDebtReOpen = 235;
        [Description("保内离职人选替补-回退至需要替补的状态-分公司")] public const int BranchAllowDebtReOpen = 236;

        [Description("客户管理-监察统计")] public const int SupervisionStatistics = 237;

        [Description("达人网校-考试管理")] public const int ExamAdmin = 238;

        [Description("客户行业图谱管理-全国")] public const int ClientAtlasAdmin = 239;
        [Description("客户行业图谱管理-业务管理")] public const int ClientAtlasBusiness = 240;
        [Description("客户行业图谱管理-区域")] public const int ClientAtlasRegion = 241;
        [Description("客户行业图谱管理-分公司")] public const int ClientAtlasBranch = 242;
        [Description("客户行业图谱管理-顾问")] public const int ClientAtlasConsultant = 243;
        //数据看板
        [Description("数据看板")] public const int DataBoardAdmin = 244;

        /// <summary>
        /// The values 245 to 254 are unused. The region (区域) and war-zone (战区) codes from 255
        /// extend the leave, outing and attendance areas, whose earlier codes are 38 to 40, 35 to
        /// 37 and 43 to 45.
        /// </summary>
        [Description("请假管理-区域")] public const int RegionAbsenceManagement = 255;
        [Description("请假管理-战区")] public const int StrategicAreaAbsenceManagement = 256;


        [Description("外出管理-区域")] public const int RegionBAManagement = 257;
        [Description("外出管理-战区")] public const int StrategicAreaBAManagement = 258;


        [Description("考勤日志-管理-区域")] public const int RegionAttendanceLog = 259;
        [Description("考勤日志-管理-战区")] public const int StrategicAreaAttendanceLog = 260;

        [Description("客户管理-客户档案")] public const int ClientContactArchives = 261;

        /// <summary>
        /// Five codes, one per scope from consultant to national (262 to 266), carry the same
        /// label, so the label alone cannot tell them apart; only the field name or the number can.
        /// </summary>
        [Description("客户管理-客户盘点")] public const int CounselorClientInventory = 262;
        [Description("客户管理-客户盘点")] public const int BranchClientInventory = 263;
        [Description("客户管理-客户盘点")] public const int RegionClientInventory = 264;
        [Description("客户管理-客户盘点")] public const int StrategicAreaClientInventory = 265;
        [Description("客户管理-客户盘点")] public const int AdminClientInventory = 266;


        [Description("行政管理-文件签署")] public const int StaffFileSign = 267;

        /// <summary>
        /// 269 is the highest value declared. Because the sequence has gaps and one out-of-order
        /// run, taking the maximum plus one (270) is the choice sure not to collide with any value
        /// in this class.
        /// </summary>
        [Description("客户管理-区域")] public const int RegionClient = 268;
        [Description("客户管理-战区")] public const int StrategicAreaClient = 269;
    }

    #region ===权限管理===

    /// <summary>
    /// Holds two audit-related ids as plain ints. They are not permission codes, even though 7 and
    /// 1 are also PermissionDefinition values, and the compiler treats all of them as
    /// interchangeable ints.
    /// </summary>
    public class AuditorInfoDefinition
    {
        public const int AuditPositionId = 7; //审核人岗位

        public const int AuditCompanyId = 1; //审核单位
    }

    /// <summary>
    /// Fixed ids under the names CEO, CSO and CFO, stored as bare const ints, so callers embed 2,
    /// 22 and 903 directly. The type system does not catch a mix-up with a permission code of the
    /// same value; 2 is also AdminStaff.
    /// </summary>
    public class CompanyManagers
    {
        public const int CEO = 2; //CEO

        public const int CSO = 22; //CSO
        public const int CFO = 903; //CFO
    }

    /// <summary>
    /// A custom attribute with one settable Name and no constructor parameter, so it is applied
    /// with a named argument such as [Names(Name = "...")]. Because no AttributeUsage is declared,
    /// the defaults apply: it can target any element, only once per element, and it is inherited.
    /// </summary>
    public class NamesAttribute : Attribute
    {
        /// <summary>
        /// Stays null when the attribute is applied without setting Name.
        /// </summary>
        public string Name { get; set; }
    }

    #endregion
}
