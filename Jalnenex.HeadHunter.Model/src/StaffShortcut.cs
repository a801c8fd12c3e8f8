/*
 * Links one Shortcut to one Staff under its own integer Id.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class StaffShortcut
    {
        public int Id { get; set; }
        public virtual Shortcut Shortcut { get; set; }
        public virtual Staff Staff { get; set; }
    }
}
