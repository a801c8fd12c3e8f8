/*
 * Single-letter string codes for view, add, update and delete actions, compared as strings.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class CreditScoreActionType
    {
        public const string View = "V"; // 查看
        public const string Add = "A"; // 添加
        public const string Update = "U"; // 更新
        public const string Delete = "D"; // 删除
    }
}
