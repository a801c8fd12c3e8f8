/*
 * Extends AllTagRelation with an optional client id and client navigation.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ClientTagRelation : AllTagRelation
    {
        public int? ClientId { get; set; }

        public virtual Client Client { get; set; }
    }
}
