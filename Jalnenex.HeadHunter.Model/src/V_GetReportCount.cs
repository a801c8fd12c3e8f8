/*
 * Pairs a Type value with a count that may be null.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class V_GetReportCount
    {
        public int? TotalCount { get; set; }
        public int Type { get; set; }
    }
}
