/*
 * Declares an empty class that has no fields, properties or methods.
 */
namespace Jalnenex.HeadHunter.Model.Domain
{
    public class Diploma
    {
    }
}
