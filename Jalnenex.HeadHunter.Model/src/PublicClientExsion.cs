/*
 * Query filter that keeps public clients whose Status is Youxiao, the same test as
 * PublicClient.IsValid.
 */
using System.Linq; 

namespace Jalnenex.HeadHunter.Model
{
    public static  class PublicClientExsion
    {
        public static IQueryable<PublicClient> ValidatePublicClientQuery(this IQueryable<PublicClient> qy)
        {
            return qy.Where(s => s.Status == PublicClientStatus.Youxiao);
        }
    }
}
