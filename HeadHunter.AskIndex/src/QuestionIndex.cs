/*
 * Maps one question to a document in the question Solr core, with each property bound to its field
 * name by a SolrNet attribute. AskIndexService searches these documents by category, status,
 * acceptance and title.
 */
using System;
using SolrNet.Attributes;

namespace HeadHunter.AskIndex
{
    /// <summary>
    /// 问题的索引实体
    /// </summary>
    public class QuestionIndex
    {
        [SolrUniqueKey("id")]
        public string Id { get; set; }

        [SolrField("title")]
        public string Title { get; set; }

        /// <summary>
        /// Written by EditQuestion from the raw Title and searched with wildcards by
        /// SelectQuestion's keywords.
        /// </summary>
        [SolrField("titlestr")]
        public string TitleStr { get; set; }

        [SolrField("content")]
        public string Content { get; set; }

        [SolrField("category")]
        public int Category { get; set; }

        [SolrField("createdusertype")]
        public int CreatedUserType { get; set; }

        [SolrField("createduserid")]
        public int? CreatedUserId { get; set; }

        /// <summary>
        /// Recomputed by StaticOfQuestion as the number of answers with status "1", but
        /// EditQuestion can overwrite it from the caller's value.
        /// </summary>
        [SolrField("replycount")]
        public int ReplyCount { get; set; }

        /// <summary>
        /// The total PraiseCount of the counted answers, also recomputed by StaticOfQuestion.
        /// </summary>
        [SolrField("sumpraisecount")]
        public int SumPraiseCount { get; set; }

        [SolrField("createdtime")]
        public DateTime CreatedTime { get; set; }

        [SolrField("status")]
        public int Status { get; set; }

        [SolrField("pv")]
        public int PV { get; set; }

        [SolrField("createdusername")]
        public string CreatedUserName { get; set; }
        /// <summary>
        /// 英文名
        /// </summary>
        [SolrField("createduserenname")]
        public string CreatedUserEnName { get; set; }

        [SolrField("postionname")]
        public string Postionname { get; set; }

        [SolrField("smallpictureurl")]
        public string SmallPictureUrl { get; set; }

        /// <summary>
        /// Stored under "pnum" and moved up or down by one in AddQuestionLike and
        /// CancelQuestionLike.
        /// </summary>
        [SolrField("pnum")]
        public int LikeCount { get; set; }

        [SolrField("companyid")]
        public int CompanyId { get; set; }

        [SolrField("companyname")]
        public string CompanyName { get; set; }
        /// <summary>
        /// SelectQuestion filters on this when SearchQuery.AcceptStatus is set.
        /// </summary>
        [SolrField("acceptstatus")]
        public int AcceptStatus { get; set; }
    }
}
