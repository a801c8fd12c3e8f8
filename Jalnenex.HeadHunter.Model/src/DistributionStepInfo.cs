/*
 * Describes a stepped distribution: an overall ratio array plus step items. Each item has an
 * index, type, CSS name, title, category ids, its own ratio list and a default ratio.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class DistributionStepInfo
    {
        public decimal[] Ratio { get; set; }

        public DistributionStepItem[] StepItems { get; set; }
    }

    public class DistributionStepItem
    {

        public DistributionStepItem()
        {
            // Starts as an empty array, so callers can enumerate CategoryIds without a null check
            // unless it is reassigned.
            CategoryIds = new int[0];
        }

        public int Index { get; set; }

        public int[] CategoryIds { get; set; }

        public int Type { get; set; }

        public string CssName { get; set; }

        public string TitleName { get; set; }

        public List<decimal> Ratio { get; set; }

        public decimal DefaultRatio { get; set; }
    }
}
