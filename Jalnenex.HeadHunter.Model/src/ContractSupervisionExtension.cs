/*
 * Maps a numeric status code to a Where filter over contract supervision records and returns the
 * narrowed query unexecuted, so callers can chain further clauses.
 */
using System.Linq;
using System.Linq.Expressions;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 合同监管扩展方法
    /// </summary>
    public static class ContractSupervisionExtension
    {
        /// <summary>
        /// 进行合同监管查询
        /// </summary>
        /// <param name="query">ContractSupervision查询对象</param>
        /// <param name="status">需要查询的状态</param>
        /// <returns>ContractSupervision查询对象</returns>
        public static IQueryable<ContractSupervision> ContractSupervisionQuery(this IQueryable<ContractSupervision> query, int status)
        {
            //待处理分为：待处理【待处理(0)]】、已补充提交[已补充(3)]和【不通过修改(4)】
            if (status == 0)
            {
                return query.Where(s => s.Status == ContractSupervisionStatus.Pending || s.Status == ContractSupervisionStatus.Add || s.Status == ContractSupervisionStatus.ReturnEdit);
            }
            //得分情况，（未处理）
            else if (status == 1)
            {
                return query.Where(s => s.Status == ContractSupervisionStatus.Arrival);
            }
            //已处理的，（正常，或处理过未作假）
            else if (status == 2)
            {
                // IsViolation must be false here, so a record in End or Through that was flagged
                // as a violation is left out of this group and appears under code 3 instead.
                return query.Where(s => (s.Status == ContractSupervisionStatus.End || s.Status == ContractSupervisionStatus.Through) && s.IsViolation==false);
            }
            //作假
            else if (status == 3)
            {
                // Either condition is enough, so a violation flag on a record of any status puts
                // it here.
                return query.Where(s => s.Status == ContractSupervisionStatus.Violation || s.IsViolation==true);
            }
            //未整改
            else if (status == 4)
            {
                // This filter ignores Status entirely, so its rows can also appear under codes 0
                // to 3.
                return query.Where(s => s.IsNotRectified == true);
            }
            // Any code other than 0 to 4, for example 5 or -1, applies no filter and returns every
            // record.
            return query;
        }
    }
}
