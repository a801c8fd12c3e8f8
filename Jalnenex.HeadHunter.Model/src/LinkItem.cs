/*
 * These are two plain link holders with Url and Value. They differ only in the Key type: int in
 * LinkItem, string in LinkItemEntity.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class LinkItem
    {
        public int Key { get; set; }

        public string Url { get; set; }

        public string Value { get; set; }
    }

    public class LinkItemEntity
    {
        public string Key { get; set; }

        public string Url { get; set; }

        public string Value { get; set; }
    }
}
