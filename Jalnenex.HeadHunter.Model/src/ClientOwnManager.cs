namespace Jalnenex.HeadHunter.Model
{
    public partial class ClientOwnManager : ClientStaff
    {
    }
}
