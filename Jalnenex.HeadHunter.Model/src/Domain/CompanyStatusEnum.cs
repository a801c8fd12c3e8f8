/*
 * Enum of a company's state (enabled, disabled or suspended), numbered from 1, with Description
 * labels for display.
 */
using System.ComponentModel;

namespace Jalnenex.HeadHunter.Model.Domain
{
    public enum CompanyStatusEnum
    {
        [Description("启用")]
        Enable = 1,
        [Description("禁用")]
        Disable = 2,
        [Description("暂停")]
        Suspend = 3,
    }
}
