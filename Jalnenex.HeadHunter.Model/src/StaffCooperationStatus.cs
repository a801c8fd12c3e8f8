/*
 * Staff cooperation setting: 0 not set, 1 open, 2 closed.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class StaffCooperationStatus
    {
        // 未设置
        public const int NotSet = 0;
        // 开启合作
        public const int Open = 1;
        // 关闭合作
        public const int Close = 2;
    }
}
