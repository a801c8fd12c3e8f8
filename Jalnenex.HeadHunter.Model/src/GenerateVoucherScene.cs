namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 生成凭证场景表
    /// </summary>
    public class GenerateVoucherScene
    {

        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 主场景流水号
        /// </summary>
        public int MainNo { get; set; }
        /// <summary>
        /// 凭证场景流水号
        /// </summary>
        public int SubNo { get; set; }
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsUse { get; set; }
        /// <summary>
        /// 凭证代码（付款 102<br/>收款  101<br/>转账  103<br/>核销  104<br/>合同台账  105<br/>固收台账  106<br/>内部分摊 107<br/>采购入库  108<br/>采购返库  201<br/>调拨  202<br/>出售  203<br/>计提折旧  204<br/>维修 205<br/>报废 206 ，正常计提  207，成本中心消耗  208 ，项目消耗 209）
        /// </summary>
        public int ApplicationType { get; set; }
        /// <summary>
        /// 无票
        /// </summary>
        public bool IsNoTicket { get; set; }
        /// <summary>
        /// 场景状态（已确认 1 草稿 2 ）
        /// </summary>
        public int SceneStatus { get; set; }
        /// <summary>
        /// 冲借款
        /// </summary>
        public bool IsOffsetImprest { get; set; }
        /// <summary>
        /// 冲应收应付
        /// </summary>
        public bool IsWriteOff { get; set; }
        /// <summary>
        /// 补账是否负数或科目类型
        /// </summary>
        public int SupplementaryAccountingType { get; set; }
    }
}
