/*
 * Record linking one welfare entry to a ClientRecruit; WelfareType may be null, while
 * ClientRecruitId is always required.
 */
namespace Jalnenex.HeadHunter.Model
{
	/// <summary>
	/// 公司福利表
	/// </summary>
	public class ClientWelfare
	{
		public int Id { get; set; }
		/// <summary>
		/// 福利类型
		/// </summary>
		public int? WelfareType { get; set; }


		public int ClientRecruitId { get; set; }

		public virtual ClientRecruit ClientRecruit { get; set; }
	}
}
