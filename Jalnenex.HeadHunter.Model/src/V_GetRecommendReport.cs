namespace Jalnenex.HeadHunter.Model
{
   /// <summary>
   /// Per-job recruitment funnel counts. Every count is nullable, so a job with no activity at some
   /// stage may report null instead of 0.
   /// </summary>
   public class V_GetRecommendReport
    {
       public int JobId { get; set; }

       /// <summary>
       /// 派单数
       /// </summary>
       public int? GiveClient { get; set; }
       /// <summary>
       /// 面试数
       /// </summary>
       public int? Mianshi { get; set; }
       /// <summary>
       /// 入选数
       /// </summary>
       public int? Offer { get; set; }
       /// <summary>
       /// 入职数
       /// </summary>
       public int? EntryJob { get; set; }
    }
}
