/*
 * Link configuration optionally tied to a site, with Position fixed at 1.
 */
using System.ComponentModel.DataAnnotations;

namespace Jalnenex.HeadHunter.Model
{
    public class SiteMainLinkConfig : Link2
    {
        public override int Position
        {
            get { return 1; }
        }

        public int? SiteId { get; set; }

        public virtual Site Site { get; set; }
    }
}
