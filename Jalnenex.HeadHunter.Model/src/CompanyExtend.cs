using System.Linq;
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 公司相关扩展方法
    /// </summary>
    public static class CompanyExtend
    {
        /// <summary>
        /// 有效公司
        /// </summary>
        /// <param name="cp"></param>
        /// <returns></returns>
        public static IQueryable<Company> EffectiveCompany(this IQueryable<Company> cp)
        {
            // Only companies whose Status equals CompanyStatusEnum.Enable count; this is still an
            // IQueryable, so the filter runs in the database query.
            return cp.Where(s => s.Status == (int)Domain.CompanyStatusEnum.Enable);
        }
    }
}
