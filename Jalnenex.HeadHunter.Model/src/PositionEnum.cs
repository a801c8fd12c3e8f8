/*
 * Enum of staff positions, each with a Description attribute holding its display label. Literals
 * such as 08 are plain decimal in C#, which has no octal literals, so 08 is 8. The values have
 * gaps: the early roles run 1 to 32 without 9 and 15, and later roles sit at 42–46, 56, 123–124,
 * 155, 158, 160–162, 164–165 and 187–188. Declaration order does not follow value order. For
 * example, JYPartner (187) is declared between Partner (3) and BranchOffice (4), and
 * StrategicAreaHRBP (161) comes after DispatchedEmployee (162).
 */
using System.ComponentModel;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Because of the gaps, casting an int such as 9 or 15 to this type gives a value with no named
    /// member, and Enum.IsDefined returns false for it.
    /// </summary>
    public enum PositionEnum
    {
        ///<summary>
        ///猎头助理
        ///</summary>
        [Description("猎头助理")]
        ResearchAssociate = 01,

        ///<summary>
        ///猎头顾问
        ///</summary>
        [Description("猎头顾问")]
        HeadhuntingConsultant = 02,
        ///<summary>
        ///合伙人
        ///</summary>
        [Description("合伙人")]
        Partner = 03,
        /// <summary>
        /// 菁英合伙人
        /// </summary>
        [Description("菁英合伙人")]
        JYPartner = 187,
        /// <summary>
        /// 见习经营合伙人
        /// </summary>
        [Description("见习经营合伙人")]
        JXJYPartner = 188,
        ///<summary>
        ///分公司总
        ///</summary>
        [Description("分公司总")]
        BranchOffice = 04,

        [Description("人力资源")]
        HumanResources = 05,
        ///<summary>
        ///资深顾问
        ///</summary>
        [Description("资深顾问")]
        SeniorConsultant = 06,
        ///<summary>
        ///财务
        ///</summary>
        [Description("财务")]
        Finance = 07,
        ///<summary>
        ///技术
        ///</summary>
        [Description("技术")]
        Technology = 08,

        /// <summary>
        /// 媒体公关
        /// </summary>
        [Description("媒体公关")]
        MediaRelations = 10,

        [Description("客服")]
        CustomerService = 11,

        [Description("实习顾问")]
        InternConsultant = 12,

        [Description("产品经理")]
        ProductManager = 13,
        ///<summary>
        ///法务
        ///</summary>
        [Description("法务")]
        LegalAffairs = 14,

        [Description("人事专员")]
        PersonnelCommissioner = 16,

        [Description("人事主管")]
        PersonnelManager = 17,

        [Description("事业部总")]
        DivisionChief = 18,
        [Description("市场")]
        Market = 19,
        [Description("培训")]
        Training = 20,

        [Description("人事经理")]
        PersonnelOwner = 21,

        [Description("培训专员")]
        TrainingSpecialist = 22,

        [Description("行政")]
        Administrative = 23,

        [Description("设计")]
        Design = 24,

        [Description("总助")]
        TotalAid = 25,

        [Description("培训总监")]
        TrainingDirector = 26,

        [Description("招聘经理")]
        RecruitmentManager = 27,

        [Description("技术总监")]
        TechnicalDirector = 28,

        [Description("财务总监")]
        FinancialDirector = 29,

        [Description("客服总监")]
        CustomerServiceDirector = 30,

        [Description("人力总监")]
        DirectorOfHumanResources = 31,

        [Description("品牌部总监")]
        BrandDirector = 32,

        /// <summary>
        /// The RPO_ members reuse the names ResearchAssociate, InternConsultant,
        /// HeadhuntingConsultant, SeniorConsultant and Partner with a prefix. Their values 42–46
        /// share nothing with those originals (1, 12, 2, 6 and 3), so a comparison against one set
        /// never matches the other.
        /// </summary>
        [Description("项目助理")]
        RPO_ResearchAssociate = 42,

        [Description("实习项目经理")]
        RPO_InternConsultant = 43,

        [Description("项目经理")]
        RPO_HeadhuntingConsultant = 44,

        [Description("高级项目经理")]
        RPO_SeniorConsultant = 45,

        [Description("项目总监")]
        RPO_Partner = 46,

        /// <summary>
        /// RegionAdmin jumps to 56, leaving 47 to 55 with no member.
        /// </summary>
        [Description("大区总裁")]
        RegionAdmin=56,

        /// <summary>
        /// 集团HRBP
        /// </summary>
        [Description("集团HRBP")]
        RangeHRBP=123,
        /// <summary>
        /// 区域HRBP
        /// </summary>
        [Description("区域HRBP")]
        RegionHRBP=124,

        /// <summary>
        /// 运营主管
        /// </summary>
        [Description("运营主管")]
        OperationSupervisor=155,

        /// <summary>
        /// 保洁
        /// </summary>
        [Description("保洁")]
        CleaningEmployee=158,

        /// <summary>
        /// 战区总裁
        /// </summary>
        [Description("战区总裁")]
        StrategicAreaAdmin=160,

        /// <summary>
        /// 派遣员工
        /// </summary>
        [Description("派遣员工")]
        DispatchedEmployee=162,

        /// <summary>
        /// 战区HRBP
        /// </summary>
        [Description("战区HRBP")]
        StrategicAreaHRBP=161,
        /// <summary>
        /// 高级财务总监
        /// </summary>
        [Description("高级财务总监")]
        SeniorFinancialDirector=164,
        /// <summary>
        /// 高级集团HRBP
        /// </summary>
        [Description("高级集团HRBP")]
        SeniorRangeHRBP = 165,
    }
}
