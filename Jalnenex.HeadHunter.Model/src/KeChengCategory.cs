/*
 * A category tree keyed by string: ParentId is a string pointing at another category's Id, with an
 * int Level.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class KeChengCategory
    {
        public string Id { get; set; }
        public string CategoryName { get; set; }
        public int Level { get; set; }
        public string ParentId { get; set; }
    }
}
