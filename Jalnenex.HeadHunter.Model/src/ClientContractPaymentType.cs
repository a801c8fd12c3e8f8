/*
 * Int constants for how a client contract is paid, with 0 meaning undefined.
 */
namespace Jalnenex.HeadHunter.Model
{
    public static class ClientContractPaymentType
    {
        public const int Undefined = 0;
        public const int Ratio = 1;
        public const int Fixed = 2;
    }
}
