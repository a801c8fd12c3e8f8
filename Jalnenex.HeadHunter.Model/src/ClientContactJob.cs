/*
 * Joins a client contact to a job, and also repeats the client's id.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ClientContactJob
    {
        public int Id { get; set; }
        public int ClientContactId { get; set; }
        public int JobId { get; set; }
        public int ClientId { get; set; }
    }
}
