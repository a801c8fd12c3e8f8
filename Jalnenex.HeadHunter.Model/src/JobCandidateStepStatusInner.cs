/*
 * Defines the candidate step status codes as string constants, groups of codes used for specific
 * checks, the allowed next statuses for each status, and a display name for each code. All of it
 * is static and filled once, when the type is first used: the arrays by their initialisers and the
 * two dictionaries by the static constructor. Step records store the same strings; for example,
 * EmployerConfirmLetter looks for status "8", which is Offer.
 */
using System.Collections.Generic;
using System.Data.Entity;

using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 职位的状态变更配置
    /// </summary>
    public class JobCandidateStepStatusInner
    {
        /// <summary>
        /// 可以自动质量检测的职位Id
        /// </summary>
        public static readonly string[] CanAutoCheckPerformance = new string[] { TuijianGeiHeku }; 

        /// <summary>
        /// 可以申请质量检测的职位Id
        /// </summary>
        public static readonly string[] CanApplyPerformance = new string[] {
            TuijianGeiHeku,
            KehuMianshi,
            Offer,
            Ruzhi,
        };


        /// <summary>
        /// 可以转为推荐状态的
        /// </summary>
        public static readonly string[] CanTuijian = new string[] {
            FoujueHouxuanren,
            Fangqi,
            KehuFoujue,
        };

        /// <summary>
        /// 否决放弃状态
        /// </summary>
        public static readonly string[] FouJueFangqi = new string[] {
            KehuFoujue,
            FoujueHouxuanren,
            Fangqi,
        };

        /// <summary>
        /// 人选状态配置
        /// </summary>
        public static readonly Dictionary<string, string[]> JobCandidateStepStatusConfig = new Dictionary<string, string[]>();
        /// <summary>
        /// 全部
        /// </summary>
        public static readonly string[] All = new string[] {
            JiaruXiangmu,
            TuijianGeiHeku,
            FoujueHouxuanren,
            TuijiangeiGuwen,
            KehuMianshi,
            Offer,
            Ruzhi,
            Renxuanlizhi,
        };
        /// <summary>
        /// Maps each status code, including None and OutWarrantyPeriod, to its display name. Its
        /// indexer throws KeyNotFoundException for a code that is not listed, such as "14".
        /// </summary>
        public static Dictionary<string, string> JobCandidateStepDictionary { get; } = new Dictionary<string, string>();
        /// <summary>
        /// Static field initialisers run before this body, so JobCandidateStepStatusConfig already
        /// exists here. Each key maps to the statuses a candidate may move to next; from
        /// KehuMianshi, for example, the next status may be Yuyuemianshi, KehuMianshi again, Offer,
        /// KehuFoujue or Fangqi. Renxuanlizhi and ClientConfirm map to empty arrays, so nothing
        /// follows them. None and OutWarrantyPeriod have no entry, and the indexer throws for them.
        /// Dictionary.Add throws on a repeated key, so each status can be added only once.
        /// </summary>
        static JobCandidateStepStatusInner()
        {
            //加入职位
            JobCandidateStepStatusConfig.Add(JiaruXiangmu, new string[] { TuijiangeiGuwen, TuijianGeiHeku, FoujueHouxuanren, Fangqi });
            //推荐给顾问
            JobCandidateStepStatusConfig.Add(TuijiangeiGuwen, new string[] { TuijianGeiHeku, FoujueHouxuanren, Fangqi });
            //推荐给客户
            JobCandidateStepStatusConfig.Add(TuijianGeiHeku, new string[] { Yuyuemianshi, KehuFoujue, Fangqi });
            //约面试
            JobCandidateStepStatusConfig.Add(Yuyuemianshi, new string[] { KehuMianshi, KehuFoujue, Fangqi });
            //客户面试
            JobCandidateStepStatusConfig.Add(KehuMianshi, new string[] { Yuyuemianshi, KehuMianshi, Offer, KehuFoujue, Fangqi });
            //已发offer
            JobCandidateStepStatusConfig.Add(YifaOffer, new string[] { Offer, KehuFoujue, Fangqi });
            //确认Offer
            JobCandidateStepStatusConfig.Add(Offer, new string[] { Ruzhi, KehuFoujue, Fangqi });
            //成功入职
            JobCandidateStepStatusConfig.Add(Ruzhi, new string[] { Renxuanlizhi });
            //否决人选
            JobCandidateStepStatusConfig.Add(FoujueHouxuanren, new string[] { TuijiangeiGuwen, TuijianGeiHeku });
            //人选离职
            JobCandidateStepStatusConfig.Add(Renxuanlizhi, new string[] {  });
            //客户否决
            JobCandidateStepStatusConfig.Add(KehuFoujue, new string[] { TuijianGeiHeku, Yuyuemianshi, KehuMianshi, Offer, Fangqi });
            //退回
            JobCandidateStepStatusConfig.Add(Fangqi, new string[] { TuijiangeiGuwen, TuijianGeiHeku, Yuyuemianshi, KehuMianshi, Offer });
            //确认入职
            JobCandidateStepStatusConfig.Add(ClientConfirm, new string[] {  });


            // None maps to an empty string, so looking it up gives blank text instead of throwing.
            JobCandidateStepDictionary.Add(None, "");
            JobCandidateStepDictionary.Add(JiaruXiangmu, "加入项目");
            JobCandidateStepDictionary.Add(TuijianGeiHeku, "推给客户");
            JobCandidateStepDictionary.Add(FoujueHouxuanren, "否决人选");
            JobCandidateStepDictionary.Add(TuijiangeiGuwen, "推给顾问");
            JobCandidateStepDictionary.Add(Fangqi, "人选放弃");
            JobCandidateStepDictionary.Add(KehuMianshi, "客户面试");
            JobCandidateStepDictionary.Add(KehuFoujue, "客户否决");
            JobCandidateStepDictionary.Add(Offer, "确认Offer");
            JobCandidateStepDictionary.Add(Ruzhi, "成功入职");
            JobCandidateStepDictionary.Add(Yuyuemianshi, "预约面试");
            JobCandidateStepDictionary.Add(YifaOffer, "已发Offer");
            JobCandidateStepDictionary.Add(Renxuanlizhi, "人选离职");
            JobCandidateStepDictionary.Add(ClientConfirm, "确认入职");
            // OutWarrantyPeriod ("21") has a display name but no entry in the transition table
            // above.
            JobCandidateStepDictionary.Add(OutWarrantyPeriod, "人选过保");

        }

        /// <summary>
        /// 加入项目
        /// </summary>
        public const string JiaruXiangmu = "1";
        /// <summary>
        /// 推荐
        /// </summary>
        public const string TuijianGeiHeku = "2";
        /// <summary>
        /// 否决候选人
        /// </summary>
        public const string FoujueHouxuanren = "3";
        /// <summary>
        /// 推给顾问
        /// </summary>
        public const string TuijiangeiGuwen = "4";
        /// <summary>
        /// 放弃
        /// </summary>
        public const string Fangqi = "5";
        /// <summary>
        /// 客户面试
        /// </summary>
        public const string KehuMianshi = "6";
        /// <summary>
        /// 客户否决
        /// </summary>
        public const string KehuFoujue = "7";
        /// <summary>
        /// 确认Offer
        /// </summary>
        public const string Offer = "8";
        /// <summary>
        /// 成功入职
        /// </summary>
        public const string Ruzhi = "9";
        /// <summary>
        /// 约面
        /// </summary>
        public const string Yuyuemianshi = "10";
        /// <summary>
        /// 发Offer
        /// </summary>
        public const string YifaOffer = "11";
        /// <summary>
        /// 离职
        /// </summary>
        public const string Renxuanlizhi = "12";

        /// <summary>
        /// 确认入职
        /// </summary>
        public const string ClientConfirm = "13";
        /// <summary>
        /// 过保确认
        /// </summary>
        public const string OutWarrantyPeriod = "21";
        /// <summary>
        /// 无效流程状态
        /// </summary>
        public const string None = "0";

    }
    }
