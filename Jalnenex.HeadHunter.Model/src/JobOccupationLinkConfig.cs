/*
 * A Link2 subtype that adds an Occupation string; its Position 4 is the value Link2.GetTypeQuery
 * maps back to this type.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Infrastructure;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 职位职能链接
    /// </summary>
    public class JobOccupationLinkConfig : Link2
    {
        public override int Position { get { return 4; } }

        public string Occupation { get; set; }
    }
}
