namespace Jalnenex.HeadHunter.Model
{
    public partial class SystemMail : MailTask
    {
    }
}
