/*
 * Notice type codes 0 to 5; 0 is marked as applying to all staff, and each other value to one
 * notice kind.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class GALRONORNoticeType
    {
        public const int AllNoneAbove = 0; // 所有的员工
        public const int VersionAnnouncement = 1; // 版本更新公告
        public const int BigShark = 2; // 大白鲨猎头财经新闻
        public const int BulletinLog = 3; // 7S猎头日报
        public const int EmployeeAnniversary = 4; // 员工节
        public const int ReliableKA = 5;                //【2017年一波特推荐】靠谱KA
    }
}
