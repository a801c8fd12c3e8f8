/*
 * Lookup entry pairing a company scale Id with its display Name.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ClientCompanyScale
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
