using System;

namespace Jalnenex.HeadHunter.Model
{
	/// <summary>
	/// 资产列表Model
	/// </summary>
	public class Asset
	{
		/// <summary>
		/// 资产Id
		/// </summary>
		public int AssetId { get; set; }
		/// <summary>
		/// 资产类型Id
		/// </summary>
		public int AssetTypeId { get; set; }
        /// <summary>
		/// 资产类型名称
		/// </summary>
		public string AssetTypeText { get; set; }
		/// <summary>
		/// 资产来源Id
		/// </summary>
		public int AssetSourceId { get; set; }
        /// <summary>
		/// 资产来源名称
		/// </summary>
		public string AssetSourceText { get; set; }
		/// <summary>
		/// 资产名称
		/// </summary>
		public string AssetName { get; set; }
		/// <summary>
		/// 金额
		/// </summary>
		public decimal AssetAmount { get; set; }
		/// <summary>
		/// 申请日期
		/// </summary>
		public DateTime ApplyDate { get; set; }
		/// <summary>
		/// 后续管理单位
		/// </summary>
		public string ManagedUnit { get; set; }
		/// <summary>
		/// 备注
		/// </summary>
		public string AssetNote { get; set; }
		/// <summary>
		/// 创建人Id
		/// </summary>
		public int CreateStaffId { get; set; }
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime CreateDate { get; set; }
		/// <summary>
		/// 修改人Id
		/// </summary>
		public int ModifyStaffId { get; set; }
		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime ModifyDate { get; set; }
	}
}
