namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 审批用岗位编号（Position.Id），同 Staff.IsCFO、IsFinanceStaff、IsVP 中的岗位
    /// </summary>
    public enum Positions
    {
        /// <summary>
        /// 分公司总
        /// </summary>
        BU00AV0101 = 4,
        /// <summary>
        /// 财务
        /// </summary>
        CW09 = 7,
        /// <summary>
        /// CFO
        /// </summary>
        BU31XX_CFO = 29,
        /// <summary>
        /// 财务岗位
        /// </summary>
        BU00AC0101 = 80,
        BU00AC0102 = 81,
        BU00AC0103 = 82,
        BU00AC0104 = 83
    }
}
