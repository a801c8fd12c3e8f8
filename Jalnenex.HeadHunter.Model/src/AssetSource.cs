namespace Jalnenex.HeadHunter.Model
{
	/// <summary>
    /// 资产来源Model
	/// </summary>
	public class AssetSource
	{
		/// <summary>
		/// 资产来源Id
		/// </summary>
		public int AssetSourceId { get; set; }
        /// <summary>
		/// 资产来源名称
		/// </summary>
		public string AssetSourceName { get; set; }
	}
}
