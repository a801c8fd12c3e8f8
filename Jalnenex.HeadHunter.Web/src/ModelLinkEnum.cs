/*
 * Names three entry areas; since no values are given, they are 0, 1 and 2 in declaration order.
 */
using System.Web;

namespace Jalnenex.HeadHunter.Web
{
    public enum ModelLinkEnum
    {
        CompanyManage, // 公司管理入口
        OperationCenter, // 运营中心
        InfoManage // 信息管理，包括短信等
    }
}
