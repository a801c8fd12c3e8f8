/*
 * Assigns a category and subcategory, both plain ints, to one resume evaluation given by
 * ResumeEvaluateId and its navigation property.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ResumeEvaluateCategory
    {
        public int Id { get; set; }
        public int ResumeEvaluateId { get; set; }
        public int EvaluateSubCategory { get; set; }
        public int EvaluateCategory { get; set; }
        public virtual ResumeEvaluate ResumeEvaluate { get; set; }
    }
}
