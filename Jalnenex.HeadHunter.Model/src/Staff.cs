/*
 * Derives access and classification decisions for a staff member from PositionId, CompanyId,
 * DepartmentId, the single StaffRoleId, the StaffRoles collection and the permissions reached
 * through Role and each StaffRole's Role. Most flags are built on HasRole, HasRoles and
 * HasPermission, and HasRole ignores StaffRoleId when StaffRoles is empty while HasRoles does not,
 * so a flag's result depends on which helper it calls. The rest builds email settings and a
 * default signature from EmailAccountType lookups and Company, resolves avatar URLs from Pictures,
 * computes the social-insurance and housing-fund flags, and creates a new Staff with fixed
 * defaults through CreateNew.
 */
using System;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using Jalnenex.HeadHunter.Model.Common;
using Jalnenex.HeadHunter.Model.Enum;
using System.Configuration;

namespace Jalnenex.HeadHunter.Model
{
    using System;
    using System.Collections.Generic;

    public partial class Staff
    {
        /// <summary>
        /// Equality is by StaffId alone: two Staff objects with the same StaffId are equal even
        /// when every other field differs, and unsaved entities still at StaffId 0 all compare
        /// equal to each other.
        /// </summary>
        public override bool Equals(object obj)
        {
            Staff staff = obj as Staff;

            if (staff == null)
                return false;

            // The exact runtime type must match, so an instance of a class derived from Staff
            // never equals a plain Staff with the same StaffId.
            if (staff.GetType() != GetType())
                return false;

            return staff.StaffId == StaffId;
        }

        /// <summary>
        ///员工转正 当前默认员工都已经转正。
        /// </summary>
        /// <returns></returns>
        public bool OverdueProbation()
        {
            // No probation logic runs here; the result is the stored IsFormatStaff flag.
            return IsFormatStaff;
        }
        public string CallTelNumber
        {
            set;
            get;
        }
        /// <summary>
        /// 是否显示申请费用菜单
        /// </summary>
        public bool IsApplicationExpend
        { get
            {

                // Evaluation stops at the first true flag, left to right; IsHQStaff alone makes
                // every staff member of CompanyId 1 qualify regardless of position or role.
                return this.IsVP || this.IsFinanceStaff || this.IsHrSTaff || this.IsHQStaff || this.IsPeiXun || this.IsShiChang || this.IsJTStaff|| this.IsCauseVP;
            }
        }
        /// <summary>
        /// 是否是借调员工
        /// </summary>
        public bool IsJTStaff { get { return this.CompanyId == 84; } }
        /// <summary>
        /// 是否是市场员工
        /// </summary>
        public bool IsShiChang
        { get {
                var result = false;
                // Position 19, or role 26 or 16 through HasRoles, which also matches StaffRoleId
                // when StaffRoles is empty.
                if (this.PositionId == 19 || this.HasRoles(new int[]{ 26, 16, }))
                { result = true; }
                return result;
            } }
        /// <summary>
        /// 是否是培训员工
        /// </summary>
        public bool IsPeiXun
        {
            get
            {
                var result = false;
                // Uses HasRole, so role 17 held only in StaffRoleId counts only when StaffRoles
                // has at least one entry.
                if (this.PositionId == 20 || this.HasRole(17))
                {
                    result = true;
                }
                return result;
            }
        }
        /// <summary>
        /// 是否是开发员工
        /// </summary>
        public bool IsKaiFa
        {
            get
            {
                var result = false;
                // Same test as IsDeveloper: role 11 through HasRole.
                if (this.HasRole(11))
                {
                    result = true;
                }
                return result;
            }
        }

        /// <summary>
        /// 判断员工是不是大区经理
        /// </summary>
        /// <returns></returns>
        public bool IsRegionManager()
        {
            var resut = false;
            // An open region (IsOpend 1) in Regions decides first; position 56 and role 41 are
            // checked only when no open region is found.
            if (this.Regions.Any(s => s.IsOpend == 1))
            { resut = true; }
            else if (this.PositionId == 56 || HasRoles(new int[] { 41 }))
            {
                resut = true;
            }
            return resut;
        }

        /// <summary>
        /// 是否是大区战略主管
        /// </summary>
        /// <returns></returns>
        public bool IsStrategicManager()
        {
            // Position 160 only; StaffRoleType maps the same position to StrageArea.
            return this.PositionId == 160;
        }
        /// <summary>
        /// 是否是大区战略HR主管
        /// </summary>
        /// <returns></returns>
        public bool IsStrategicHRManager()
        {
            // Position 161 only; roles are not consulted.
            return this.PositionId == 161;

        }

