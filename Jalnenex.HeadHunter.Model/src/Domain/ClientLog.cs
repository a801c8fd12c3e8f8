/*
 * Captures a client record as a flat, display-ready snapshot for version history. Dates become
 * formatted strings, and related collections become id arrays or contact copies. CreateClientLog
 * builds the snapshot from a Client, reading its company, chief manager, industries, assistants,
 * attachments and contacts, and takes the analysis and bright-spot data as separate arguments. It
 * does not set the version links, editor details or some display names, so those stay at their
 * defaults until other code assigns them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Jalnenex.HeadHunter.Model.Domain
{
    /// <summary>
    /// Each instance describes one stored version of a client. The three version ids are plain
    /// ints, so an instance built by CreateClientLog holds 0 in each of them until a caller fills
    /// them in.
    /// </summary>
    public class ClientHistoryLogDetailDTO
    {
        /// <summary>
        /// 当前记录Id
        /// </summary>
        public int PreviousVersionId { get; set; }

        /// <summary>
        /// 下一个记录Id
        /// </summary>
        public int NextVersionId { get; set; }

        /// <summary>
        /// 新记录Id
        /// </summary>
        public int NewVersionId { get; set; }

        /// <summary>
        /// 修改人Id
        /// </summary>
        public int EditStaffId { get; set; }

        /// <summary>
        /// 修改人姓名
        /// </summary>
        public string EditStaffName { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public string EditTime { get; set; }

        /// <summary>
        /// 修改人公司
        /// </summary>
        public string EditStaffCompany { get; set; }

        /// <summary>
        /// CreateClientLog does not assign CreateName, ClientNo or ClientNoStr, so a freshly built
        /// snapshot carries null here and 0 in ClientNo.
        /// </summary>
        public string CreateName { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public int ClientNo { get; set; }

        /// <summary>
        /// Stays null after CreateClientLog. The Client's own key goes to ClientId instead.
        /// </summary>
        public string ClientNoStr { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public int ClientId { get; set; }

        /// <summary>
        /// 提交人ID
        /// </summary>
        public int? CreaterId { get; set; }

        /// <summary>
        /// 提交时间
        /// </summary>
        public string CreatedTime { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 合作状态
        /// </summary>
        public string StatusId { get; set; }

        /// <summary>
        /// 客户来源
        /// </summary>
        public string SourceId { get; set; }

        /// <summary>
        /// 客户描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 客户简介
        /// </summary>
        public string Introduction { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 邮政编码
        /// </summary>
        public string ZipCode { get; set; }

        /// <summary>
        /// 公司网站
        /// </summary>
        public string WebURL { get; set; }


        /// <summary>
        /// 公司规模
        /// </summary>
        public string CompanyScale { get; set; }

        /// <summary>
        /// 客户性质
        /// </summary>
        public string CompanyNature { get; set; }

        /// <summary>
        /// 公司文化
        /// </summary>
        public string CompanyCulture { get; set; }

        /// <summary>
        /// 主营业务
        /// </summary>
        public string MainBusiness { get; set; }

        /// <summary>
        /// 客户行业
        /// </summary>
        public string[] ClientIndustries;

        /// <summary>
        /// 重要度
        /// </summary>
        public int ImportantStatus { get; set; }

        /// <summary>
        /// 最后沟通时间
        /// </summary>
        public string LastCommunicationTime { get; set; }

        /// <summary>
        /// 合同签订日期
        /// </summary>
        public string ContractDate { get; set; }

        /// <summary>
        /// 协议暂缓日期
        /// </summary>
        public string SuspensionDate { get; set; }

        /// <summary>
        /// 合同到期日期
        /// </summary>
        public string ExpirationDate { get; set; }

        /// <summary>
        /// 合同产值比例
        /// </summary>
        public decimal ContractRatio { get; set; }

        /// <summary>
        /// 合同付款方式
        /// </summary>
        public string PaymentMethod { get; set; }

        /// <summary>
        /// 保证期
        /// </summary>
        public int EnsurencePeriod { get; set; }

        /// <summary>
        /// 初期款
        /// </summary>
        public int InitialPayment { get; set; }

        /// <summary>
        /// 合同回款制度
        /// </summary>
        public int ContractPaymentType { get; set; }

        /// <summary>
        /// 合同年度金额
        /// </summary>
        public decimal FixedPayment { get; set; }

        /// <summary>
        /// 签约人ID
        /// </summary>
        public int? QianyueStaffId { get; set; }

        /// <summary>
        /// 客户归属公司
        /// </summary>
        public int? CompanyId { get; set; }

        /// <summary>
        /// 客户归属公司
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// 本人负责人ID
        /// </summary>
        public int? ChiefManageStaffId { get; set; }

        /// <summary>
        /// 客户负责人姓名
        /// </summary>
        public string ChiefNamagerStaffName { get; set; }

        /// <summary>
        /// VIP等级
        /// </summary>
        public int VipLevel { get; set; }

        /// <summary>
        /// 移交状态
        /// </summary>
        public int TransferStatus { get; set; }

        /// <summary>
        /// 流入时间
        /// </summary>
        public string TransferTime { get; set; }

        /// <summary>
        /// 推荐人Id
        /// </summary>
        public int TuijianStaffId { get; set; }

        /// <summary>
        /// 推荐人姓名
        /// </summary>
        public string TuijianStaffName { get; set; }

        /// <summary>
        /// 推荐人英文名
        /// </summary>
        public string TuiJianStaffEngName { get; set; }

        /// <summary>
        /// 是否公共池客户
        /// </summary>
        public bool IsPublicClient { get; set; }

        /// <summary>
        /// A single contact slot that CreateClientLog leaves null. The factory copies every contact
        /// into ContactList instead, so readers of a new snapshot should look there.
        /// </summary>
        public ClientLogContactDTO ContactPerson { get; set; }

        /// <summary>
        /// 客户负责人
        /// </summary>
        public int ChiefManagerId { get; set; }

        /// <summary>
        /// 客户负责人
        /// </summary>
        public string ChiefManagerName { get; set; }

        /// <summary>
        /// 销售助理
        /// </summary>
        public int[] ClientAssistants { get; set; }

        /// <summary>
        /// 客户附件2
        /// </summary>
        public int[] ClientAttachments2 { get; set; }

        /// <summary>
        /// 客户联系人
        /// </summary>
        public List<ClientLogContactDTO> ContactList;

        /// <summary>
        /// 客户分析
        /// </summary>
        public ClientAnalysi ClientAnalysis { get; set; }

        /// <summary>
        /// 客户亮点
        /// </summary>
        public List<ClientBrightSpot> BrightSpots { get; set; }

        /// <summary>
        /// 注册资本
        /// </summary>
        public string RegCapital { get; set; }
        
        /// <summary>
        /// RegStatus through CreditCode hold company registration details. CreateClientLog copies
        /// each one straight from the Client with no formatting or null checks.
        /// </summary>
        public string RegStatus { get; set; }

        public string LegalPersonName { get; set; }

        public string CompanyOrgType { get; set; }

        /// <summary>
        /// Unlike the other dates here, which are stored as formatted strings, EstiblishTime stays
        /// a DateTime and is copied unchanged. A default value on the Client therefore arrives as
        /// DateTime.MinValue rather than as a string.
        /// </summary>
        public DateTime EstiblishTime { get; set; }

        /// <summary>
        /// RegLocation and BusinessScope are free text, and a null or empty value on the Client
        /// passes through as is.
        /// </summary>
        public string RegLocation { get; set; }

        public string BusinessScope { get; set; }

        public string CreditCode { get; set; }

        /// <summary>
        /// 创建客户版本数据
        /// </summary>
        /// <returns></returns>
        public static ClientHistoryLogDetailDTO CreateClientLog(Client c, ClientAnalysi clientAnalysi,
            List<ClientBrightSpot> clientBrightSpots)
        {
            // Each DateTime is rendered as yyyy-MM-dd HH:mm:ss, so 3 April 2015 at 14:05:09
            // becomes 2015-04-03 14:05:09 and a default DateTime becomes 0001-01-01 00:00:00.
            // Company and ChiefManager are read through ?., so if either is missing the result has
            // a null CompanyName or a ChiefManagerId of 0. The four collections are not
            // null-checked: Select throws ArgumentNullException on a null one, while an empty one
            // yields an empty array or list. Contacts are copied into new objects. The analysis
            // and bright-spot arguments are stored as the same references, so later changes to
            // that list show in the snapshot.
            return new ClientHistoryLogDetailDTO
            {
                ClientId = c.ClientId,
                CreaterId = c.CreaterId,
                CreatedTime = c.CreatedTime.ToString("yyyy-MM-dd HH:mm:ss"),
                Name = c.Name,
                StatusId = c.StatusId,
                SourceId = c.SourceId,
                Description = c.Description,
                Introduction = c.Introduction,
                Address = c.Address,
                ZipCode = c.ZipCode,
                WebURL = c.WebURL,
                CompanyScale = c.CompanyScale,
                CompanyNature = c.CompanyNature,
                CompanyCulture = c.CompanyCulture,
                MainBusiness = c.MainBusiness,
                ImportantStatus = c.ImportantStatus,
                LastCommunicationTime = c.LastCommunicationTime.ToString("yyyy-MM-dd HH:mm:ss"),
                ContractDate = c.ContractDate.ToString("yyyy-MM-dd HH:mm:ss"),
                SuspensionDate = c.SuspensionDate.ToString("yyyy-MM-dd HH:mm:ss"),
                ExpirationDate = c.ExpirationDate.ToString("yyyy-MM-dd HH:mm:ss"),
                ContractRatio = c.ContractRatio,
                PaymentMethod = c.PaymentMethod,
                EnsurencePeriod = c.EnsurencePeriod,
                InitialPayment = c.InitialPayment,
                ContractPaymentType = c.ContractPaymentType,
                FixedPayment = c.FixedPayment,
                QianyueStaffId = c.QianyueStaffId,
                CompanyId = c.CompanyId,
                CompanyName = c.Company?.CompanyName,
                ChiefManageStaffId = c.ChiefManageStaffId,
                VipLevel = c.VipLevel,
                TransferStatus = c.TransferStatus,
                TuijianStaffId = c.TuijianStaffId,
                TuijianStaffName = c.TuijianStaffName,
                IsPublicClient = c.IsPublicClient,
                ChiefManagerId = c.ChiefManager?.StaffId ?? 0,
                ChiefManagerName = c.ChiefManager?.Name,
                ClientIndustries = c.Industries.Select(s => s.IndustryId).ToArray(),
                ClientAssistants = c.Assistants.Select(s => s.StaffId).ToArray(),
                ClientAttachments2 = c.Attachments2.Select(s => s.Id).ToArray(),
                ContactList = c.Contacts.Select(p => new ClientLogContactDTO
                {
                    Name = p.Name,
                    QQ = p.QQ,
                    MSN = p.Msn,
                    JobTitle = p.JobTitle,
                    Email = p.Email,
                    MobileNumber = p.MobileNumber,
                    TelNumber = p.TelNumber,
                    FaxNumber = p.FaxNumber,
                    WeixinNum = p.WeixinNum,
                    PhoneAreaCode = p.PhoneAreaCode,
                    IsAdmin = p.IsAdmin,
                    Gender = p.Gender,
                    BirthDate = p.BirthDate,
                    IsExecuted = p.IsExecuted
                }).ToList(),
                ClientAnalysis = clientAnalysi,
                BrightSpots = clientBrightSpots,
                RegCapital = c.RegCapital,
                RegStatus = c.RegStatus,
                LegalPersonName = c.LegalPersonName,
                CompanyOrgType = c.CompanyOrgType,
                EstiblishTime = c.EstiblishTime,
                RegLocation = c.RegLocation,
                BusinessScope = c.BusinessScope,
                CreditCode = c.CreditCode
            };
        }
    }

    /// <summary>
    /// 联系人
    /// </summary>
    public class ClientLogContactDTO
    {
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        ///职位 
        /// </summary>
        public string JobTitle { get; set; }

        /// <summary>
        /// CreateClientLog copies Email, MobileNumber and TelNumber unchanged from the source
        /// contact and applies no format or validation.
        /// </summary>
        public string Email { get; set; }

        public string MobileNumber { get; set; }

        public string TelNumber { get; set; }

        /// <summary>
        /// 传真号码
        /// </summary>
        public string FaxNumber { get; set; }

        /// <summary>
        /// QQ号码
        /// </summary>
        public string QQ { get; set; }

        /// <summary>
        /// Filled from the contact's Msn property. The casing differs between the two types, so
        /// renaming either one means updating the mapping in CreateClientLog too.
        /// </summary>
        public string MSN { get; set; }

        /// <summary>
        /// CreateClientLog copies WeixinNum and PhoneAreaCode from the contact, but it does not set
        /// PhoneAreaId, which stays 0.
        /// </summary>
        public string WeixinNum { get; set; }

        /// <summary>
        /// 号码地区编号
        /// </summary>
        public string PhoneAreaCode { get; set; }

        /// <summary>
        /// 号码地区编号
        /// </summary>
        public int PhoneAreaId { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public int Gender { get; set; }

        /// <summary>
        /// 出生年月
        /// </summary>
        public DateTime? BirthDate { get; set; }

        /// <summary>
        /// 是否为企业Hr
        /// </summary>
        public bool IsAdmin { get; set; }

        /// <summary>
        /// 是否已落实
        /// </summary>
        public bool IsExecuted { get; set; }
    }
}
