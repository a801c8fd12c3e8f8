/*
 * Match result codes: 0 no match, 1 full match, 2 partial match.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class LiZhiActuallFeeBargainType
    {
        // 未匹配
        public const int NotMatch = 0;
        // 全部匹配
        public const int AllMatch = 1;
        // 部分匹配
        public const int PartMatch = 2;
    }
}
