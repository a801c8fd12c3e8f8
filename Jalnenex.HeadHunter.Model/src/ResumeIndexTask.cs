/*
 * Builds unprocessed resume index tasks stamped with local creation time, linked by resume id or
 * by resume object.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
	public class ResumeIndexTask : IndexTask
	{
		public static ResumeIndexTask Create(int resumeId,string action)
		{
			return new ResumeIndexTask
			       	{
						ActionType=action,
			       		CreatedTime = DateTime.Now,
						IsProcessed=false,
						ProcessedTime=null,
						ResumeId = resumeId,
					};
		}

		/// <summary>
		/// Same as the id overload but links the Resume object and returns the base IndexTask type.
		/// </summary>
		public static IndexTask Create(Resume resume, string action)
		{
			return new ResumeIndexTask
			{
				ActionType = action,
				CreatedTime = DateTime.Now,
				IsProcessed = false,
				ProcessedTime = null,
				Resume=resume,
			};
		}
		/// <summary>
		/// Defaults the action to "U".
		/// </summary>
		public static ResumeIndexTask Create(Resume resume)
		{
			return new ResumeIndexTask
			{
				CreatedTime = DateTime.Now,
				IsProcessed=false,
				ActionType="U",
				Resume=resume,
			};
		}

		/// <summary>
		/// Stays null when a task is built from a Resume object.
		/// </summary>
		public int? ResumeId { get; set; }
		public virtual Resume Resume { get; set; }
	}
}
