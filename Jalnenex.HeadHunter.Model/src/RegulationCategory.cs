/*
 * Declares no members beyond a public parameterless constructor.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class RegulationCategory
    {
        public RegulationCategory() { }
    }
}
