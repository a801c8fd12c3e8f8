/*
 * Status codes: the main PublicClient constructor sets Youxiao, and SetToWuxiao sets Wuxiao.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class PublicClientStatus
    {
        public const int Wuxiao = 1;
        public const int Youxiao = 2;
        public PublicClientStatus() { }
    }
}
