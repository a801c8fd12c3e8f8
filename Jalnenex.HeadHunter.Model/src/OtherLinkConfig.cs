/*
 * A Link2 subclass that only pins Position to the constant 6.
 */
using HeadHunter.FrameWork;

namespace Jalnenex.HeadHunter.Model
{
	/// <summary>
	/// 合作链接（兼容旧数据）
	/// </summary>
	public class OtherLinkConfig : Link2
	{
		public override int Position
		{
			get
			{
				return 6;
			}
		}
	}
}
