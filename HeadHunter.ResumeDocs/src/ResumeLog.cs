/*
 * Builds log entries for resume intake: Create copies its five arguments into a ResumeLog and
 * stamps the local creation time, and ResumeDocEntities stores them in ResumeLogs.
 */
namespace HeadHunter.ResumeDocs
{
    using System;

    public class ResumeLog
    {
        /// <summary>
        /// 创建简历入库线索表实体
        /// </summary>
        /// <param name="logText">线索内容</param>
        /// <param name="logRate">来源路径</param>
        /// <param name="logCode">来源简历HashCode</param>
        /// <param name="logType">操作类型</param>
        /// <param name="version">版本号</param>
        public static ResumeLog Create(string logText, int logRate, string logCode, int logType, string version)
        {
            // LogRate and LogType are nullable on the entity, but entries made by Create always
            // have them set, as with LogCreateTime.
            return new ResumeLog
            { 
                LogText = logText, 
                LogRate = logRate,
                LogCode = logCode,
                LogType=logType,
                LogCreateTime = DateTime.Now,
                LogVersion = version
            };
        }

        /// <summary>
        /// Create leaves this at 0.
        /// </summary>
        public int ResumeLogID { get; set; }
        public string LogText { get; set; }
        public Nullable<int> LogRate { get; set; }
        public string LogCode { get; set; }
        public Nullable<DateTime> LogCreateTime { get; set; }
        public Nullable<int> LogType { get; set; }
        public string LogVersion { get; set; }
    }
}
