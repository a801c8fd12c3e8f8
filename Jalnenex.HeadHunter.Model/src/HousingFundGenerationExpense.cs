using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 住房公积金费用生成记录
    /// </summary>
    public class HousingFundGenerationExpense
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }


        /// <summary>
        /// 公司ID
        /// </summary>
        public int CompanyId { get; set; }


        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName { get; set; }


        /// <summary>
        /// 个人部分
        /// </summary>
        public decimal HousingFund { get; set; }


        /// <summary>
        /// 单位部分
        /// </summary>
        public decimal PHousingFund { get; set; }


        /// <summary>
        /// 生成时间
        /// </summary>
        public DateTime CreatedDate { get; set; }


        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsDelete { get; set; }

        /// <summary>
        /// 创建人ID
        /// </summary>
        public int CreaterId { get; set; }

        /// <summary>
        /// 对应费用申请ID
        /// </summary>
        public int ExpendId { get; set; }

        /// <summary>
        /// 薪酬核算Id
        /// </summary>
        public int SalaryAccountingId { get; set; }

        /// <summary>
        /// SalaryAccountingId holds the key behind this navigation; ExpendId links the expense but
        /// has no navigation here.
        /// </summary>
        public virtual SalaryAccounting SalaryAccounting { get; set; }
    }
}
