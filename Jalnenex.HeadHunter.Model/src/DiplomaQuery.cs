/*
 * Log row for a diploma verification request, built by the five-argument constructor with trimmed
 * inputs, zeroed Status and Result, and the requester's company and leader; IsCheck then decides
 * whether an admin may review it.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 学历查询日志
    /// </summary>
    public class DiplomaQuery
    {
        public int Id { get; set; }
        public int StaffId { get; set; }
        public int CompanyId { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 证书编号
        /// </summary>
        public string Sn { get; set; }
        /// <summary>
        /// 毕业年份
        /// </summary>
        public string Year { get; set; }
        /// <summary>
        /// 操作状态
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 查询结果
        /// </summary>
        public int Result { get; set; }
        public System.DateTime CreatedTime { get; set; }
        /// <summary>
        /// 查询原因
        /// </summary>
        public string Reason { get; set; }
        /// <summary>
        /// 组长id
        /// </summary>
        public Nullable<int> LeaderId { get; set; }
        public string Cid { get; set; }

        public virtual Staff Staff { get; set; }
        public virtual Staff Leader { get; set; }

        public DiplomaQuery(){

        }

        /// <summary>
        /// Name, year and reason are trimmed, so none of them may be null; sn is stored as given.
        /// </summary>
        public DiplomaQuery(string name, string sn,string year, string reason, Staff staff)
        {
            //姓名
            Name = name.Trim();
            //证书编号
            Sn = sn;
            //毕业年份
            Year = year.Trim();
            //查询原因
            Reason = reason.Trim();
            Staff = staff;
            // Throws if the staff has no CompanyId.
            CompanyId = staff.CompanyId.Value;
            CreatedTime = DateTime.Now;
            //大数据、总审核反馈全部不通过状态，0可以再次申
            Status = 0;
            //查询结果
            Result = 0;
            // Only the Leader navigation is set; LeaderId is not assigned directly here.
            Leader = staff.Leader;
            Cid = "";
        }
        /// <summary>
        /// 是否审核
        /// </summary>
        /// <param name="isAdmin"></param>
        /// <returns></returns>
        public bool IsCheck(bool isAdmin)
        {
            // All three conditions must hold: with isAdmin true, Status 0 and Result 1 this
            // returns false.
            return isAdmin && Status == 0 && Result == 0;
        }
    }
}
