namespace HeadHunter.ResumeAdaption
{
    /// <summary>
    /// 经历的起止年月；IsCurrent 为 true 表示至今
    /// </summary>
    public class DateRange
    {
        public YearMonth From { get; set; }

        public YearMonth To { get; set; }

        public bool IsCurrent { get; set; }
    }
}
