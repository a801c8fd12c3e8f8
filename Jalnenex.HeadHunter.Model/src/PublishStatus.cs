/*
 * Enum of a publication's state, where 0 means terminated and 1 means publishing, so an unset
 * value of 0 reads as terminated.
 */
using System.ComponentModel;

namespace Jalnenex.HeadHunter.Model
{
    public enum PublishStatus
    {
        /// <summary>
        ///  终止
        /// </summary>
        [Description("终止")]
        Cancel = 0,

        /// <summary>
        ///  发布中
        /// </summary>
        [Description("发布中")]
        Publish = 1,
    }
}
