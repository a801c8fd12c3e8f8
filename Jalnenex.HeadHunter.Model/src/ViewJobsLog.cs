namespace Jalnenex.HeadHunter.Model
{  
    /// <summary>
    ///     查看职位
    /// </summary>   
    public class ViewJobsLog : CreateJobLog
    {
    }
}
