/*
 * Record of a staff member's like on a comment.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
	[Serializable]
	public class Comment_Like
	{
		public int Id { get; set; }
		/// <summary>
		/// QuestionId and CommentId are strings, while StaffId and CompanyId are ints.
		/// </summary>
		public string QuestionId { get; set; }
		public string CommentId { get; set; }
		public int StaffId { get; set; }
		public int CompanyId { get; set; }

		public DateTime CreateTime { get; set; }

		/// <summary>
		/// 创建人
		/// </summary>
		public virtual Staff Staff { get; set; }
	}
}
