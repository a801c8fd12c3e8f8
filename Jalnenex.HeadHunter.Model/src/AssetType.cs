namespace Jalnenex.HeadHunter.Model
{
	/// <summary>
    /// 资产类型Model
	/// </summary>
	public class AssetType
	{
		/// <summary>
		/// 资产类型Id
		/// </summary>
		public int AssetTypeId { get; set; }
        /// <summary>
		/// 资产类型名称
		/// </summary>
		public string AssetTypeName { get; set; }
	}
}
