/*
 * Empty model class with no members, state or behavior.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class AccountConsultant
    {
    }
}
