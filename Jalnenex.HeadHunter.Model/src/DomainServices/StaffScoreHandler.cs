/*
 * Reads and changes one staff member's R-currency balance through an entity context, using a
 * static built-in table of reward rules. The constructor loads the staff member's StaffCredit row,
 * or creates one seeded with the registration reward from the table, and every later call works on
 * that loaded entity. CheckBalance, Add and Deduct change only that tracked entity and queue
 * ScoreLog rows on the context. Nothing here saves, so the caller has to save the context
 * afterwards. Failures return false and leave their text in ErrorMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model.DomainServices
{
    /// <summary>
    /// R币操作类
    /// </summary>
    [Obsolete("此类已废弃，请直接使用Staff 实例对象操作R币")]
    public  class StaffScoreHandler
    {
        /// <summary>
        /// The loaded or newly created credit entity; balance changes are written straight into it.
        /// </summary>
        private StaffCredit _staffcredit;
        private readonly HeadHunterEntities _ctx;
        private readonly int _staffid;

        /// <summary>
        /// The field is static, so one rule list is shared by all instances. It starts empty and is
        /// filled by RuleList on its first read.
        /// </summary>
        private static List<Model.ExtendModel.RCurrencyRule> _RuleList = new List<ExtendModel.RCurrencyRule>();

        /// <summary>
        /// 系统附件固定规则设定
        /// </summary>
        [Obsolete("已废弃，请使用ScoreRulesData.GetCreditScore获取规则分数")]
        public static List<ExtendModel.RCurrencyRule> RuleList
        {
            get
            {
                // An empty list means the table has not been built yet. init() creates a fresh
                // list each time it runs, and that list replaces the field.
                if (_RuleList.Count > 0)
                {
                    return _RuleList;
                }
                else
                {
                    _RuleList = init();
                    return _RuleList;
                }
            }
        }

        /// <summary>
        /// Holds the text of the last failed check. No method here clears it, so it can still show
        /// an earlier failure after a later success.
        /// </summary>
        public string ErrorMessage = string.Empty;
        [Obsolete("已废弃")]
        public StaffScoreHandler(int staffId, HeadHunterEntities ctx)
        {
            this._staffid = staffId;
            this._ctx = ctx;
            //默认加载职员R币
            this.InitStaffCredit(staffId);
        }

        private void InitStaffCredit(int staffId)
        {
            // Looks up the existing credit row by staff id.
            StaffCredit staffcredit = _ctx.StaffCredits.FirstOrDefault(s => s.StaffId == staffId);
            if (staffcredit == null)
            {
                // A missing row is created in memory and added to the context. It is seeded with
                // the RewardAmount of rule type 100, which init() sets to 100. First() throws if
                // the table has no rule of that type.
                staffcredit = new StaffCredit();
                staffcredit.StaffId = staffId;
                staffcredit.CreditScore = Convert.ToDecimal(RuleList.Where(w => w.RuleType == 100).First().RewardAmount);
                _ctx.StaffCredits.Add(staffcredit);
           
            }
            this._staffcredit = staffcredit;
        }
        /// <summary>
        /// 余额检查，扣除后的余额小于0则返回false，否则返回true
        /// </summary>
        /// <param name="amount">扣除的分数，正数</param>
        /// <returns></returns>
        [Obsolete("已废弃，请使用staff.CheckBalance代替")]
        public bool CheckBalance(decimal amount)
        {
            // Reports an insufficient balance both when no credit entity is loaded and when the
            // balance is below the amount. An amount equal to the balance passes: a balance of 100
            // with an amount of 100 returns true.
            if (_staffcredit == null)
            {
                this.ErrorMessage = "您当前的R币余额不足以完成本次支付";
                //无记录
                return false;
            }
            if (_staffcredit.CreditScore < amount)
            {
                this.ErrorMessage = "您当前的R币余额不足以完成本次支付";
                return false;
            }
            return true;
        }
        /// <summary>
        /// 充值
        /// </summary>
        /// <param name="amount"></param>
        /// <param name="dataId">应用数据编号</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="recordNum">批量充值时，区分批次，形如20150223-1-0</param>
        /// <returns></returns>
        [Obsolete("已废弃，请使用staff.AddStaffCredit 代替")]
        public bool Add(decimal amount,int dataId, int dataType, string recordNum = "")
        {
            // There is no sign or balance check, so the amount is added as given. A ScoreLog with
            // direction code 1 records it, together with the data id, type and batch number.
            _staffcredit.CreditScore += amount;
            this._ctx.ScoreLogs.Add(new ScoreLog(dataId, dataType, amount, 1, this._staffcredit.StaffId, recordNum));

            return true;
        }
        /// <summary>
        /// 扣除
        /// </summary>
        /// <param name="amount"></param>
        /// <param name="dataId"></param>
        /// <param name="dataType"></param>
        /// <param name="recordNum"></param>
        /// <returns></returns>
        [Obsolete("已废弃，请使用staff.RemoveStaffCredit 代替")]
        public bool Deduct(decimal amount,int dataId, int dataType, string recordNum = "")
        {
            //判断一下余额是否足够
            if (_staffcredit.CreditScore < amount)
            {
                // On a shortfall nothing changes and no log is written; a balance of 30 with an
                // amount of 50 leaves the balance at 30.
                this.ErrorMessage = "您当前的R币余额不足以完成本次支付";
                return false;
            }
            _staffcredit.CreditScore -= amount;
            // The log stores the positive amount with direction code 2, so the direction code, not
            // the sign, separates deductions from additions.
            this._ctx.ScoreLogs.Add(new ScoreLog(dataId, dataType, amount, 2, this._staffcredit.StaffId, recordNum));
            return true;
        }


        private static List<ExtendModel.RCurrencyRule> init()
        {
            // Each child rule carries its group head's RuleType as its SubRuleType, for example
            // 301 to 305 under 300; rows with SubRuleType 0 sit at the top level. RankingMin and
            // RankingMax give the rank band a quarterly reward covers, such as ranks 4 to 10 for
            // type 303. Rows with RuleDisplay set to false are flagged as not displayed.
            return new List<ExtendModel.RCurrencyRule>()
            {
                new ExtendModel.RCurrencyRule{ Remarks = "注册赠送100R币，每自然年结束，账户自动变为100R币", RewardAmount = 100, RuleTitle = "注册账户",RuleType=100,SubRuleType=0,RuleDisplay=false},
                new ExtendModel.RCurrencyRule{ Remarks = "点子大王", RewardAmount = 0, RuleTitle = "点子大王",RuleType=200,SubRuleType=0,RuleDisplay=false},
                new ExtendModel.RCurrencyRule{ Remarks = "点子采纳奖励100R币", RewardAmount = 100, RuleTitle = "点子采纳奖励",RuleType=201,SubRuleType=200},
                new ExtendModel.RCurrencyRule{ Remarks = "点子实施奖励200R币", RewardAmount = 200, RuleTitle = "点子实施奖励",RuleType=202,SubRuleType=200},
                new ExtendModel.RCurrencyRule{ Remarks = "录入全新简历每份奖励2R币", RewardAmount = 2, RuleTitle = "简历录入",RuleType=300,SubRuleType=0,RuleDisplay=false},
                new ExtendModel.RCurrencyRule{ Remarks = "季度奖励第一名500R币", RewardAmount = 500, RuleTitle = "季度奖励第一名",RuleType=301,SubRuleType=300},
                new ExtendModel.RCurrencyRule{ Remarks = "季度奖励第二名、第三名300R币", RewardAmount = 300, RuleTitle = "季度奖励第二名、第三名",RankingMin=2,RankingMax=3,RuleType=302,SubRuleType=300},
                new ExtendModel.RCurrencyRule{ Remarks = "季度奖励第四名到第十名200R币", RewardAmount = 200, RuleTitle = "季度奖励第四名到第十名",RankingMin=4,RankingMax=10,RuleType=303,SubRuleType=300},
                new ExtendModel.RCurrencyRule{ Remarks = "季度奖励第十一名到第三十名100R币", RewardAmount = 100, RuleTitle = "季度奖励第十一名到第三十名",RankingMin=11,RankingMax=30,RuleType=304,SubRuleType=300},
                new ExtendModel.RCurrencyRule{ Remarks = "季度奖励第三十一名到第五十名50R币", RewardAmount = 50, RuleTitle = "季度奖励第三十一名到第五十名",RankingMin=31,RankingMax=50,RuleType =305,SubRuleType=300},
                new ExtendModel.RCurrencyRule{ Remarks = "会员简历一键导入", RewardAmount = 5, RuleTitle = "会员简历一键导入",RuleType=306,SubRuleType=0,RuleDisplay=false},
                new ExtendModel.RCurrencyRule{ Remarks = "职能部门", RewardAmount = 0, RuleTitle = "职能部门",RuleType=400,SubRuleType=0,RuleDisplay=false},
                new ExtendModel.RCurrencyRule{ Remarks = "完成当月绩效90%以上奖励100R币", RewardAmount = 100, RuleTitle = "绩效考核当月",RuleType=401,SubRuleType=400},
                new ExtendModel.RCurrencyRule{ Remarks = "各分公司职能排名前20%绩优发放100R币/季度（集团职能总发放）", RewardAmount = 100, RuleTitle = "绩效考核季度",RuleType =402,SubRuleType=400},
                new ExtendModel.RCurrencyRule{ Remarks = "全勤奖励100R币/月", RewardAmount = 100, RuleTitle = "考勤激励",RuleType=403,SubRuleType=400},
                new ExtendModel.RCurrencyRule{ Remarks = "职级晋升奖励200R币（半年度统计）", RewardAmount = 200, RuleTitle = "职级晋升",RuleType=404,SubRuleType=400},
                new ExtendModel.RCurrencyRule{ Remarks = "内部推荐人员入职，试用期过后奖励500R币", RewardAmount = 500, RuleTitle = "内部推荐",RuleType=405,SubRuleType=400},
                new ExtendModel.RCurrencyRule{ Remarks = "内部推荐人员入职，满一年奖励1000R币", RewardAmount = 1000, RuleTitle = "内部推荐满一年",RuleType=406,SubRuleType=400},
                new ExtendModel.RCurrencyRule{ Remarks = "业务部门", RewardAmount = 0, RuleTitle = "业务部门",RuleType=500,SubRuleType=0,RuleDisplay=false},
                new ExtendModel.RCurrencyRule{ Remarks = "推荐流程Offer 20R币/次", RewardAmount = 20, RuleTitle = "推荐流程Offer",RuleType=501,SubRuleType=500},
                new ExtendModel.RCurrencyRule{ Remarks = "推荐流程入职50R币/次", RewardAmount = 50, RuleTitle = "推荐流程入职",RuleType=502,SubRuleType=500},
                new ExtendModel.RCurrencyRule{ Remarks = "推荐流程大鲨鱼200R币/次", RewardAmount = 200, RuleTitle = "推荐流程大鲨鱼",RuleType=503,SubRuleType =500},
                new ExtendModel.RCurrencyRule{ Remarks = "分公司总", RewardAmount = 0, RuleTitle = "分公司总",RuleType=600,SubRuleType=0,RuleDisplay=false},
                new ExtendModel.RCurrencyRule{ Remarks = "每月职能分配200R币（不与大区总裁月例共享）", RewardAmount = 200, RuleTitle = "分公司总每月职能分配",RuleType=601,SubRuleType=600},
                new ExtendModel.RCurrencyRule{ Remarks = "年中无违规无投诉奖励1000R币", RewardAmount = 1000, RuleTitle = "年中合规奖励",RuleType=602,SubRuleType=600},
                new ExtendModel.RCurrencyRule{ Remarks = "年末无违规无投诉奖励1000R币", RewardAmount = 1000, RuleTitle = "年末合规奖励",RuleType =603,SubRuleType=600},
                new ExtendModel.RCurrencyRule{ Remarks = "大区总裁", RewardAmount = 0, RuleTitle = "大区总裁",RuleType=700,SubRuleType=0,RuleDisplay=false},
                new ExtendModel.RCurrencyRule{ Remarks = "每月职能分配400R币", RewardAmount = 400, RuleTitle = "大区总每月职能分配",RuleType=701,SubRuleType=700},
                new ExtendModel.RCurrencyRule{ Remarks = "年中合规大区奖励2000R币", RewardAmount = 2000, RuleTitle = "年中合规奖励",RuleType=702,SubRuleType=700},
                new ExtendModel.RCurrencyRule{ Remarks = "年度合规大区奖励2000R币", RewardAmount = 2000, RuleTitle = "年度合规奖励",RuleType=703,SubRuleType=700},
                new ExtendModel.RCurrencyRule{ Remarks = "职能总", RewardAmount = 0, RuleTitle = "职能总",RuleType=800,SubRuleType=0,RuleDisplay=false},
                new ExtendModel.RCurrencyRule{ Remarks = "每月职能分配400R币", RewardAmount = 400, RuleTitle = "每月职能分配",RuleType =801,SubRuleType=800},
                new ExtendModel.RCurrencyRule{ Remarks = "其他", RewardAmount = 0, RuleTitle = "其他",RuleType=2,SubRuleType=0}
            };
        }
    }
}
