/*
 * Pairs a KeChengId with a GroupId, both as plain ints.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class KeChengGroup
    {
        public int Id { get; set; }
        public int KeChengId { get; set; }
        public int GroupId { get; set; }
    }
}
