/*
 * Order tag whose constructor sets Category to 1; an object initializer can still replace that
 * value.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 标签（代表行业）
    /// </summary>
    public class IndustryOrderTag : Consultant_OrderTag
    {
        public IndustryOrderTag()
        {
            this.Category = 1;
        }
    }
}
