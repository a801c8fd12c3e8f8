/*
 * Integer key constants; the client contract key is 1.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class IdentityKey
    {
        public const int ClientContractKey = 1;
    }
}
