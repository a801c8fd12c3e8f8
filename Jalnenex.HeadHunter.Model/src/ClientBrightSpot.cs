/*
 * Joins a client to a bright spot by id and keeps a copy of the spot's name beside the id.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ClientBrightSpot
    {
        public int Id { get; set; }

        public int ClientId { get; set; }

        public int BrightSpotId { get; set; }

        public string BrightSpotName { get; set; }
    }
}
