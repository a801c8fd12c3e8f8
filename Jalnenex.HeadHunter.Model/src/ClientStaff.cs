/*
 * Abstract pairing of a client with a staff member and a sort order, so only derived types can be
 * instantiated.
 */
namespace Jalnenex.HeadHunter.Model
{
    public abstract class ClientStaff
    {

        public int ClientId { get; set; }
        public int StaffId { get; set; }
        public int SortOrder { get; set; }

        public virtual Client Client { get; set; }

        public virtual Staff Staff { get; set; }
    }
}
