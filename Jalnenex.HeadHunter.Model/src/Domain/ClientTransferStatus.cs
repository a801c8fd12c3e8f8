/*
 * Three integer codes, 0 through 2, naming the states of a client transfer.
 */
namespace Jalnenex.HeadHunter.Model.Domain
{
    public class ClientTransferStatus
    {
        public const int None = 0;

        public const int FromManual = 1;

        public const int FromPublicClient = 2;
    }
}
