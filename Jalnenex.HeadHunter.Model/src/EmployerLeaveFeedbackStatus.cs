/*
 * Enum for how feedback on an employee's departure was handled, with 0 meaning not yet handled.
 */
namespace Jalnenex.HeadHunter.Model
{
    public enum EmployerLeaveFeedbackStatus
    {
        //未处理
        NotHandle = 0,
        //已处理已离职
        HandleLeave = 1,
        //已处理未离职
        HandleNotLeave = 2
    }
}
