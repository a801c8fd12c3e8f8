/*
 * Contract for an orderable record that has an id, a current flag, a date range and a byte sort
 * position.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public interface ISortOrder
    {
        int Id { get; set; }

        bool IsCurrent { get; set; }
        DateTime DateFrom { get; set; }

        DateTime DateTo { get; set; }

        byte SortOrder { get; set; }
    }
}
