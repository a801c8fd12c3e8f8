/*
 * Holds the two regulation permission scope codes as integer constants.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class RegulationScope
    {
        //添加全国制度管理权限
        public const int Country = 1;
        //添加分公司制度权限
        public const int BranchCompany = 2;

        public RegulationScope() { }
    }
}
