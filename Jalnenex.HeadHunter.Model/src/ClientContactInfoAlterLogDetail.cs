/*
 * One field-level change inside a ClientContactInfoAlterLog, linked by AlterLogId. It keeps the
 * field's id and label with its old and new values, all as strings.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ClientContactInfoAlterLogDetail
    {
        public int Id { get; set; }
        public int AlterLogId { get; set; }
        public string AlterFileId { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public string AlterFileText { get; set; }
        /// <summary>
        /// 修改字段类型 0：文本，1：图片
        /// </summary>
        public int OperationType { get; set; }
        public virtual ClientContactInfoAlterLog ClientContactInfoAlterLog { get; set; }
    }
}
