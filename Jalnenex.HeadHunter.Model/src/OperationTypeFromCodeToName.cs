namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 推荐报告操作类型（OperateReportLog.Type）
    /// </summary>
    public static class OperationTypeFromCodeToName
    {
        /// <summary>
        /// 生成人才推荐报告
        /// </summary>
        public const int SHENGCHENGTUIJIANBAO = 1;
        /// <summary>
        /// 下载 Word 报告
        /// </summary>
        public const int DOWNLOADWORDREPORT = 2;
        /// <summary>
        /// 下载 PDF 报告
        /// </summary>
        public const int DOWNLOADPDFREPORT = 3;
    }
}
