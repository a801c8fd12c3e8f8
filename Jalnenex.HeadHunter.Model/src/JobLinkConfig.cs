/*
 * A Link2 subtype with no fields of its own; Link2.GetTypeQuery maps position 2 to it.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Infrastructure;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 职位详情链接
    /// </summary>
    public class JobLinkConfig : Link2
    {
        public override int Position { get { return 2; } }
    }
}
