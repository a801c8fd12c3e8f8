using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 住房公积金费用生成记录
    /// </summary>
    public class HousingFundGenerationExpenseDetail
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
        /// 员工ID
        /// </summary>
        public int StaffId { get; set; }


        /// <summary>
        /// 员工姓名
        /// </summary>
        public string StaffName { get; set; }


        /// <summary>
        /// 部门ID
        /// </summary>
        public int DepartmentId { get; set; }


        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartmentName { get; set; }


        /// <summary>
        /// 公积金基数
        /// </summary>
        public decimal HousingFundBase { get; set; }


        /// <summary>
        /// 个人部分
        /// </summary>
        public decimal HousingFund { get; set; }


        /// <summary>
        /// 单位部分
        /// </summary>
        public decimal PHousingFund { get; set; }


        /// <summary>
        /// 总计
        /// </summary>
        public decimal Total { get; set; }


        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 工资计提ID
        /// </summary>
        public int SalaryAccountingId { get; set; }
        /// <summary>
        /// 地区ID
        /// </summary>
        public int RegionId { get; set; }
        /// <summary>
        /// 地区名称
        /// </summary>
        public string RegionName { get; set; }
        /// <summary>
        /// 职位名称
        /// </summary>
        public string PositionName { get; set; }
        /// <summary>
        /// 员工战区id
        /// </summary>
        public int StrategicAreaId { get; set; }
        /// <summary>
        /// 战区名称
        /// </summary>
        public string StrategicAreaName { get; set; }
        /// <summary>
        /// One staff member's housing-fund line; Total is expected to be HousingFund plus
        /// PHousingFund, e.g. 300 + 300 = 600, but nothing here enforces it.
        /// </summary>
        public virtual SalaryAccounting SalaryAccounting { get; set; }
    }
}
