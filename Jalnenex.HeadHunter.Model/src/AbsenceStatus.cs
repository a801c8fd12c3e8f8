/*
 * Byte constants for the states of an absence record, running from Undefined at 0 through
 * approval, rejection and back-approval outcomes up to 7.
 */
namespace Jalnenex.HeadHunter.Model
{
    public static class AbsenceStatus
    {

        public const byte Undefined = 0;
        public const byte New = 1;
        public const byte Approvied = 2;
        public const byte Reject = 3;
        public const byte Refused = 4;
        public const byte BackApprovalIng = 5;
        public const byte BackApproved = 6;
        public const byte BackApprovaNoPass = 7;
    }
}
