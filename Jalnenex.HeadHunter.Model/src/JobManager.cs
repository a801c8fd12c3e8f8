namespace Jalnenex.HeadHunter.Model
{
    public partial class JobManager : JobStaff
    {
    }
}
