/*
 * Codes 1 to 4 for add resume, edit resume, resume detail and publish job.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class UserGuidancePlace
    {
        public const int AddResume = 1;//添加简历
        public const int EditResume = 2;//编辑简历
        public const int ResumeDetail = 3;//简历详情 
        public const int PublishJob = 4;//发布职位
    }
}
