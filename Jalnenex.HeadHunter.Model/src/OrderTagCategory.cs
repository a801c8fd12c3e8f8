/*
 * Enum of order tag kinds: industry, occupation or location, numbered 1 to 3.
 */
namespace Jalnenex.HeadHunter.Model
{
    public enum OrderTagCategory
    {
        Industry=1,
        Occupation=2,
        Location=3
    }
}
