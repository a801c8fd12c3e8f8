/*
 * Holds one job-candidate row with contact, step, salary, client and count fields as plain
 * properties.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
   public class V_MobileJobCandidate
    {
       public int Id { get; set; }
       public DateTime LastStepTime { get; set; }
       public string ContactName { get; set; }
       public string PhoneNumber { get; set; }
       public int? StaffId { get; set; }
       public DateTime LastCommunicationTime { get; set; }
       public string StepStatus { get; set; }
       /// <summary>
       /// CurrentSalary is a non-nullable int, so an unset value reads as 0.
       /// </summary>
       public int CurrentSalary { get; set; }
       public string Title { get; set; }
       public string ClientName { get; set; }
       public string Name { get; set; }
       public string CompanyName { get; set; }
       public string Url { get; set; }
       /// <summary>
       /// DisCount and DisAmt may each be null, independently of the other.
       /// </summary>
       public int? DisCount { get; set; }
       public decimal? DisAmt { get; set; }
       public int? MemoCount { get; set; }
       public int? ClientId { get; set; }
    }
}
