/*
 * A named shortcut with a URL, an icon, a sort value and a default marker, plus the StaffShortcut
 * rows that reference it.
 */
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class Shortcut
    {
        /// <summary>
        /// Starts StaffShortcuts as an empty HashSet so callers can add to it without a null check.
        /// </summary>
        public Shortcut()
        {
            StaffShortcuts = new HashSet<StaffShortcut>();
        }
        public int Id { get; set; }

        public string ShortcutName { get; set; }

        public string ShortcutUrl { get; set; }

        public int IsDefault { get; set; }

        public int ShortcutSort { get; set; }

        public string ShortcutIconUrl { get; set; }
        
        public virtual ICollection<StaffShortcut> StaffShortcuts { get; set; }
    }
}
