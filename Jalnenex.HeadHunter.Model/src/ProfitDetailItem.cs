/*
 * Splits a list of profits into six period lists for one reference time, using the
 * ProfitCollectionExtesion filters, so current and previous month, quarter and year can be
 * compared. The lists are filled once in the constructor and exposed through getter-only
 * properties, though the lists themselves can still be modified.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
  public  class ProfitDetailItem
    {
      private List<Profit> _MonthList;
      public List<Profit> MonthList
      {
          get { return _MonthList; }
      }
      
      private List<Profit> _PreMonthList;
      public List<Profit> PreMonthList
      {
          get { return _PreMonthList; }
      }

      private List<Profit> _QuarterList;
      public List<Profit> QuarterList
      {
          get { return _QuarterList; }
      }

      private List<Profit> _PreQuarterList;
      public List<Profit> PreQuarterList
      {
          get { return _PreQuarterList; }
      }


      private List<Profit> _YearList;
      public List<Profit> YearList
      {
          get { return _YearList; }
      }

      private List<Profit> _PreYearList;
      public List<Profit> PreYearList
      {
          get { return _PreYearList; }
      }



      public ProfitDetailItem(List<Profit> query, DateTime time)
      {
          // Each ToList copies the matching entries at construction time, so later additions to
          // query do not appear here.
          _MonthList = query.CurrentMonth(time).ToList();
          _PreMonthList = query.PreMonth(time).ToList();
          _QuarterList = query.CurrentQuarter(time).ToList();
          _PreQuarterList = query.PreQuarter(time).ToList();
          _YearList = query.CurrentYear(time).ToList();
          _PreYearList = query.PreYear(time).ToList();
      }

      /// <summary>
      /// Returns 1 when current is higher, 2 when lower and 3 when equal; for example, 120 against
      /// 100 gives 1.
      /// </summary>
      public int SetBianhuaStatus(decimal current, decimal pre)
      {
          if (current == pre)
          {
              return 3;
          }
          if (current > pre)
          {
              return 1;
          }
          if (current < pre)
          {
              return 2;
          }
          return 0;
      }
 
    }
}
