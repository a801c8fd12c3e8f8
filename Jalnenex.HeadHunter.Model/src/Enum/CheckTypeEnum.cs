using System;
using System.ComponentModel;

namespace Jalnenex.HeadHunter.Model.Enum
{
    //账目对账单类型枚举
    public enum CheckTypeEnum
    {
        ///<summary>
        /// 人选收入确认表
        ///</summary>
        [Description("人选收入确认表")]
        RecheckCandidateIncome = 1,
        ///<summary>
        /// 保内离职人选冲销收入确认表
        ///</summary>
        [Description("保内离职人选冲销收入确认表")]
        RecheckCandidateDimission = 2,
        ///<summary>
        /// 开票信息确认表
        ///</summary>
        [Description("开票信息确认表")]
        RecheckInvoice = 3,
         ///<summary>
        /// 替补人选收入确认表
         /// </summary>
        [Description("替补人选收入确认表")]
        RecheckCandidateSubstitute = 4,
        ///<summary>
        /// 替票人选收入确认表
        /// </summary>
        [Description("替票人选收入确认表")]
        RecheckCandidateInvoiceSubstitute = 5,
        ///<summary>
        /// 议价服务费变动确认表
        /// </summary>
        [Description("议价服务费变动确认表")]
        RecheckCandidateOfflineRecognitionServiceFee = 6,

        ///<summary>
        /// 回款表
        /// </summary>
        [Description("回款表")]
        RecheckCandidateAccount=7,
        ///<summary>
        /// 回款替款表
        /// </summary>
        [Description("回款替款表")]
        RecheckCandidateAccountSubstitute = 8
    }

    /// <summary>
    /// 与客户对接及跟进权限枚举
    /// </summary>
    public enum ClientTrackingClientRoleEnum
    {
        /// <summary>
        /// 无权限
        /// </summary>
        [Description("无权限")]
        None = 0,

        /// <summary>
        /// 系统管理员
        /// </summary>
        [Description("管理员")]
        Admin = 1,

        /// <summary>
        /// 管理员读取权限
        /// </summary>
         [Description("管理员读取权限")]
        AdminRead = 2,

        /// <summary>
        /// 战区总
        /// </summary>
        [Description("战区总")]
        StrageArea = 3,

        /// <summary>
        /// 战区HRBP
        /// </summary>
        [Description("战区HRBP")]
        StrageHRBP = 4,

        /// <summary>
        /// 区域总裁
        /// </summary>
        [Description("区域总裁")]
        Region = 5,

        /// <summary>
        /// 分公司
        /// </summary>
        [Description("分公司管理员")]
        VP = 6,

        /// <summary>
        /// 区域HRBP
        /// </summary>
        [Description("区域HRBP")]
        RegionHRBP = 7,

        /// <summary>
        /// 客户寻访人
        /// </summary>
        [Description("客户寻访人")]
        CustomerProspector = 8,

        /// <summary>
        /// 业务总监
        /// </summary>
        [Description("业务总监")]
        BusinessDirector = 9,

        /// <summary>
        /// P级合伙人
        /// </summary>
        [Description("P级合伙人")]
        PLevelPartner = 10
    }

    /// <summary>
    /// 集团与客户合同模板模块枚举
    /// </summary>
    public enum ContractTemplateTypeEnum
    {
        ///<summary>
        /// 集团合同
        ///</summary>
        [Description("集团合同")]
        CompanyTemplate = 1,
        ///<summary>
        /// 客户合同
        ///</summary>
        [Description("客户合同")]
        ClientTemplate = 2,

        ///<summary>
        /// RPO集团合同
        ///</summary>
        [Description("RPO标准合同")]
        RPOCompanyTemplate = 5,
        ///<summary>
        /// RPO客户合同
        ///</summary>
        [Description("RPO客户合同")]
        RPOClientTemplate = 6,

        ///<summary>
        /// 小猎头合同
        ///</summary>
        [Description("小猎头合同")]
        SmallHeadhunterTemplate =7,

        ///<summary>
        /// 其他合同
        ///</summary>
        [Description("其他合同")]
        OtherTemplate=8
    }
}
