/*
 * Contract sign type codes, with paper as 0 and electronic as 1.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ClientContractSignType
    {
        public const int Paper = 0; //纸质版
        public const int Electronic = 1; //电子版
    }
}
