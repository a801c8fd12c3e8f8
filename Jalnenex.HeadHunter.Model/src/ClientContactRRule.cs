/*
 * Per-contact, per-column record pairing the count RCount with an optional RHaveCount, where null
 * differs from zero.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ClientContactRRule
    {
        public int Id { get; set; }
        public int ClientContactId { get; set; }
        public string ColumnName { get; set; }
        public int RCount { get; set; }
        public int? RHaveCount { get; set; }
    }
}
