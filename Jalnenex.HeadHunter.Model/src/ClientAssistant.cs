/*
 * ClientAssistant adds no members and behaves exactly like the ClientStaff it extends.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ClientAssistant : ClientStaff
    {
    }
}
