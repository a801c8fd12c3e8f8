/*
 * Order tags hold a text and an int category. The factories pin the category: 1 from
 * CreateIndustryTag, 2 from CreateOccupationTag, 3 from CreateLocationTag, or any value through
 * CreateInstance. Consultants link to tags through the Consultant_TagRelation rows in each tag's
 * collection.
 */
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class Consultant_OrderTag
    {
        public Consultant_OrderTag()
        {
            Consultant_TagRelation = new HashSet<Consultant_TagRelation>();
        }

        public int Id { get; set; }

        public string Tag { get; set; }

        public int Category { get; set; }

        public virtual ICollection<Consultant_TagRelation> Consultant_TagRelation { get; set; }


        /// <summary>
        /// A null tag becomes an empty string, so Tag is never null on tags built by these
        /// factories.
        /// </summary>
        public static Consultant_OrderTag CreateIndustryTag(string tag)
        {
            return new Consultant_OrderTag
            {
                Category = 1,
                Tag = tag ?? string.Empty
            };
        }

        public static Consultant_OrderTag CreateLocationTag(string tag)
        {
            return new Consultant_OrderTag
            {
                Category = 3,
                Tag = tag ?? string.Empty
            };
        }

        public static Consultant_OrderTag CreateOccupationTag(string tag)
        {
            return new Consultant_OrderTag
            {
                Category = 2,
                Tag = tag ?? string.Empty
            };
        }

        /// <summary>
        /// The category is taken as given with no range check; the named factories cover 1, 2 and
        /// 3.
        /// </summary>
        public static Consultant_OrderTag CreateInstance(string tag,int category)
        {
            return new Consultant_OrderTag
            {
                Category = category,
                Tag = tag ?? string.Empty
            };
        }
    }
 }
