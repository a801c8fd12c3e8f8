/*
 * Totals one field across a sequence of AssessmentStaffConfig with LINQ Sum, returning decimal
 * amounts or int standards. An empty sequence gives 0. The int sums run in checked arithmetic, so
 * a total past int.MaxValue throws OverflowException instead of wrapping.
 */
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    public static class AssessmentStaffConfigCollectionExtionsMethods
    {
        public static decimal SumAssistantTotalAssessmentAmount(this IEnumerable<AssessmentStaffConfig> configs)
        {
            return configs.Sum(a => a.AssistantTotalAssessmentAmount);
        }
        public static decimal SumInternConsultantTotalAssessmentAmount(this IEnumerable<AssessmentStaffConfig> configs)
        {
            return configs.Sum(a => a.AssistantTotalAssessmentAmount);
        }

        public static int SumTuijianStandardOfAssistant(this IEnumerable<AssessmentStaffConfig> configs)
        {
            return configs.Sum(s => s.TuiJianStandard);
        }
       
        public static int SumMianShiStandardOfAssistant(this IEnumerable<AssessmentStaffConfig> configs)
        {
            return configs.Sum(s => s.MianshiStandard);
        }
        public static int SumMianShiStandardOfInternConsultant(this IEnumerable<AssessmentStaffConfig> configs)
        {
            // Reads MianshiStandarNumberOftheMonth, a different field from the MianshiStandard
            // that SumMianShiStandardOfAssistant totals.
            return configs.Sum(s => s.MianshiStandarNumberOftheMonth);
        }
    }
}
