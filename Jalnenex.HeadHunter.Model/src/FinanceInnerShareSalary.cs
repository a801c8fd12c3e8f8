using System;
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 分摊 绩效工资
    /// </summary>
    public class FinanceInnerShareSalary
    {
        /// <summary>
        /// One payroll line inside an internal share, linked back through ShareId.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 对应id
        /// </summary>
        public int FinanceId { get; set; }

        /// <summary>
        /// 市场申请者id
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
        /// 应发金额
        /// </summary>
        public decimal YingFaAmount { get; set; }

        /// <summary>
        /// 个人养老金额
        /// </summary>
        public decimal GeRenYangLaoAmount { get; set; }

        /// <summary>
        /// 个人医疗金额
        /// </summary>
        public decimal GeRenYiliaoAmount { get; set; }

        /// <summary>
        /// 个人失业金额
        /// </summary>
        public decimal GeRenShiYeAmount { get; set; }

        /// <summary>
        /// 个人公积金金额
        /// </summary>
        public decimal GeRenGongJiJinAmount { get; set; }

        /// <summary>
        /// 个税金额
        /// </summary>
        public decimal GeShuiAmount { get; set; }

        /// <summary>
        /// 暂扣金额
        /// </summary>
        public decimal ZanKouAmount { get; set; }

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
