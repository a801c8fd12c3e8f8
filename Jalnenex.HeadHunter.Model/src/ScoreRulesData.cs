/*
 * Holds a fixed, in-memory table of scoring rules and looks up the one that applies to a given
 * event. Each rule is identified by its numeric RuleType together with a one-letter ActionType, so
 * one RuleType can carry separate add, update and delete entries with different scores, including
 * negative ones for removals. ParentRuleType groups related rules under a header entry, with 0
 * marking a top-level entry. Callers pass a rule type, an action and, optionally, the property
 * codes they touched to GetScoreRule. That method reads only the static ScoreRules list, so any
 * runtime change to the list changes later lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Static container for the scoring table. ScoreRules is readonly only as a field: the List
    /// itself stays mutable, so code anywhere can add, remove or edit entries and every later
    /// GetScoreRule call sees the change. Only some entries set RankingMin/RankingMax; for example,
    /// 303 covers places 4 to 10. SourceType, RuleDisplay, ranking and ParentRuleType are data for
    /// other consumers; GetScoreRule filters on none of them. Several header entries such as 400,
    /// 500 and 600 score 0, and their children hold the actual amounts.
    /// </summary>
    public class ScoreRulesData
    {
        /// <summary>
        /// 开放的规则列表
        /// </summary>
        public static readonly List<ScoreRuleItem> ScoreRules = new List<ScoreRuleItem>
        {
           new ScoreRuleItem{ RuleType=3000,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="A",ProperyCodes=new List<int>{7},RuleTitle="新录入寻访记录",Remarks="新录入寻访记录",Score=1},
           new ScoreRuleItem{ RuleType=3001,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="A",RuleTitle="新加沟通记录",Remarks="新加沟通记录",Score=1},
           new ScoreRuleItem{ RuleType=1000,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="A",ProperyCodes=new List<int>{7},RuleTitle="新增了手机号码",Remarks="新增了手机号码",Score=5},
           new ScoreRuleItem{ RuleType=1000,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="D",ProperyCodes=new List<int>{7},Enabled=false,RuleTitle="删除了手机号码",Remarks="删除了手机号码",Score=-1},
           new ScoreRuleItem{ RuleType=1001,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="A",ProperyCodes=new List<int>{8},RuleTitle="新增了邮箱",Remarks="新增了邮箱",Score=2},
           new ScoreRuleItem{ RuleType=1001,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="D",ProperyCodes=new List<int>{8},Enabled=false,RuleTitle="删除了邮箱",Remarks="删除了邮箱",Score=-2},
           new ScoreRuleItem{ RuleType=1002,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="A",ProperyCodes=new List<int>{1},RuleTitle="新增了姓名",Remarks="新增了姓名",Score=1},
           new ScoreRuleItem{ RuleType=1002,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="U",ProperyCodes=new List<int>{1},RuleTitle="修改了姓名",Remarks="修改了姓名",Score=1},
           new ScoreRuleItem{ RuleType=1002,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="D",ProperyCodes=new List<int>{1},Enabled=false,RuleTitle="删除了姓名",Remarks="删除了姓名",Score=-1},
           new ScoreRuleItem{ RuleType=1003,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="A",ProperyCodes=new List<int>{4},RuleTitle="新增了学历",Remarks="新增了学历",Score=1},
           new ScoreRuleItem{ RuleType=1003,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="U",ProperyCodes=new List<int>{4},RuleTitle="修改了学历",Remarks="修改了学历",Score=1},
           new ScoreRuleItem{ RuleType=1003,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="D",ProperyCodes=new List<int>{4},Enabled=false,RuleTitle="删除了学历",Remarks="删除了学历",Score=-1},
           new ScoreRuleItem{ RuleType=1004,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="A",ProperyCodes=new List<int>{5},RuleTitle="新增了出生日期",Remarks="新增了出生日期",Score=1},
           new ScoreRuleItem{ RuleType=1004,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="U",ProperyCodes=new List<int>{5},RuleTitle="修改了出生日期",Remarks="修改了出生日期",Score=1},
           new ScoreRuleItem{ RuleType=1004,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="D",ProperyCodes=new List<int>{5},Enabled=false,RuleTitle="删除了出生日期",Remarks="删除了出生日期",Score=-1},
           new ScoreRuleItem{ RuleType=1005,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="A",ProperyCodes=new List<int>{2},RuleTitle="新增了居住地",Remarks="新增了居住地",Score=1},
           new ScoreRuleItem{ RuleType=1005,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="U",ProperyCodes=new List<int>{2},RuleTitle="修改了居住地",Remarks="修改了居住地",Score=1},
           new ScoreRuleItem{ RuleType=1005,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="D",ProperyCodes=new List<int>{2},Enabled=false,RuleTitle="删除了居住地",Remarks="删除了居住地",Score=-1},
           new ScoreRuleItem{ RuleType=1006,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="A",ProperyCodes=new List<int>{9},RuleTitle="新增了目前年薪",Remarks="新增了目前年薪",Score=1},
           new ScoreRuleItem{ RuleType=1006,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="U",ProperyCodes=new List<int>{9},RuleTitle="修改了目前年薪",Remarks="修改了目前年薪",Score=1},
           new ScoreRuleItem{ RuleType=1006,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="D",ProperyCodes=new List<int>{9},Enabled=false,RuleTitle="删除了目前年薪",Remarks="删除了目前年薪",Score=-1},
           new ScoreRuleItem{ RuleType=1007,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="A",ProperyCodes=new List<int>{14,15,16,17},RuleTitle="新增了求职意向",Remarks="新增了求职意向",Score=1},
           new ScoreRuleItem{ RuleType=1007,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="U",ProperyCodes=new List<int>{14,15,16,17},RuleTitle="修改了求职意向",Remarks="修改了求职意向",Score=1},
           new ScoreRuleItem{ RuleType=1007,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="D",ProperyCodes=new List<int>{14,15,16,17},Enabled=false,RuleTitle="删除了求职意向",Remarks="删除了求职意向",Score=-1},
           new ScoreRuleItem{ RuleType=1008,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="A",ProperyCodes=new List<int>{19,22,20,21,23,25,24},RuleTitle="新增了工作经历",Remarks="新增了工作经历",Score=5},
           new ScoreRuleItem{ RuleType=1008,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="U",ProperyCodes=new List<int>{19,22,20,21,23,25,26,24},RuleTitle="修改了工作经历",Remarks="修改了工作经历",Score=1},
           new ScoreRuleItem{ RuleType=1008,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="D",ProperyCodes=new List<int>{19,22,20,21,23,25,26,24},Enabled=false,RuleTitle="删除了工作经历",Remarks="删除了工作经历",Score=-5},
           new ScoreRuleItem{ RuleType=1009,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="A",ProperyCodes=new List<int>{27,28,29,32,31,33,30},RuleTitle="新增了项目经历",Remarks="新增了项目经历",Score=3},
           new ScoreRuleItem{ RuleType=1009,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="U",ProperyCodes=new List<int>{27,28,29,32,31,33,30},RuleTitle="修改了项目经历",Remarks="修改了项目经历",Score=1},
           new ScoreRuleItem{ RuleType=1009,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="D",ProperyCodes=new List<int>{27,28,29,32,31,33,30},Enabled=false,RuleTitle="删除了项目经历",Remarks="删除了项目经历",Score=-3},
           new ScoreRuleItem{ RuleType=1010,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="A",ProperyCodes=new List<int>{34,35,36,39,37,40,38},RuleTitle="新增了教育经历",Remarks="新增了教育经历",Score=2},
           new ScoreRuleItem{ RuleType=1010,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="U",ProperyCodes=new List<int>{34,35,36,39,37,40,38},RuleTitle="修改了教育经历",Remarks="修改了教育经历",Score=1},
           new ScoreRuleItem{ RuleType=1010,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="D",ProperyCodes=new List<int>{34,35,36,39,37,40,38},Enabled=false,RuleTitle="删除了教育经历",Remarks="删除了教育经历",Score=-2},
           new ScoreRuleItem{ RuleType=1011,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="A",ProperyCodes=new List<int>{42},RuleTitle="新增了语言能力",Remarks="新增了语言能力",Score=1},
           new ScoreRuleItem{ RuleType=1011,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="U",ProperyCodes=new List<int>{42},RuleTitle="修改了语言能力",Remarks="修改了语言能力",Score=1},
           new ScoreRuleItem{ RuleType=1011,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="D",ProperyCodes=new List<int>{42},Enabled=false,RuleTitle="删除了语言能力",Remarks="删除了语言能力",Score=-1},
           new ScoreRuleItem{ RuleType=1012,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="A",ProperyCodes=new List<int>{48},RuleTitle="新增了简历附件",Remarks="新增了简历附件",Score=1},
           new ScoreRuleItem{ RuleType=1012,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="D",ProperyCodes=new List<int>{48},Enabled=false,RuleTitle="删除了简历附件",Remarks="删除了简历附件",Score=-1},
           new ScoreRuleItem{ RuleType=1013,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="A",ProperyCodes=new List<int>{49,50,51,52,53},RuleTitle="新增了获奖信息",Remarks="新增了获奖信息",Score=1},
           new ScoreRuleItem{ RuleType=1013,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="U",ProperyCodes=new List<int>{49,50,51,52,53},RuleTitle="修改了获奖信息",Remarks="修改了获奖信息",Score=1},
           new ScoreRuleItem{ RuleType=1013,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="D",ProperyCodes=new List<int>{49,50,51,52,53},Enabled=false,RuleTitle="删除了获奖信息",Remarks="删除了获奖信息",Score=-1},
           new ScoreRuleItem{ RuleType=1014,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="A",ProperyCodes=new List<int>{54,55},RuleTitle="新增了论文\\专著",Remarks="新增了论文\\专著",Score=1},
           new ScoreRuleItem{ RuleType=1014,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="U",ProperyCodes=new List<int>{54,55},RuleTitle="修改了论文\\专著",Remarks="修改了论文\\专著",Score=1},
           new ScoreRuleItem{ RuleType=1014,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="D",ProperyCodes=new List<int>{54,55},Enabled=false,RuleTitle="删除了论文\\专著",Remarks="删除了论文\\专著",Score=-1},
           new ScoreRuleItem{ RuleType=1015,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="A",ProperyCodes=new List<int>{56,57},RuleTitle="新增了附加信息",Remarks="新增了附加信息",Score=1},
           new ScoreRuleItem{ RuleType=1015,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="U",ProperyCodes=new List<int>{56,57},RuleTitle="修改了附加信息",Remarks="修改了附加信息",Score=1},
           new ScoreRuleItem{ RuleType=1015,ParentRuleType=0,SourceType=1,RuleDisplay=false,ActionType="D",ProperyCodes=new List<int>{56,57},Enabled=false,RuleTitle="删除了附加信息",Remarks="删除了附加信息",Score=-1},
           new ScoreRuleItem{ RuleType=2000,ParentRuleType=0,SourceType=1,ActionType="A",RuleTitle="职位发布到官网",Remarks="一键发布职位到官网奖励20R币",RuleDisplay=false,Score=20},
           new ScoreRuleItem{ RuleType=2001,ParentRuleType=0,SourceType=1,ActionType="D",RuleTitle="官网职位撤回",Remarks="发布职位到官网一个月内撤销扣除20R币",RuleDisplay=false,Score=-20},
           new ScoreRuleItem{ RuleType=307,ParentRuleType=0,SourceType=1,ActionType="V",RuleTitle="查看简历联系方式",Remarks="查看简历联系方式消耗4R币",RuleDisplay=false,Score=4},
           new ScoreRuleItem{ RuleType=100,ParentRuleType=0,SourceType=2,ActionType="A",RuleTitle="注册账户",Remarks="注册赠送100R币，每自然年结束，账户自动变为100R币",RuleDisplay=false,Score=100},
           new ScoreRuleItem{ RuleType=200,ParentRuleType=0,SourceType=2,ActionType="A",ProperyCodes=new List<int>{7},RuleTitle="点子大王",Remarks="点子大王",RuleDisplay=false,Score=0},
           new ScoreRuleItem{ RuleType=201,ParentRuleType=200,SourceType=2,ActionType="A",RuleTitle="点子采纳奖励",Remarks="点子采纳奖励100R币",Score=100},
           new ScoreRuleItem{ RuleType=202,ParentRuleType=200,SourceType=2,ActionType="A",RuleTitle="点子实施奖励",Remarks="点子实施奖励200R币",Score=200},
           new ScoreRuleItem{ RuleType=300,ParentRuleType=0,SourceType=2,ActionType="A",RuleTitle="简历录入",Remarks="录入全新简历每份奖励2R币",RuleDisplay=false,Score=2},
           new ScoreRuleItem{ RuleType=308,ParentRuleType=300,SourceType=1,ActionType="A",RuleTitle="简历完整度100%",Remarks="简历完整度100%奖励25R币",RuleDisplay=false,Score=25},
           new ScoreRuleItem{ RuleType=309,ParentRuleType=300,SourceType=1,ActionType="A",RuleTitle="简历完整度90%",Remarks="简历完整度90%以上不足100%奖励20R币",RuleDisplay=false,Score=20},
           new ScoreRuleItem{ RuleType=310,ParentRuleType=300,SourceType=1,ActionType="A",RuleTitle="简历完整度80%",Remarks="简历完整度80%以上不足90%奖励10R币",RuleDisplay=false,Score=10},      
           new ScoreRuleItem{ RuleType=311,ParentRuleType=314,SourceType=1,ActionType="U",RuleTitle="人选更新简历",Remarks="人选更新简历完整度100%奖励25R币",RuleDisplay=false,Score=25},
           new ScoreRuleItem{ RuleType=312,ParentRuleType=314,SourceType=1,ActionType="U",RuleTitle="人选更新简历",Remarks="人选更新简历完整度90%以上不足100%奖励20R币",RuleDisplay=false,Score=20},
           new ScoreRuleItem{ RuleType=313,ParentRuleType=314,SourceType=1,ActionType="U",RuleTitle="人选更新简历",Remarks="人选更新简历完整度80%以上不足90%奖励10R币",RuleDisplay=false,Score=10},
           new ScoreRuleItem{ RuleType=301,ParentRuleType=300,SourceType=2,ActionType="A",RuleTitle="季度奖励第一名",Remarks="季度奖励第一名500R币",Score=500},
           new ScoreRuleItem{ RuleType=302,ParentRuleType=300,SourceType=2,ActionType="A",RuleTitle="季度奖励第二名、第三名",Remarks="季度奖励第二名、第三名300R币",RankingMin=2,RankingMax=3,Score=300},
           new ScoreRuleItem{ RuleType=303,ParentRuleType=300,SourceType=2,ActionType="A",RuleTitle="季度奖励第四名到第十名",Remarks="季度奖励第四名到第十名200R币",RankingMin=4,RankingMax=10,Score=200},
           new ScoreRuleItem{ RuleType=304,ParentRuleType=300,SourceType=2,ActionType="A",RuleTitle="季度奖励第十一名到第三十名",Remarks="季度奖励第十一名到第三十名100R币",RankingMin=11,RankingMax=30,Score=100},
           new ScoreRuleItem{ RuleType=305,ParentRuleType=300,SourceType=2,ActionType="A",RuleTitle="季度奖励第三十一名到第五十名",Remarks="季度奖励第三十一名到第五十名50R币",RankingMin=31,RankingMax=50,Score=50},
           new ScoreRuleItem{ RuleType=306,ParentRuleType=0,SourceType=2,ActionType="A",RuleTitle="会员简历一键导入",Remarks="会员简历一键导入奖励5R币",RuleDisplay=false,Score=5},
           new ScoreRuleItem{ RuleType=400,ParentRuleType=0,SourceType=2,ActionType="A",RuleTitle="职能部门",Remarks="职能部门",RuleDisplay=false,Score=0},
           new ScoreRuleItem{ RuleType=401,ParentRuleType=400,SourceType=2,ActionType="A",RuleTitle="绩效考核当月",Remarks="完成当月绩效90%以上奖励100R币",Score=100},
           new ScoreRuleItem{ RuleType=402,ParentRuleType=400,SourceType=2,ActionType="A",RuleTitle="绩效考核季度",Remarks="各分公司职能排名前20%绩优发放100R币/季度（集团职能总发放）",Score=100},
           new ScoreRuleItem{ RuleType=403,ParentRuleType=400,SourceType=2,ActionType="A",RuleTitle="考勤激励",Remarks="全勤奖励100R币/月",Score=100},
           new ScoreRuleItem{ RuleType=404,ParentRuleType=400,SourceType=2,ActionType="A",RuleTitle="职级晋升",Remarks="职级晋升奖励200R币（半年度统计）",Score=200},
           new ScoreRuleItem{ RuleType=405,ParentRuleType=400,SourceType=2,ActionType="A",RuleTitle="内部推荐",Remarks="内部推荐人员入职，试用期过后奖励500R币",Score=500},
           new ScoreRuleItem{ RuleType=406,ParentRuleType=400,SourceType=2,ActionType="A",RuleTitle="内部推荐满一年",Remarks="内部推荐人员入职，满一年奖励1000R币",Score=1000},
           new ScoreRuleItem{ RuleType=500,ParentRuleType=0,SourceType=2,ActionType="A",RuleTitle="业务部门",Remarks="业务部门",RuleDisplay=false,Score=0},
           new ScoreRuleItem{ RuleType=501,ParentRuleType=500,SourceType=2,ActionType="A",RuleTitle="获取Offer",Remarks="推荐流程Offer 20R币/次",Score=20},
           new ScoreRuleItem{ RuleType=502,ParentRuleType=500,SourceType=2,ActionType="A",RuleTitle="成功入职",Remarks="推荐流程入职50R币/次",Score=50},
           new ScoreRuleItem{ RuleType=503,ParentRuleType=500,SourceType=2,ActionType="A",RuleTitle="大鲨鱼",Remarks="推荐流程大鲨鱼200R币/次",Score=200},
           new ScoreRuleItem{ RuleType=600,ParentRuleType=0,SourceType=2,ActionType="A",RuleTitle="分公司总",Remarks="分公司总",RuleDisplay=false,Score=0},
           new ScoreRuleItem{ RuleType=601,ParentRuleType=600,SourceType=2,ActionType="A",RuleTitle="分公司总每月职能分配",Remarks="每月职能分配200R币（不与大区总裁月例共享）",Score=200},
           new ScoreRuleItem{ RuleType=602,ParentRuleType=600,SourceType=2,ActionType="A",RuleTitle="年中合规奖励",Remarks="年中无违规无投诉奖励1000R币",Score=1000},
           new ScoreRuleItem{ RuleType=603,ParentRuleType=600,SourceType=2,ActionType="A",RuleTitle="年末合规奖励",Remarks="年末无违规无投诉奖励1000R币",Score=1000},
           new ScoreRuleItem{ RuleType=700,ParentRuleType=0,SourceType=2,ActionType="A",RuleTitle="大区总裁",Remarks="大区总裁",RuleDisplay=false,Score=0},
           new ScoreRuleItem{ RuleType=701,ParentRuleType=700,SourceType=2,ActionType="A",RuleTitle="大区总每月职能分配",Remarks="每月职能分配400R币",Score=400},
           new ScoreRuleItem{ RuleType=702,ParentRuleType=700,SourceType=2,ActionType="A",RuleTitle="年中合规奖励",Remarks="年中合规大区奖励2000R币",Score=2000},
           new ScoreRuleItem{ RuleType=703,ParentRuleType=700,SourceType=2,ActionType="A",RuleTitle="年度合规奖励",Remarks="年度合规大区奖励2000R币",Score=2000},
           new ScoreRuleItem{ RuleType=800,ParentRuleType=0,SourceType=2,ActionType="A",RuleTitle="职能总",Remarks="职能总",RuleDisplay=false,Score=0},
           new ScoreRuleItem{ RuleType=801,ParentRuleType=800,SourceType=2,ActionType="A",RuleTitle="每月职能分配",Remarks="每月职能分配400R币",Score=400},
           new ScoreRuleItem{ RuleType=2,ParentRuleType=0,SourceType=2,ActionType="A",RuleTitle="其他",Remarks="其他",Score=0},
           new ScoreRuleItem{ RuleType=6000,ParentRuleType=300,SourceType=1,ActionType="A",RuleTitle="待完善简历",Remarks="待完善简历奖励2R币",RuleDisplay=false,Score=2},
           new ScoreRuleItem{ RuleType=6001,ParentRuleType=300,SourceType=1,ActionType="A",RuleTitle="普通简历",Remarks="普通简历奖励12R币",RuleDisplay=false,Score=12},
           new ScoreRuleItem{ RuleType=6002,ParentRuleType=300,SourceType=1,ActionType="A",RuleTitle="星标待认证简历",Remarks="星标待认证简历奖励18R币",RuleDisplay=false,Score=18},
           new ScoreRuleItem{ RuleType=6003,ParentRuleType=300,SourceType=1,ActionType="A",RuleTitle="星标简历",Remarks="星标简历奖励24R币",RuleDisplay=false,Score=24},
           new ScoreRuleItem{ RuleType=6000,ParentRuleType=300,SourceType=1,ActionType="U",RuleTitle="修改了待完善简历",Remarks="待完善简历奖励2R币",RuleDisplay=false,Score=2},
           new ScoreRuleItem{ RuleType=6001,ParentRuleType=300,SourceType=1,ActionType="U",RuleTitle="修改了普通简历",Remarks="普通简历奖励12R币",RuleDisplay=false,Score=12},
           new ScoreRuleItem{ RuleType=6002,ParentRuleType=300,SourceType=1,ActionType="U",RuleTitle="修改了星标待认证简历",Remarks="星标待认证简历奖励18R币",RuleDisplay=false,Score=18},
           new ScoreRuleItem{ RuleType=6003,ParentRuleType=300,SourceType=1,ActionType="U",RuleTitle="修改了星标简历",Remarks="星标简历奖励24R币",RuleDisplay=false,Score=24}
        };

        /// <summary>
        /// Returns the first entry, in list order, whose RuleType and ActionType match and whose
        /// Enabled flag is true. It returns null when nothing qualifies. ActionType is compared
        /// with string equality, which is ordinal and case-sensitive, so "a" never matches "A".
        /// Every delete entry in the 1000 series sets Enabled=false. For example,
        /// GetScoreRule(1000, "D") finds the phone-number delete entry but rejects it on Enabled
        /// and returns null. Callers must therefore handle a null result even for rule types that
        /// appear in the table.
        /// </summary>
        public static ScoreRuleItem GetScoreRule(int ruleType, string actionType, List<int> codes = null)
        {
            // A null codes list skips the property filter entirely. A non-null list adds a test
            // that the entry's ProperyCodes shares at least one value with it. An empty list
            // therefore differs from null: no entry can satisfy Any, so the result is null.
            // Because && short-circuits, ProperyCodes is read only for entries that already match
            // on type, action and Enabled. For example, codes {26} with RuleType 1008 can match
            // only the "U" or "D" work-history entries, because 26 is absent from the "A" entry's
            // list {19,22,20,21,23,25,24}.
            if (codes == null)
                return ScoreRules.Where(t => t.RuleType == ruleType && t.ActionType == actionType && t.Enabled).FirstOrDefault();
            else
                return ScoreRules.Where(t => t.RuleType == ruleType && t.ActionType == actionType && t.Enabled && t.ProperyCodes.Any(s => codes.Contains(s))).FirstOrDefault();
        }
    }
}
