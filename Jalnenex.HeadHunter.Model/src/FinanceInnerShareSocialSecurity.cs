using System;
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 分摊 社保
    /// </summary>
    public class FinanceInnerShareSocialSecurity
    {
        /// <summary>
        /// One social-security line inside an internal share; employer and employee parts are kept
        /// as separate fields.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 对应id
        /// </summary>
        public int FinanceId { get; set; }

        /// <summary>
        /// 申请人ID
        /// </summary>
        public int CreateStaffId { get; set; }

        /// <summary>
        /// 申请时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 分摊ID
        /// </summary>
        public int ShareId { get; set; }

        /// <summary>
        /// 单位养老保险
        /// </summary>
        public decimal YangLaoBaoXianAmount { get; set; }

        /// <summary>
        /// 单位医疗保险
        /// </summary>
        public decimal YiLiaoBaoXianAmount { get; set; }

        /// <summary>
        /// 单位工伤
        /// </summary>
        public decimal GongShangAmount { get; set; }

        /// <summary>
        /// 单位生育
        /// </summary>
        public decimal ShengYuAmount { get; set; }

        /// <summary>
        /// 单位失业保险
        /// </summary>
        public decimal ShiYeBaoXianAmount { get; set; }

        /// <summary>
        /// 个人养老保险
        /// </summary>
        public decimal GeRenYangLaoAmount { get; set; }

        /// <summary>
        /// 个人医疗保险
        /// </summary>
        public decimal GeRenYiLiaoAmount { get; set; }

        /// <summary>
        /// 个人失业保险
        /// </summary>
        public decimal GeRenShiYeAmount { get; set; }

        /// <summary>
        /// 员工姓名（暂不用）
        /// </summary>
        public string Name { get; set; }
 /// <summary>
 /// FinanceId and ShareId hold the key values behind these navigations.
 /// </summary>
 public virtual ExpendApplication ExpendApplication { get; set; }
        public virtual FinanceInnerShare FinanceInnerShare { get; set; }
    }
}
