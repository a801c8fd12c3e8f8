/*
 * Names one training object under an int Id.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class TrainingObject
    {
        public int Id { get; set; }
        public string TrainingObjectName { get; set; }
    }
}
