/*
 * Maps one answer to a document in the answer Solr core, with each property bound to its field
 * name by a SolrNet attribute. AskIndexService reads, writes and counts these documents.
 */
using System;
using SolrNet.Attributes;

namespace HeadHunter.AskIndex
{
    public class AnswerIndex
    {
        [SolrUniqueKey("id")]
        public string Id { get; set; }
        [SolrField("questionid")]
        public string QuestionId { get; set; }
        /// <summary>
        /// Copied from the parent question in AddAnswer, and rewritten for all of a question's
        /// answers by UpdateAnswerStatus.
        /// </summary>
        [SolrField("category")]
        public int Category { get; set; }
        [SolrField("content")]
        public string Content { get; set; }
        [SolrField("createdtime")]
        public DateTime CreatedTime { get; set; }
        [SolrField("createdusertype")]
        public int CreatedUserType { get; set; }
        [SolrField("createduserid")]
        public int? CreatedUserId { get; set; }
        /// <summary>
        /// StaticOfQuestion sums this over a question's answers into SumPraiseCount, and AddPraise
        /// sets it outright.
        /// </summary>
        [SolrField("praisecount")]
        public int PraiseCount { get; set; }
        /// <summary>
        /// Only answers whose status is "1" count toward the question's ReplyCount and
        /// SumPraiseCount.
        /// </summary>
        [SolrField("status")]
        public int Status { get; set; }
        [SolrField("createdusername")]
        public string CreatedUserName { get; set; }
        [SolrField("createduserenname")]
        public string CreatedUserEnName { get; set; }
        [SolrField("postionname")]
        public string Postionname { get; set; }
        [SolrField("smallpictureurl")]
        public string SmallPictureUrl { get; set; }
        [SolrField("companyid")]
        public int CompanyId { get; set; }
        [SolrField("companyname")]
        public string CompanyName { get; set; }
        /// <summary>
        /// Stored under "pnum" and raised by one in AddAnswerLike.
        /// </summary>
        [SolrField("pnum")]
        public int LikeCount { get; set; }
    }
}