        /// <summary>
        /// 是否HR员工
        /// </summary>
        public bool IsHrSTaff
        {
            get
            {
                var result = false;
                int[] positionids = new int[] { 5, 16, 17, 21, 58, 59, 27, 101, 102, 123, 124 };
                var roleids = new int[] { 7, 8, 9, 21, 23, 29, 31, 33, 34 };
                // A null PositionId becomes 0, which is not in the list, so the decision falls
                // through to the role IDs.
                if (positionids.Contains(this.PositionId.GetValueOrDefault()))
                {
                    return true;
                }
                return this.HasRoles(roleids);
            }

        }
        /// <summary>
        /// 是否是总部员工
        /// </summary>
        public bool IsHQStaff
        {
            get
            {
                // Only CompanyId 1 counts; a null CompanyId gives false.
                return this.CompanyId == 1;
            }
        }
        /// <summary>
        /// 是否是法务
        /// </summary>
        public bool IsLegal
        {
            get
            {
                return this.HasRole(27);
            }
        }
        /// <summary>
        /// 是否是VP
        /// </summary>
        public bool IsVP
        {
            get
            {
                // Position 4 or 15 or role 4, but never for HQ staff: a position-4 staff member in
                // company 1 gets false here while IsVPForWorkPannel returns true.
                return ((this.PositionId == 4) || (this.PositionId == 15) || (this.HasRole(4))) && !this.IsHQStaff;
            }
        }
        /// <summary>
        /// 是否是 COO
        /// </summary>
        public bool IsCOO
        {
            get
            {
                // Position 52 or role 28 through HasRole.
                return this.PositionId == 52 || this.HasRole(28);
            }
        }

        /// <summary>
        /// 是否有查看所有结算地数据权限
        /// </summary>
        public bool HasAllCompanyOperationData
        {
            get
            {
                // Goes through HasPermission, so permission 224 may come from Role or from any
                // StaffRole's Role.
                return this.HasPermission(224);
            }
        }

        public bool IsVPForWorkPannel
        {
            get
            {
                // Unlike IsVP this ignores the company and does not accept position 15.
                return ((this.PositionId == 4) || (this.HasRole(4)));
            }
        }

