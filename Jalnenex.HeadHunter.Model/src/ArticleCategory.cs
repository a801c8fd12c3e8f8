/*
 * Maps article category ids to short string keys in a static table, built once by the type's
 * static constructor. Each instance also carries its own Id and CategoryName.
 */
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class ArticleCategory
    {
        public static readonly Dictionary<int, string> CateGeory;

        public int Id { get; set; }

        public string CategoryName { get; set; }

        static ArticleCategory()
        {
            // Add throws on a repeated key, so each id may appear only once. The ids are not
            // contiguous, and both 2 and 32 map to news, so a key name does not identify a single
            // id.
            CateGeory = new Dictionary<int, string>();
            CateGeory.Add(1,"media");
            CateGeory.Add(2,"news");
            CateGeory.Add(32,"news");
            CateGeory.Add(3,"notice");
            CateGeory.Add(4,"zhichang");
            CateGeory.Add(5,"activities");
            CateGeory.Add(6,"case");
            CateGeory.Add(7,"annal");
            CateGeory.Add(8,"about");
            CateGeory.Add(9,"partner");
            CateGeory.Add(10,"culture");
            CateGeory.Add(11,"aptitude");
            CateGeory.Add(12,"buddy");
            CateGeory.Add(13,"contact");
            CateGeory.Add(14,"galronor");
            CateGeory.Add(15,"charities");
            CateGeory.Add(33,"government");
            CateGeory.Add(16,"honor");
            CateGeory.Add(34,"recognition");
            CateGeory.Add(17,"license");
            CateGeory.Add(18,"movies");
            CateGeory.Add(40,"headhunting");
            CateGeory.Add(19,"zixun");
            CateGeory.Add(21,"office");
            CateGeory.Add(30, "rponews");
            
        }
    }
}
