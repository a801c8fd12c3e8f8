/*
 * One receiver of a mail task, with a name, an address and a Sort value, linked back to its
 * MailTask.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class MailTaskAddress
    {
        public int Id { get; set; }
        public int MailTaskId { get; set; }
        public string ReceiverName { get; set; }
        public string ReceiverAddress { get; set; }
        public int Sort { get; set; }
    
        public virtual MailTask MailTask { get; set; }
    }
}