        ///判断是否 HR 员工
        public bool IsHr
        {
            get
            {
                // Roles 7, 8, 9 or 21, or any of the region HRBP roles checked by IsRegionHRBP.
                return ((this.HasRoles(roleIds: new[] { 7, 8, 9, 21 })) || (IsRegionHRBP));
            }
        }
        /// <summary>
        /// 是否是分公司 HR
        /// </summary>
        public bool IsBranchHr
        {
            get { return this.HasRoles(new int[] { 7 }); }
        }
        /// <summary>
        /// 是否是大区 HRBP
        /// </summary>
        public bool IsRegionHRBP
        {
            // The list includes role 39, which the static IsRegiHRBP does not.
            get { return this.HasRoles(new int[] { 34, 33, 31, 39 }); }
        }
        /// <summary>
        /// 是否是大区 HRBP
        /// </summary>
        /// <returns></returns>
        public static bool IsRegiHRBP(int? staffRoleId)
        {
            var result = false;
            // Checks one passed role ID only, without StaffRoles; role 39 passes IsRegionHRBP but
            // not this method, and a null staffRoleId matches nothing.
            var hrRoles = new List<int?>() { 34, 33, 31 };
            if (hrRoles.Contains(staffRoleId))
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// 是否是VP
        /// </summary>
        /// <returns></returns>
        public static bool IsVp(int? positionId, int[] staffRoleIds, int companyId)
        {
            var result = false;
            var vproldId = 4;//vp角色id
            var vppositId = 4;//vp职位id
            // Only position 4 counts here, not 15 as in the IsVP property, and companyId 1 always
            // yields false. Example: positionId 4, empty roles and companyId 5 give true.
            if ((positionId == vppositId || staffRoleIds.Contains(vproldId)) && companyId != 1)
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// 是否是CFO
        /// </summary>
        public bool IsCFO
        {
            get
            {
                // Position 29 only.
                return ((this.PositionId == 29));
            }
        }

        /// <summary>
        /// 是否是财务
        /// </summary>
        public bool IsFinanceStaff
        {
            get
            {
                var result = false;
                // The position list is checked first, then roles 6, 8, 12, 30 or 33 through
                // HasRoles.
                if ((this.PositionId == 7) || (this.PositionId == 80) || (this.PositionId == 81) || (this.PositionId == 82) || (this.PositionId == 83) ||
                (this.PositionId == 130) || (this.PositionId == 136) || (this.PositionId == 137) || this.PositionId == 164 || this.PositionId == 166)
                {
                    result = true;
                }
                else if (this.HasRoles(new int[] { 6, 8, 12, 30, 33 }))
                {
                    result = true;
                }
                // Position 29 overrides both earlier tests, so a staff member in that position is
                // never counted here even with a finance role; IsFinanceStaffAll has no such
                // override.
                if (this.PositionId == 29)
                {
                    result = false;
                }
                return result;


            }
        }

        /// <summary>
        /// 是否是收付款按钮 并且都显示 财务经理与是CFO都显示收付款的按钮
        /// </summary>
        public bool IsFinanceStaffAll
        {
            get
            {
                var result = false;
                // Same position and role lists as IsFinanceStaff, without the position-29
                // exclusion, so position 29 with role 6 gives true here.
                if ((this.PositionId == 7) || (this.PositionId == 80) || (this.PositionId == 81) || (this.PositionId == 82)
                    || (this.PositionId == 83) || (this.PositionId == 130) || (this.PositionId == 136) || (this.PositionId == 137) ||
                    this.PositionId == 164 || this.PositionId == 166)
                {
                    result = true;
                }
                else if (this.HasRoles(new int[] { 6, 8, 12, 30, 33 }))
                {
                    result = true;
                }
                return result;
            }
        }
        /// <summary>
        /// 是否是顾问
        /// </summary>
        /// <returns></returns>
        public bool IsGuwen()
        {
            // A null PositionId is never counted; roles are not consulted.
            if (!this.PositionId.HasValue)
                return false;

            switch (this.PositionId.Value)
            {
                case 2:
                case 3:
                case 6:
                case 44:
                case 45:
                case 46:
                case 187:
                case 188:
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// 是否是审批人
        /// </summary>
        /// <returns></returns>
        public bool IsCanShenPi()
        {
            if (!this.PositionId.HasValue)
                return false;


            // Overlaps IsGuwen but adds positions 12, 43 and 60 and leaves out 46; roles are not
            // consulted.
            switch (this.PositionId.Value)
            {
                case 2:
                case 3:
                case 6:
                case 12:
                case 43:
                case 44:
                case 45:
                case 60:
                case 187:
                case 188:
                    return true;
                default:
                    return false;
            }

        }
        /// <summary>
        /// 是否是业务人员
        /// </summary>
        public bool IsBusinessStaff
        {
            get
            {
                // A null PositionId is read as 0, which no case lists, so it falls to the default
                // branch.
                switch (this.PositionId.GetValueOrDefault())
                {
                    case 1:
                    case 2:
                    case 3:
                    case 6:
                    case 12:
                    case 42:
                    case 43:
                    case 44:
                    case 45:
                    case 46:
                    case 187:
                    case 188:
                        return true;
                    default:
                        // Any position outside the list still counts when the staff member has
                        // role 2 through HasRole.
                        return HasRole(2);
                }
            }
        }
        /// <summary>
        /// 是否是客户开拓人员
        /// </summary>
        public bool IsCustomerProspector
        {
            get
            {
                int[] roleIds = new int[] { 54 };
                // Role 54 through HasRoles, so StaffRoleId alone is enough.
                return HasRoles(roleIds);
            }
        }
        /// <summary>
        /// 是否是顾问，不带高级顾问
        /// </summary>
        public bool IsAutoConsultant()
        {
            if (!this.PositionId.HasValue)
                return false;

            // Role 2 is only considered after the null check above, so a staff member without a
            // position never qualifies even with role 2. Example: position 9 with no roles gives
            // true.
            return new[] { 2, 6, 9, 12 }.Contains(this.PositionId.Value) || HasRole(2);
        }

        /// <summary>
        /// 是否是主理人
        /// </summary>
        public bool IsZhuli()
        {
            if (PositionId.HasValue == false)
                return false;
            // Leader must be loaded as well as LeaderId set; otherwise the answer is false without
            // looking at roles.
            if (LeaderId.HasValue == false || Leader == null)
                return false;
            switch (PositionId.Value)
            {
                case 1:
                case 42:
                    // Positions 1 and 42 qualify on the leader alone; IsGuwen is evaluated on the
                    // leader's own PositionId.
                    return Leader.IsGuwen();
                default:
                    // Any other position also needs role 3 through HasRole, and && stops before
                    // IsGuwen when that role is missing.
                    return HasRole(3) && Leader.IsGuwen();
            }
        }

        /// <summary>
        /// 是否是业务部
        /// </summary>
        public bool IsBusinessDepartment
        {
            get
            {
                // A fixed list of department IDs; a null DepartmentId equals none of them and
                // returns false.
                if (DepartmentId == 1 || DepartmentId == 2 || DepartmentId == 7 || DepartmentId == 9 || DepartmentId == 11 || DepartmentId == 16 || DepartmentId == 19
                    || DepartmentId == 30 || DepartmentId == 14 || DepartmentId == 31 || DepartmentId == 33 || DepartmentId == 34) { return true; }
                else { return false; }
            }
        }

        /// <summary>
        /// 是否已经离职
        /// </summary>
        public bool IsClosed
        {
            get
            {
                // Status "1" means left and "0" means employed, matching StatffStatus. A new Staff
                // from CreateNew starts as "0".
                return Status == "1";
            }
        }


        /// <summary>
        /// 邮箱配置
        /// </summary>
        public SmtpService SmtpConfig
        {
            get
            {
                // An account type outside AllOfUserful yields a fresh default SmtpService instead
                // of a lookup.
                if (MailAccountType.AllOfUserful.Contains(EmailAccountType) == false)
                    return new SmtpService();
                // Returns the entry stored for EmailAccountType in the configured services.
                return MailAccountSmtpConfig.SmtpServices[EmailAccountType];
            }
        }

        /// <summary>
        /// 判断角色是否可以编辑
        /// </summary>
        public bool CanEidtRole(int editRoleId)
        {
            // Only IDs from StaffRoles are passed to RoleRule; StaffRoleId is not part of
            // GetRoleIds.
            return RoleRule.IsAllowEditRole(GetRoleIds().ToArray(), editRoleId);
        }
        /// <summary>
        /// 获取可以编辑的角色
        /// </summary>
        public int[] GetCanEditRoles()
        {
            // Same role list as CanEidtRole, handed to RoleRule.GetRoles.
            return RoleRule.GetRoles(GetRoleIds().ToArray());
        }
        /// <summary>
        /// 完整的邮件账户
        /// </summary>
        public string EmailFullAccount
        {
            get
            {
                // Empty when there is no account name or the type is unsupported; otherwise the
                // account name followed by the suffix for its type.
                if (string.IsNullOrEmpty(EmailAccount) || MailAccountType.AllOfUserful.Contains(EmailAccountType) == false)
                    return string.Empty;
                return EmailAccount + MailAccountSmtpConfig.SmtpServiceSuffix[EmailAccountType];
            }
        }
        public string EmailAddress
        {
            get
            {
                if (string.IsNullOrEmpty(EmailAccount))
                    return string.Empty;
                // Unlike EmailFullAccount this skips the AllOfUserful check and indexes the suffix
                // lookup with EmailAccountType directly.
                return EmailAccount + MailAccountSmtpConfig.SmtpServiceSuffix[EmailAccountType];
            }
        }
        public bool IsEmailValidate
        {
            get
            {
                // All four must hold: non-empty Email, EmailAccount and EmailPwd, and an account
                // type in AllOfUserful.
                return !string.IsNullOrEmpty(Email)
                    && !string.IsNullOrEmpty(EmailAccount)
                    && !string.IsNullOrEmpty(EmailPwd)
                    && MailAccountType.AllOfUserful.Contains(EmailAccountType);
            }
        }
        /// <summary>
        /// 获取邮件签名
        /// </summary>
        /// <returns></returns>
        public string GetEmailSign(string cities)
        {
            // A stored signature wins; otherwise one is generated from the current Company on each
            // call and is not saved.
            if (!string.IsNullOrEmpty(EmailSign))
                return EmailSign;
            return this.DefaultSign(cities);
        }
        /// <summary>
        /// 设置默认签名
        /// </summary>
        public void BuildEmailSign(string cities, Company company)
        {
            // Stores the generated text in EmailSign, after which GetEmailSign returns it
            // unchanged.
            EmailSign = DefaultSign(cities,company);
        }
        public void BuildDefaultEmailSign(string[] cities)
        {
            // Duplicate cities are dropped before joining with commas, so A, B, A becomes "A,B";
            // an empty array gives an empty city line.
            BuildEmailSign(string.Join(",", cities.Distinct()),this.Company);
        }

        /// <summary>
        /// 默认签名
        /// </summary>
        public string DefaultSign(string cities)
        {
            // Passes the Company navigation, which may be null; the overload below substitutes a
            // blank Company in that case.
            return DefaultSign(cities, this.Company);

        }
        /// <summary>
        /// 默认签名
        /// </summary>
        /// <returns></returns>
        public string DefaultSign(string cities, Company company)
        {
            var builder = new StringBuilder();
            // The first line pairs Name with EnFirstname in brackets, so an empty EnFirstname
            // prints as "Name ()".
            builder.AppendLine(string.Format("{0} ({1})", Name, EnFirstname));
            builder.AppendLine("-------------------------------------------------------");
            // A null company is replaced by a blank Company so the lines below still print, with
            // empty values.
            Company c = company ?? new Company();
            // The two company name lines are skipped when empty, while the fax, web and address
            // lines are always written, even when blank.
            if (!string.IsNullOrEmpty(c.FullName))
                builder.AppendLine(c.FullName);
            if (!string.IsNullOrEmpty(c.EnCompanyName))
                builder.AppendLine(c.EnCompanyName);
            builder.AppendLine(string.Format("手机：{0}", MobileNumber));
            builder.AppendLine("微博：http://weibo.com/example");
            builder.AppendLine(string.Format("座机：{0}", TelNumber));
            builder.AppendLine(string.Format("传真：{0}", c.Fax));
            builder.AppendLine(string.Format("网址：{0}", c.WebSiteUrl));
            builder.AppendLine(string.Format("地址：{0}", c.Address));
            // The city string is written exactly as passed in.
            builder.AppendLine(string.Format("城市：{0}", cities));
       
            // AppendLine ends every line, including the last, with Environment.NewLine.
            return builder.ToString();
        }

        /// <summary>
        /// 创建新的员工实体。
        /// 这里之所以有传值，是因为要各个环节的时间一致，如一起注册员工部分的，包括修改digg用户信息，注册员工，定义职员
        /// </summary>
        /// <param name="createdTime">The created time.</param>
        /// <returns></returns>
        public static Staff CreateNew(DateTime createdTime)
        {
            // The constructor has already filled the collections and most fields; the assignments
            // below set creation values, some of which differ from the constructor's.
            var staff = new Staff();
            // The same createdTime is reused for LastModifyTime at the end, so a new entity starts
            // with both times equal.
            staff.CreatedTime = createdTime;
            #region 初始设定的值
            staff.Name = string.Empty;
            staff.EnFirstname = string.Empty;
            staff.EnLastname = string.Empty;
            staff.CompanyId = null;
            staff.DepartmentId = null;
            staff.Gender = "0";
            // EntryTime, Birthdate and ClosedTime get the Undefined constants, all
            // DateTime.MinValue, the same instant the constructor used.
            staff.EntryTime = Staff.UndefinedEntryTime;
            staff.PositionId = null;
            staff.MobileNumber = string.Empty;
            staff.TelNumber = string.Empty;
            staff.Email = string.Empty;
            staff.QQ = string.Empty;
            staff.MSN = string.Empty;
            staff.BusinessScopeId = null;
            staff.LeaderId = null;
            staff.RecruitmentChannelId = null;
            // Status "0" is the employed state read by IsClosed, as the parameterless constructor
            // also uses.
            staff.Status = "0";

            staff.Birthdate = Staff.UndefinedBirthday;
            // Location.None replaces the constructor's "00".
            staff.HukouLocation = Location.None;
            staff.LoginAccount = string.Empty;
            staff.LoginPassword = string.Empty;
            staff.StaffResumeId = null;
            staff.StaffRoleId = null;

            staff.PhotoAccessCode = string.Empty;
            staff.Ticket = string.Empty;
            staff.ClosedTime = Staff.UndefinedClosedTime;
            staff.EducationLevel = Staff.UndefinedEducationLevel;
            staff.SalaryAlgorithm = Staff.SalaryAlgorithmType.Undefined;
            staff.Salary = Staff.UndefinedSalary;
            staff.TelnonoStaffId = 0;
            staff.TelnonoStaffName = string.Empty;
            staff.TuijianStaffId = 0;
            staff.TuijianStaffName = string.Empty;
            staff.Level = null;
            staff.PublicClientQuotaLimit = 0;

            staff.TrafficAllowance = 0;//交通补助
            staff.MealAllowance = 0;//餐费补助
            staff.JobAllowance = 0;//岗位工资
            staff.CompanyAllowance = 0;//公司补助
            staff.OtherAllowance = 0;//其他补助

            staff.BaseSS = 0;//基本养老保险
            staff.PensionRadioSS = 0;//养老保险个人比例
            staff.MedicalRadioSS = 0;//医疗保险个人比例
            staff.IllBessradioSS = 0;//失业保险个人比例
            staff.UnemploymentRadioSS = 0;//失业保险个人比例
            staff.MedicalBaseSS = 0;//医疗保险
            staff.BaseAcc = 0;//公积金基本
            staff.PersonRadioAcc = 0;//公积金个人比例
            staff.IsPayAcc = false;
            staff.IsPaySS = false;
            staff.ContractDateFrom = null;
            staff.ContractDateTo = null;
            // IsNormalAttendance becomes true here, whereas the constructor leaves it at its
            // default false.
            staff.IsNormalAttendance = true;
            // Competitivenes and CensusRegistType are nullable and set to 0 here rather than left
            // null.
            staff.Competitivenes = 0;
            staff.CensusRegistType = 0;
            #endregion

            staff.IsFirstModifyPwd = 1;

            staff.LastModifyTime = createdTime;
            return staff;
        }
        /// <summary>
        /// 初始化PayAcc状态
        /// </summary>
        public void InitPayAccStatus()
        {
            // True only with a positive base and at least one positive ratio: BaseAcc 5000,
            // PersonRadioAcc 0 and UnitRadioAcc 0.12 give true; BaseAcc 0 gives false whatever the
            // ratios.
            IsPayAcc = BaseAcc > 0 && (PersonRadioAcc > 0 || UnitRadioAcc > 0);
        }
        /// <summary>
        /// 初始化PaySS状态
        /// </summary>
        public void InitPaySSStatus()
        {
            // True when any one of six insurance groups has a positive base and a positive
            // personal or unit ratio; IllBessradioSS and the SeriousInsurance fields take no part.
            // Example: only MedicalBaseSS 3000 with MedicalUnitRadioSS 0.08 makes it true.
            IsPaySS = (BaseSS > 0 && (PensionRadioSS > 0 || PensionUnitRadioSS > 0)) || (
                UnemploymentBaseSS > 0 && (UnemploymentRadioSS > 0 || UnemploymentUnitRadioSS > 0)) || (
                MedicalBaseSS > 0 && (MedicalRadioSS > 0 || MedicalUnitRadioSS > 0)) || (
                BasicMedicalBaseSS > 0 && (BasicMedicalRadioSS > 0 || BasicMedicalUnitRadioSS > 0)) || (
                MaternityBaseSS > 0 && (MaternityRadioSS > 0 || MaternityUnitRadioSS > 0)) || (
                WorkInjuryBaseSS > 0 && (WorkInjuryRadioSS > 0 || WorkInjuryUnitRadioSS > 0)
                );
        }
        /// <summary>
        /// 设置默认值
        /// </summary>
        public void InitDefaultPublicClientQuotaLimit()
        {
            // Only values above 10 change: 25 becomes 10, while 7, 0 and negative values stay as
            // they are.
            if (PublicClientQuotaLimit > 0 && PublicClientQuotaLimit > 10)
                PublicClientQuotaLimit = 10;
        }
        /// <summary>
        /// 是否有此角色
        /// </summary>
        public bool HasRole(int roleId)
        {
            // With StaffRoles null or empty the answer is false even if StaffRoleId equals roleId,
            // unlike HasRoles.
            if (StaffRoles == null || !StaffRoles.Any()) return false;
            // Once StaffRoles has entries, a match there or in StaffRoleId is enough: StaffRoles
            // holding 5 with StaffRoleId 4 gives true for 4.
            return StaffRoles.Any(a => a.RoleId == roleId) || (StaffRoleId == roleId);
        }
        /// <summary>
        /// 获取角色 不论是顾问还是职员
        /// </summary>
        /// <returns></returns>
        public int GetStaffRoleId()
        {
            // 3 is the fallback when no StaffRoles exist; StaffRoleId is not consulted.
            int roleid = 3;
            // Otherwise the first StaffRole in enumeration order decides, and a HashSet does not
            // define that order.
            if (StaffRoles != null && StaffRoles.Any())
                roleid = StaffRoles.FirstOrDefault().RoleId;
            return roleid;
        }
        /// <summary>
        /// 返回角色ID集合
        /// </summary>
        public List<int> GetRoleIds()
        {
            if (StaffRoles != null)
            {
                return StaffRoles.Select(s => s.RoleId).ToList();
            }
            // A null collection gives an empty list, so callers never receive null.
            return new List<int>();
        }
        /// <summary>
        /// 是否有此角色
        /// </summary>
        public bool HasRoles(int[] roleIds)
        {
            // StaffRoleId counts even when StaffRoles is empty: with no StaffRoles and StaffRoleId
            // 7, HasRoles([7]) is true while HasRole(7) is false. StaffRoles itself must not be
            // null.
            return StaffRoles.Any(a => roleIds.Contains(a.RoleId)) || roleIds.Any(a => a == StaffRoleId);
        }
        /// <summary>
        /// 是否有此权限
        /// </summary>
        public bool HasPermission(int persmission)
        {
            // Permissions can come from Role or from the Role of any StaffRole; both sources are
            // checked and either suffices.
            bool role = this.Role != null && this.Role.Permissions != null && this.Role.Permissions.Any(p => p.Permission == persmission);
            bool more = this.StaffRoles != null && this.StaffRoles.Any() && StaffRoles.Any(a => a.Role != null && a.Role.Permissions.Any(p => p.Permission == persmission));
            return role || more;
        }

        /// <summary>
        /// 分公司经理并且是所管理的分公司员工
        /// </summary>
        public bool IsBranchCompanyManager(int? compnayId)
        {
            // Both company IDs must match and be non-null, then permission 10 decides; a null
            // argument always returns false.
            if (CompanyId.HasValue && CompanyId == compnayId)
            {
                return this.HasPermission(10);
            }
            return false;
        }
        /// <summary>
        /// 权限
        /// </summary>
        public int[] Permissions
        {
            get
            {
                // Recomputed on each read from Role and every StaffRole's Role, with duplicates
                // removed at the end, so a permission found in two roles appears once.
                List<int> list = new List<int>();
                if (this.Role != null)
                {
                    list.AddRange(this.Role.Permissions.Select(s => s.Permission).ToArray());
                }
                if (StaffRoles != null && StaffRoles.Any())
                {
                    foreach (StaffRole role in StaffRoles)
                        if (role.Role != null)
                        {
                            list.AddRange(role.Role.Permissions.Select(s => s.Permission).ToArray());
                        }
                }
                return list.Distinct().ToArray();
            }
        }
        /// <summary>
        /// 是否有此权限
        /// </summary>
        public bool HasPermission(int[] permissions)
        {
            // Null or empty input returns false; without this guard All would return true for an
            // empty array.
            if (permissions == null || permissions.Length == 0) return false;
            // Every listed permission must be held, each checked through HasPermission(int).
            return permissions.All(p => HasPermission(p));
        }
        /// <summary>
        /// 是否其中有一个权限
        /// </summary>
        public bool HasAnyPermission(int[] expectedPermissions)
        {
            // True if at least one expected permission appears; Permissions is rebuilt for each
            // element tested, and an empty array returns false.
            return expectedPermissions.Any(s => Permissions.Contains(s));
        }

        /// <summary>
        /// 判断该员工是否属于某个公司（分公司）
        /// </summary>
        public bool IsEmployeeOf(Company company)
        {
            // A null CompanyId never equals the company's Id.
            return CompanyId == company.Id;
        }

        /// <summary>
        /// 返回大图头像
        /// </summary>
        public string FullPictureUrl
        {
            // The size strings "full", "big", "small" and "middle" must match Picture.Category
            // exactly; full and big share the same default image.
            get { return GetPicture("full", "/static/images/defaultphoto_big.gif"); }
        }


        /// <summary>
        /// 返回大图头像
        /// </summary>
        public string BigPictureUrl
        {
            get { return GetPicture("big", "/static/images/defaultphoto_big.gif"); }
        }
        /// <summary>
        /// 返回小图头像
        /// </summary>
        public string SmallPictureUrl
        {
            get { return GetPicture("small", "/static/images/defaultphoto_small.gif"); }
        }
        /// <summary>
        /// 返回中图头像
        /// </summary>
        public string MiddlePictureUrl
        {
            get { return GetPicture("middle", "/static/images/defaultphoto_middle.gif"); }
        }

        /// <summary>
        /// 公司名
        /// </summary>
        public string CompanyName
        {
            get { return Company == null ? "" : Company.CompanyName; }
        }
        /// <summary>
        /// 职位
        /// </summary>
        public string PositionName
        {
            get { return Position == null ? "" : Position.PositionName; }
        }

        /// <summary>
        /// 根据尺寸返回图片
        /// </summary>
        public string GetPicture(string size, string defaultUrl)
        {
            // Filters the loaded Pictures collection in memory through AsQueryable.
            return GetPicutre(Pictures.AsQueryable(), StaffId, size, defaultUrl);
        }
        /// <summary>
        /// 从提供的数据源中对数据进行筛选并返回图片Url
        /// </summary>
        public static string GetPicutre(IQueryable<Picture> dataSource, int staffId, string size, string defaultUrl)
        {
            // A null or empty source returns the default without filtering.
            if (dataSource == null || !dataSource.Any()) return defaultUrl;
            // The Category comparison uses string.Equals, so it is exact and case-sensitive.
            Picture picture = dataSource.Where(s => s.StaffId == staffId).FirstOrDefault(s => s.Category.Equals(size));
            if (picture == null)
                return defaultUrl;
            // Url2 is preferred; Url is returned only when Url2 is null or empty.
            if (!string.IsNullOrEmpty(picture.Url2))
                return picture.Url2;

            return picture.Url;
        }
  
        /// <summary>
        /// 获取公司名
        /// </summary>
        /// <returns></returns>
        public string GetCompanyName()
        {
            return Company == null ? "" : Company.CompanyName;
        }
        /// <summary>
        /// 获取公司id
        /// </summary>
        public int GetCompanyId()
        {
            // A null CompanyId is reported as 0.
            return CompanyId == null ? 0 : CompanyId.Value;
        }
        /// <summary>
        /// 获取职位名
        /// </summary>
        /// <returns></returns>
        public string GetPositionName()
        {
            return Position == null ? "" : Position.PositionName;
        }
        /// <summary>
        /// 获取职位id
        /// </summary>
        public int GetPositionId()
        {
            // A null PositionId is reported as 0.
            return PositionId == null ? 0 : PositionId.Value;
        }
        /// <summary>
        /// 是否管理员
        /// </summary>
        public bool IsAdmin
        { get { return this.HasRole(1); } }

        /// <summary>
        /// 是否业务总监
        /// </summary>
        public bool IsBusinessDirector
        { get { return this.HasRole(48); } }
        /// <summary>
        /// 是否开发人员
        /// </summary>
        public bool IsDeveloper
        { get { return this.HasRole(11); } }
        /// <summary>
        /// 是否呼叫中心 职位和角色判断
        /// </summary>
        public bool IsKeFu
        {
            get
            {
                // Only staff with CompanyId 84 can qualify; for them position 11 or role 10 or 13
                // decides.
                if (this.CompanyId == 84)//如果是借调员工 
                {
                    if (this.PositionId == 11 || this.HasRoles(new int[] { 10, 13 }))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// 终止服务其中有以个是vp
        /// </summary>
        public bool IsCauseVP
        {
            get
            {
                // Position 18 only; this flag also makes IsApplicationExpend true.
                return this.PositionId == 18;
            }
        }
        /// <summary>
        /// 设置合作状态
        /// </summary>
        public void SetCooperationStatus(int cooperationStatus, int noType)
        {
            // Both values are stored as given, with no validation.
            CooperationStatus = cooperationStatus;
            NotCooperationType = noType;
        }

        public string CacheKey
        {
            // Example: StaffId 42 gives "staffinfo-42".
            get { return string.Format("staffinfo-{0}", StaffId); }
        }

        public string GetU8CCode()
        {
            // The d7 format pads to at least seven digits: StaffId 42 gives "0000042", while
            // 12345678 keeps all eight digits.
            return string.Format("{0:d7}", this.StaffId);
        }
        public string U8CCode
        {
            // Same value as GetU8CCode.
            get { return string.Format("{0:d7}", this.StaffId); }
        }
        /// <summary>
        /// 职员是否是集团hr
        /// </summary>
        public bool IsGroupHr
        {
            get { return HasRoles(new[] { 9 }); }
        }

        /// <summary>
        /// 是否是分公司出纳
        /// </summary>
        public bool IsBranchCashier
        {
            get { return HasRoles(new[] { 12 }); }
        }

        /// <summary>
        /// 是否带查看权限
        /// </summary>
        public int ViewStaffLimitCount
        {

            get
            {
                // Either permission 232 or 234 raises the limit from 15 to 30.
                if (this.HasPermission(232))
                    return 30;
                if (this.HasPermission(234))
                    return 30;
         
                return 15;
            }

        }

        /// <summary>
        /// get age
        /// </summary>
        public int Age
        {
            get
            {
                // A null Birthdate yields 0; a Birthdate left at DateTime.MinValue counts as set.
                if (!Birthdate.HasValue)
                    return 0;
                int age = DateTime.Now.Year - Birthdate.Value.Year;
                // Moving today back by the year difference and comparing with the birth date
                // lowers the age by one when the birthday has not come yet this year, so a year
                // difference of 24 with the birthday still ahead gives 23.
                if (DateTime.Now.AddYears(age * -1) < Birthdate.Value)
                    age--;
                return age;
            }
        }

        /// <summary>
        /// 获取请求的用户角色
        /// </summary>
        /// <returns></returns>
        public ClientTrackingClientRoleEnum StaffRoleType()
        {
            // Checks run in order and the first match wins, so a staff member with role 1 and
            // position 4 is Admin, not VP.
            if (this.HasRoles(new int[] { 1, 11 }) || this.IsJtKeFu())
            {
                //管理员、开发人员默认所有权限
                return ClientTrackingClientRoleEnum.Admin;
            }
            else if (new List<int?>() { 167 }.Contains(this.PositionId))
                return ClientTrackingClientRoleEnum.AdminRead;
            else if (new List<int?>() { 160 }.Contains(this.PositionId))
            {
                //战略大区主管
                return ClientTrackingClientRoleEnum.StrageArea;
            }
            else if (new List<int?>() { 56 }.Contains(this.PositionId))
            {
                return ClientTrackingClientRoleEnum.Region;
            }
            else if (new List<int?>() { 4 }.Contains(this.PositionId) || this.HasRoles(new[] { 4 }))
            {
                return ClientTrackingClientRoleEnum.VP;
            }
            else if (new List<int?>() { 159 }.Contains(this.PositionId))
            {
                return ClientTrackingClientRoleEnum.BusinessDirector;
            }
            else if (new List<int?>() { 3 }.Contains(this.PositionId) && this.DepartmentId == 30)
            {
                // Position 3 counts only together with DepartmentId 30.
                return ClientTrackingClientRoleEnum.PLevelPartner;
            }
            else if (this.IsCustomerProspector)
            {
                return ClientTrackingClientRoleEnum.CustomerProspector;
            }
            else
            {
                // Anything not matched above gets None.
                return ClientTrackingClientRoleEnum.None;
            }
        }

        /// <summary>
        /// 借调账号
        /// </summary>
        /// <returns></returns>
        public bool IsJtKeFu()
        {
            // The setting is read on every call from the application configuration; an absent or
            // empty value means no staff member qualifies.
            string jtKeFuPositionIdStr = ConfigurationManager.AppSettings.Get("JtKeFuPositionId");
            if (string.IsNullOrEmpty(jtKeFuPositionIdStr))
                return false;
            // Values are comma-separated and each is trimmed before parsing.
            string[] jtKeFuArray = jtKeFuPositionIdStr.Split(',');
            int[] jtKeFuIdArray = new int[jtKeFuArray.Length];
            for (int i = 0; i < jtKeFuArray.Length; i++)
            {
                int positionId;
                // Entries that do not parse as integers are skipped.
                if (int.TryParse(jtKeFuArray[i].Trim(), out positionId))
                {
                    jtKeFuIdArray[i] = positionId;
                }
            }
            // All three conditions must hold: IsJTStaff, department 9, and a position found in the
            // configured list.
            if (this.IsJTStaff)//如果是借调员工
            {
                if (this.DepartmentId == 9)//客服部
                {
                    if (jtKeFuIdArray.Contains(this.PositionId.GetValueOrDefault()))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// 赋予员工角色
        /// </summary>
        /// <param name="setterStaffId"></param>
        /// <param name="roleIds"></param>
        public void SetStaffRoles(int setterStaffId, int[] roleIds)
        {
            // Roles are appended, not replaced, so existing StaffRoles stay and a repeated ID adds
            // another entry.
            for (int i = 0; i < roleIds.Count(); i++)
            {
                // Each entry gets its own DateTime.Now and takes RoleId straight from the array;
                // StaffRoles must not be null.
                StaffRoles.Add(new StaffRole
                {
                    RoleId = roleIds[i],
                    CreatedTime = DateTime.Now,
                    CreatedStaffId = setterStaffId
                });
            }

        }

    }
}
