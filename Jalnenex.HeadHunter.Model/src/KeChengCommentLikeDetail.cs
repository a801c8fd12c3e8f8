/*
 * One like on a comment, stored by CommentId and StaffId with its CreatedTime.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class KeChengCommentLikeDetail
    {
        public int Id { get; set; }
        public int CommentId { get; set; }
        public int StaffId { get; set; }
        public DateTime CreatedTime { get; set; }
    }
}
