/*
 * Increments the linked JobRecruit's SupportAmount; the JobRecruit must be loaded, and a null
 * amount stays null.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class JobRecruitSupport
    {
        /// <summary>
        /// 增加支持人数
        /// </summary>
        public void AddSupportAmount()
        {
            this.JobRecruit.SupportAmount += 1;
        }
    }
}
