namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 推荐来源：1、搜索推荐 2、目录推荐
    /// </summary>
    public enum ScoreSourceTypeEnum
    {
        SearchRecommend = 1
    }
}
