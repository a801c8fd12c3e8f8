using Jalnenex.HeadHunter.Model.ExtendModel;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 积分规则
    /// </summary>
    public class ScoreRuleItem
    {
        /// <summary>
        /// 父节点
        /// </summary>
        public int ParentRuleType { get; set; }
        /// <summary>
        /// 来源：1、搜索推荐 2、目录推荐
        /// </summary>
        public int SourceType { get; set; } = (int)ScoreSourceTypeEnum.SearchRecommend;
        /// <summary>
        /// 当前节点
        /// </summary>
        public int RuleType { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string RuleTitle { get; set; }
        /// <summary>
        /// 名次下限
        /// </summary>
        public int RankingMin { get; set; }
        /// <summary>
        /// 名次上限
        /// </summary>
        public int RankingMax { get; set; }
        /// <summary>
        /// 是否启用规则
        /// </summary>
        public bool Enabled { get; set; } = true;
        /// <summary>
        /// 规则前台是否显示
        /// </summary>
        public bool RuleDisplay { get; set; } = true;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }
        /// <summary>
        /// 动作类型 1、上传附件 2、手动检索 3、发送邮件 4、发送短信 5、查看原创简历 6、编辑 7、生成PDF简历 8、生成VIPPDF简历 9、推荐到客户职位 10、全球搜索 11、人才检索 12 关键词(备注改变动作类型) 13人才库检索 14网站人才 15上传客户简历(备注改变动作类型) 16职位搜索(备注改变积分规则) 17人才搜索 18推职位查看(备注改变积分规则) 19 人才搜索(备注改变积分规则)
        /// </summary>
        public string ActionType { get; set; }
        /// <summary>
        /// 积分
        /// </summary>
        public int Score { get; set; }

        /// <summary>
        /// 公司权限
        /// </summary>
        public virtual List<int> ProperyCodes { get; set; }
    }
}
