/*
 * Enum for the scope of a company filter: the whole company (1) or the branch itself (2).
 */
namespace Jalnenex.HeadHunter.Model
{
    public enum CompanyScope
    {
        //全公司
        All = 1,
        //分公司本身
        BranchCompany =2
    }
}
