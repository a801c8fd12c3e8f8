namespace Jalnenex.HeadHunter.FrameWork
{
    /// <summary>
    /// 报销发票类型
    /// </summary>
    public enum InvoiceType
    {
        /// <summary>
        /// 培训费发票
        /// </summary>
        TrainFeeInvoice = 3,
        /// <summary>
        /// 医疗发票
        /// </summary>
        MedicalInvoice = 4
    }
}
