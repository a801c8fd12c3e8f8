/*
 * A Link2 subtype that adds a Location string; its Position 5 is the value Link2.GetTypeQuery maps
 * back to this type.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Infrastructure;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 职位所属地区链接
    /// </summary>
    public class JobLocationLinkConfig : Link2
    {
        public override int Position { get { return 5; } }

        public string Location { get; set; }
    }
}
