/*
 * A lookup entry pairing a key with a KechengFeatureName.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class KechengFeature
    {
        public int Id { get; set; }
        public string KechengFeatureName { get; set; }
    }
}
