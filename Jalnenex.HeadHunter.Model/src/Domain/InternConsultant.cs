/*
 * Defines byte codes 1 and 2 for assessment detail kinds. It also holds a static lookup, filled
 * once in its static constructor, that maps 1 to 1 and 2 to 2.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Jalnenex.HeadHunter.Model.Domain
{
    public class AssessmentDetailType
    {
        public const byte HiringAssessment = 1;

        public const byte IncomeAssessment = 2;
    }

    public class AssessmentTypePostion
    {
        public static readonly Dictionary<int,int> Dic = new Dictionary<int, int>();

        static AssessmentTypePostion()
        {
            Dic.Add(1, 1);
            Dic.Add(2, 2);
        }
    }
}
