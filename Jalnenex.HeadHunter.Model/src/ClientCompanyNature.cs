/*
 * Lookup entry naming a company nature by Id.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ClientCompanyNature
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
