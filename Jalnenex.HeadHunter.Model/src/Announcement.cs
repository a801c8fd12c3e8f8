/*
 * Holds one announcement's text and link, with SortOrder for ordering.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class Announcement
    {
        public int Id { get; set; }

        public string Text { get; set; }

        public string Url { get; set; }

        public int SortOrder { get; set; }
    }
}
