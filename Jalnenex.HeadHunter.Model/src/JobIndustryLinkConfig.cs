/*
 * A Link2 subtype that adds an Industry string; its Position 3 is the value Link2.GetTypeQuery
 * maps back to this type.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Infrastructure;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 职位所属行业链接
    /// </summary>
    public class JobIndustryLinkConfig : Link2
    {
        public override int Position { get { return 3; } }

        public string Industry { get; set; }
    }
}
