using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Notice record. GalronorType takes values from GalronorTypeExplain.
    /// </summary>
    public class GALRONORNotice
    {
        /// <summary>
        /// 消息ID
        /// </summary>
        public int GALRONORNoticeId { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public int GalronorType { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 是否发布
        /// </summary>
        public int IsPublish { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public int CreateStaff { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// RNSS通告内容
        /// </summary>
        public string NoticeContent { get; set; }

        /// <summary>
        /// 发布时间
        /// </summary>
        public DateTime PublishTime { get; set; }

        /// <summary>
        /// 封面图片
        /// </summary>
        public string Cover { get; set; }

        /// <summary>
        /// 关联顾问
        /// </summary>
        public int? ConsultantId { get; set; }

        /// <summary>
        /// 副标题
        /// </summary>
        public string SubTitle { get; set; }
    }
}
