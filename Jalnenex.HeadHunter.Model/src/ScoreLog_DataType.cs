/*
 * Defines shared code constants for the model, such as score log data types, client status,
 * source, scope and reason codes, call providers, VIP tiers and image placement, together with a
 * few small helpers built on them. The helpers check a code against an array of allowed values,
 * map a call provider's raw result string to answered or unanswered, turn a summed amount into a
 * VIP tier, filter a consultant query to enabled rows, give education level info value equality,
 * and look up ethnicity codes. The types share no state with each other; each holds its own static
 * arrays or dictionaries. The only order that matters is inside a type: the URL map is filled by
 * its static constructor before first use, and the ethnicity dictionary is built on first access
 * and reused afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Codes are grouped in blocks of a hundred or a thousand, where the round value such as 300 or
    /// 500 heads a category and the values after it refine it; inside the 300 block the source
    /// lists 308 to 314 before 301 to 307, so the numeric order differs from the reading order.
    /// </summary>
    public class ScoreLog_DataType
    {
        public const int SystemHandle = 0;
        public const int Other = 2;
        public const int StaffRegister = 100;
        
        public const int Idea = 200;   // 提出智慧币设置值
        public const int IdeaAdoption = 201;        // 标记为智慧币     采纳值
        public const int IdeaImplementation = 202;   // 标记为落地智慧币  落地值
   
        public const int ResumeEntry = 300;
        public const int ResumeEntryProgressFirst = 308; //本人投递简历的面试进度消息
        public const int ResumeEntryProgressSecond = 309;//本人投递简历，简历反馈的消息
        public const int ResumeEntryProgressThree = 310;//本人投递简历，面试反馈的消息
        public const int CandidateUpdateResumeEntryProgressFirst = 311;//预投递人已投递简历要修改面试进度后向本人发消息的

        public const int CandidateUpdateResumeEntryProgressSecond = 312;//预投递人已投递简历要修改确认套数的状态后向本人发消息的
        public const int CandidateUpdateResumeEntryProgressThree = 313;//预投递人已投递简历要修改入职状态的状态后向本人发消息的

        public const int ResumeEdit = 314;//采库后向预投递人发消息的，觉得预投递简历是本人操作的，当时这么跳
        
        public const int ResumeEntryFirst = 301;// 投递简历别人通知本人
        public const int ResumeEntrySecond = 302;// 投递简历，本人给候选人发邮件通知给预投递人
        public const int ResumeEntryThird = 303;// 投递简历，本人给预投递人发消息，关联为预投递人
        public const int ResumeEntryFourth = 304;// 投递简历，别人假操作后手机给自己发消息通知
        public const int ResumeEntryFifth = 305;// 投递简历，别人添加职位后修改

        public const int MemberResumeImport = 306;//成员简历批量导入 
        public const int ResumeView = 307;//查看简历

        public const int FunctionalDepartment = 400;
        public const int FinishWork = 401;//绩效专员完成绩效操作 基础分值统计截止后分值的计算
        public const int FinishWorkFirst = 402;//绩效专员完成绩效操作 取最大值-基础分值
        public const int FullDay = 403;//入职满1天发送站内信，每天*10分，最高加到200分
        public const int SatffPromoted = 404;//顾问升职通知
        public const int InsideRecommend = 405;//内部推荐后的智慧币奖励
        public const int InsideRecommendOneYear = 406;//内部推荐成员入职满一年的智慧币奖励

        public const int BusinessDepartment = 500;
        public const int JobCandidate_Offer = 501;//职位名单Offer
        public const int JobCandidate_Ruzhi = 502;//入职不满足条件退款
        public const int BigFish = 503;//大鱼计划提交推荐信息的消息
        public const int ResumeEvaluation = 504;//顾问评价简历


        public const int Vp = 600;
        public const int BranchDistribute = 601;
        public const int BranchMidYear = 602;
        public const int BranchYearEnd = 603;

        public const int Area = 700;
        public const int AreaDistribute = 701;
        public const int AreaMidYear = 702;
        public const int AreaYearEnd = 703;

        public const int Admin = 800;
        public const int AdminDistribute = 801;

        public const int ShareList = 900;//[我发布的名单]被购买
        public const int BuyListInfo = 901;//[我购买的名单]支付
        public const int ShareListEarn = 902;//[我发布的名单]被购买智慧币奖励(大鱼计划,分享名单,分享名单收益)
        
        public const int TransferExpenditure = 100;
        public const int TransferIncome = 101;

        public const int ResumeOperateType_Mobile = 1000;//修改简历手机
        public const int ResumeOperateType_Email = 1001;//修改简历邮箱
        public const int ResumeOperateType_Name = 1002;//修改简历姓名
        public const int ResumeOperateType_EducationLevel = 1003;//修改简历最高学历
        public const int ResumeOperateType_Birthday = 1004;//修改简历生日
        public const int ResumeOperateType_LiveLocationId = 1005;//修改简历现居地
        public const int ResumeOperateType_AnnualSalary = 1006;//修改简历年薪
        public const int ResumeOperateType_Desired = 1007;//修改简历期望
        public const int ResumeOperateType_Exp = 1008;//修改简历工作经验
        public const int ResumeOperateType_ProExp = 1009;//修改简历项目经验
        public const int ResumeOperateType_Edu = 1010;//修改简历教育经历
        public const int ResumeOperateType_Lang = 1011;//修改简历语言能力
        public const int ResumeOperateType_ResumeAttachment = 1012;//修改简历文件简历
        public const int ResumeOperateType_ResumeCertificate = 1013;//修改简历证书
        public const int ResumeOperateType_ResumePaper = 1014;//修改简历论文
        public const int ResumeOperateType_ResumeAdditionaInfo = 1015;//修改简历其他信息

        public const int PublishJobToOfficial = 2000;//发布到职位到招聘官网
        public const int CancelJobToOfficial = 2001;//取消发布到职位到招聘官网

        public const int AddSearchRecord = 3000;//查找简历操作
        public const int AddSearchRecordmemo = 3001;//查找简历操作中的说明内容

        public const int Enrollment = 4001;
        public const int Exam = 4002;
        public const int Training = 4003;
        public const int SetSatffPreference = 5000;

        public const int ResumeLevel_Incomplete = 6000;     //简历不完整
        public const int ResumeLevel_Ordinary   = 6001;     //简历普通
        public const int ResumeLevel_AsteriskToAuthentication = 6002;//  "*"简历为认证
        public const int ResumeLevle_Asterisk = 6003;       //"*"简历

        public const int ClientContact_ArchivalInformation = 7001;  //客户联系人，档案信息审核通过（如果已将名片人绑定为联系人，名片人字段就会被复制进联系人表。）

    }

    public class ScoreLogDataTypeMapUrl
    {
        /// <summary>
        /// Keyed by a ScoreLog_DataType code; reading an unregistered code with the indexer throws
        /// KeyNotFoundException, so a lookup that may miss needs TryGetValue or ContainsKey.
        /// </summary>
        public static Dictionary<int, string> MapUrl;  //文案统一变量

        /// <summary>
        /// The static constructor runs once before the first access to MapUrl, so any reader sees
        /// the ResumeEntry entry already present.
        /// </summary>
        static ScoreLogDataTypeMapUrl()
        {
            MapUrl = new Dictionary<int, string>();
            // Dictionary.Add throws ArgumentException if the key already exists, so each data type
            // code can be registered only once.
            MapUrl.Add(ScoreLog_DataType.ResumeEntry, "/resume/viewresume"); // 简历投递的DataId是投递Id
        }
    }

    #region
    /// <summary>
    /// Marks the direction of a score movement: 1 for money coming in, 2 for money going out.
    /// </summary>
    public sealed class ScoreType
    {
        public const int InCome = 1;
        public const int PayOut = 2;
    }
    #endregion

    public class SerialNumberTypeNum //合同编号的类型
    {
        public const int ClientContract = 0;
        public const int Income = 1;
    }

    /// <summary>
    /// 公司招聘主题展示-图片位置
    /// </summary>
    public class ImageListSiteType
    {
        /// <summary>
        /// These are static int fields, not const, so they can be reassigned at run time and cannot
        /// be used as case labels in a switch.
        /// </summary>
        public static int Undefined = 0;//默认
        public static int Closed = 1;//关闭
        public static int Specifieced = 3;//指定颜色
    }
    /// <summary>
    /// 标志图片展示位置
    /// </summary>
    public class ImageSiteSiteType
    {
        public static int Undefined = 0;//不展示
        public static int PC = 1;//PC
        public static int Mobile = 2;//移动端
    }

    public class CallEvaluationType
    {
        public const int Undefined = 0;
        public const int Client = 1;
        public const int Resume = 2;
        public const int JobCandidate = 3;
    }

    public class CallServiceProvider
    {
        public const int TianRun = 1;
        public const int RongLianYiTong = 2;
        public const int Feiyu = 3;
    }
    public class CallStatusCode
    {
        public const int JieTing = 0;
        public const int WeiJieTing = 1;

        private const int MaiYiDian = 11;

        /// <summary>
        /// Uses the channel to choose the provider branch, then compares the provider's raw result
        /// string with that provider's code and returns JieTing (0) or WeiJieTing (1). For example,
        /// channel 2 with "000000" gives 0, and channel 2 with "000001" gives 1; an unlisted
        /// channel such as 4 falls to the default branch and gives 1.
        /// </summary>
        public static int GetCode(int channel, string code)
        {
            switch (channel)
            {
                case CallServiceProvider.TianRun:
                    if (code == "1")
                    {
                        return WeiJieTing;
                    }
                    else
                    {
                        return WeiJieTing;
                    }
                case CallServiceProvider.RongLianYiTong:
                    // The == comparison on strings treats a null code as unequal, so a null here
                    // yields WeiJieTing rather than an exception.
                    if (code == "000000")
                    {
                        return JieTing;
                    }
                    else
                    {
                        return WeiJieTing;
                    }
                case CallServiceProvider.Feiyu:
                    // Here the comparison is an instance Equals call, so a null code throws
                    // NullReferenceException in this branch instead of returning WeiJieTing.
                    if (code.Equals("0"))
                    {
                        return JieTing;
                    }
                    else
                    {
                        return WeiJieTing;
                    }
                // MaiYiDian is a private constant with the value 11, so a caller reaches this
                // branch only by passing the number 11 as the channel.
                case MaiYiDian:
                    if (code == "-1")
                    {
                        return WeiJieTing;
                    }
                    else
                    {
                            return WeiJieTing;
                    }
                default:
                    return WeiJieTing;
            }
        }
    }
    public class CareerGoalStatus
    {
        public const int None = 0;
        public const int Specific = 1;
        public const int All = 2;

        //更多定制
        public static readonly int[] NoSpecific = new int[] { None, All };
        public static readonly int[] ChooseStatus = new int[] { Specific, All };
    }

    public static class ClientEditLogType
    
    {
        
        //0表示未定义；1表示修改
        public static int Undefined = 0;
        public static int Updating = 1;
        
    }
    public class ClientPublicScope
    {
        public const int AllCompany = 1;
        public const int CurrentCompany = 2;
        public const int Undefined = 3;
        public const int AreaCompany = 4;
        public const int LocationArea = 5;

        /// <summary>
        /// Holds 1, 2 and 5 only, so Undefined (3) and AreaCompany (4) are constants that IsValid
        /// rejects.
        /// </summary>
        public static readonly int[] All = { AllCompany, CurrentCompany, LocationArea };

        public static bool IsValid(int publicScope)
        {
            // Linear membership test over All; for example, IsValid(2) is true and IsValid(4) is
            // false.
            return All.Contains(publicScope);
        }
    }
    public class ClientPublicType
    {
        public const int ZidongShixiao = 1;
        public const int GuwenLizhi = 2;
        public const int GuwenFangqi = 3;
        public const int Other = 4;
        public const int Undefined = 5;
        public const int WuRenDuiJie = 6;
        public const int JuJueHeZuou = 9;
        public const int BuShanChangHangYe = 7;
        public const int ZanWuXuQiu = 8;
        public const int XiTongGongDanLiuZhuan = 11;

        /// <summary>
        /// Includes every reason constant except Undefined (5); there is no constant with the value
        /// 10. The listing order does not matter for IsValid.
        /// </summary>
        public static readonly int[] All = { ZidongShixiao, GuwenFangqi, GuwenLizhi, Other, WuRenDuiJie, JuJueHeZuou, BuShanChangHangYe, ZanWuXuQiu, XiTongGongDanLiuZhuan };

        public static bool IsValid(int publicReason)
        {
            // For example, IsValid(11) is true, while IsValid(5) and IsValid(10) are false.
            return All.Contains(publicReason);
        }
    }
    public class ClientSource
    {
        public const string GuangGaoHuRu = "1";
        public const string ZhuDongBD = "2";
        public const string KeHuXianSuo = "3";
        public const string QiTaQuDao = "4";

        public static readonly string[] All = { GuangGaoHuRu, ZhuDongBD, KeHuXianSuo, QiTaQuDao };
    }
    public class ClientStatus
    {
        public const string Qianzai = "1";
        public const string ShouQian = "2";
        public const string ZaiQian = "3";
        public const string DaoQi = "4";
        public const string ZanHuan = "5";

        /// <summary>
        /// QianYue ("2", "3") and NotQianYue ("1", "4", "5") split All with no overlap. LiShi and
        /// NotSigned both contain "4" but cover different partners, "5" and "1".
        /// </summary>
        public static readonly string[] All = { Qianzai, ShouQian, ZaiQian, DaoQi, ZanHuan };
        public static readonly string[] QianYue = { ShouQian, ZaiQian };
        public static readonly string[] NotQianYue = { Qianzai, DaoQi, ZanHuan };
        public static readonly string[] LiShi = { DaoQi, ZanHuan };
        public static readonly string[] NotSigned = { Qianzai, DaoQi };
    }
    public class ClientType
    {
        public const int AllClient = 0;
        public const int MyClient = 1;
        public const int OtherClient = 2;
        public const int CooperationClient = 3;

        /// <summary>
        /// Listed in the order 0, 3, 2, 1 rather than in numeric order; anything that iterates this
        /// array sees that sequence.
        /// </summary>
        public static readonly int[] All = { AllClient, CooperationClient, OtherClient, MyClient };
    }
    public class ClientVipLevel
    {
        public const int Normal = 0;
        public const int Vip1 = 1;
        public const int Vip2 = 2;
        public const int Vip3 = 3;
        public const int Vip4 = 4;
        public const int Vip5 = 5;

        public static readonly int[] All = { Normal, Vip1, Vip2, Vip3, Vip4, Vip5 };
        //显示VIP星数:10w-20w=1，20w-40w=2，40w-60w=3，60w-100w=4,大于100w=5
        public static int GetVipLevel(decimal sumAmount)
        {
            // Each range is half-open and the ranges do not overlap, so a boundary value belongs
            // to the higher tier. For example, 200000 gives Vip2 rather than Vip1, 99999.99 gives
            // Normal, and zero or a negative sum also falls through to Normal.
            if (sumAmount >= 100000 && sumAmount < 200000)
                return Vip1;
            if (sumAmount >= 200000 && sumAmount < 400000)
                return Vip2;
            if (sumAmount >= 400000 && sumAmount < 600000)
                return Vip3;
            if (sumAmount >= 600000 && sumAmount < 1000000)
                return Vip4;
            if (sumAmount >= 1000000)
                return Vip5;
            return Normal;
        }
    }

    public static class ConsultantExtension
    {
        public static IQueryable<Consultant> AvailableConsultant(this IQueryable<Consultant> query)
        {
            // Only adds a Where clause to the query; because the input is IQueryable, the Enabled
            // test becomes part of the expression and runs in the query provider when the result
            // is enumerated, not at this call.
            return query.Where(s => s.Enabled);
        }
    }

    public class ContactDocumentLocationIndustryStatus
    {
        public const int Weitianxie = 0;    //未分类
        public const int Buxiang = 1;    //不想
        public const int Xiang = 2;    //想去的
    }
    public class DiplomaResult
    {
        public const int None = 0;
        public const int NoMatch = 1;
        public const int Match = 2;

        public static readonly int[] All = { None, NoMatch, Match };
    }
    public class DiplomaStatus
    {
        public const int Shenhezhong = 0;  //资质审核中0
        public const int Yishenhe = 1; //已审核1

        public static readonly int[] All = { Shenhezhong, Yishenhe };
    }

    public class EducationLevelInfo
    {
        #region override mehtod
        /// <summary>
        /// Two instances are equal when their ToString forms match, which means when both
        /// EducationLevel and MBAStatus hold the same strings; a null argument or one of another
        /// type gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            var eq = obj as EducationLevelInfo;
            if (eq == null)
            {
                return false;
            }

            return (this.ToString() == eq.ToString());
        }

        public override int GetHashCode()
        {
            // The hash comes from the same string that Equals compares, so equal instances hash
            // alike. Changing either property after the instance has been placed in a hash set or
            // dictionary key changes its hash.
            return this.ToString().GetHashCode();
        }

        public override string ToString()
        {
            // A new instance formats as "0_0"; one with EducationLevel "3" and MBAStatus "1"
            // formats as "3_1".
            return string.Format("{0}_{1}", EducationLevel, MBAStatus);
        }
        #endregion

        public EducationLevelInfo()
        {
            // Both properties start as "0" rather than null, so ToString and Equals work on a
            // freshly built instance without any setup.
            EducationLevel = "0";
            MBAStatus = "0";
        }

        public string EducationLevel { get; set; }

        public string MBAStatus { get; set; }
    }

    /// <summary>
    /// 实体基类，作为全局的数据模型类时需要实现该类
    /// </summary>
    public class EntityBase
    {
    }

    public class EthnicityCategory
    {
        public const string None = "0";//默认/未填写

        public const string Han = "1";//汉
        public const string Zhuang = "2";//壮
        public const string Man = "3";//满

        /// <summary>
        /// Stays null until Data is first read; the getter then builds the dictionary from
        /// MetaData.EthnicityCategory and caches it for later calls.
        /// </summary>
        private static Dictionary<string, string> data;

        internal static Dictionary<string, string> Data
        {
            get { return data ?? (data = KeyValueHelper.BuildDict(MetaData.EthnicityCategory)); }
        }

        public static bool IsDefined(string input)
        {
            // Tests whether the code is a key in the built dictionary; a null input makes
            // Dictionary.ContainsKey throw ArgumentNullException.
            return Data.ContainsKey(input);
        }
    }
}
