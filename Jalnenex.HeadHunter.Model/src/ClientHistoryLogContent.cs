/*
 * Holds a Content text tied to a log entry by the LogId number.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class ClientHistoryLogContent
    {
        public int Id { get; set; }
        public int LogId { get; set; }
        public string Content { get; set; }
    }
}
