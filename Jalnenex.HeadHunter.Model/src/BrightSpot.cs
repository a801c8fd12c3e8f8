/*
 * A plain lookup record pairing an integer Id with a Name.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class BrightSpot
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
