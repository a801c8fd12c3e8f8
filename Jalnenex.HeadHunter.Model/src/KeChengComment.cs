/*
 * One comment by a staff member on a KeCheng item, with copied names and an image URL, an optional
 * decimal Score, a pin flag with its time, a like counter and an int ParentId.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class KeChengComment
    {
        public int Id { get; set; }
        public int StaffId { get; set; }
        public int CompanyId { get; set; }
        public string StaffName { get; set; }
        public string CompanyName { get; set; }
        public DateTime CreateTime { get; set; }
        public int KeChengId { get; set; }
        public string Content { get; set; }
        public int Level { get; set; }
        public decimal? Score { get; set; }
        public string StaffEngName { get; set; }
        public bool IsTop { get; set; }
        /// <summary>
        /// Not nullable, so a comment that was never pinned reads DateTime.MinValue here while
        /// IsTop is false.
        /// </summary>
        public DateTime SetTopTime { get; set; }
        public string MiddleImgUrl { get; set; }
        public int ParentId { get; set; }
        /// <summary>
        /// A stored count kept apart from the KeChengCommentLikeDetail rows; nothing here
        /// recomputes it from them.
        /// </summary>
        public int TotalLikes { get; set; }
    }
}
