namespace Jalnenex.HeadHunter.Model
{
    public partial class JobAssistant : JobStaff
    {
    }
}
