/*
 * A class whose constructor takes a staff member and an id but stores neither, and whose Buy and
 * View methods return true whatever arguments and context they receive.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class YBResumeLog
    {
        /// <summary>
        /// 屏蔽原来的构造函数
        /// </summary>
        /// <param name="staff"></param>
        /// <param name="ybResumeId"></param>
        public YBResumeLog(Staff staff, int ybResumeId)
        {

        }

        public bool Buy(string name, string email, string telphone, int resumeId, HeadHunterEntities ctx)
        {
            return true;
        }

        public bool View(HeadHunterEntities ctx)
        {
            return true;
        }
    }
}
