/*
 * A lookup record pairing an Id with a business scope name.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 经营范围
    /// </summary>
    public class BusinessScope
    {
        public int Id { get; set; }

        public string BusinessScopeName { get; set; }
    }
}
