/*
 * Int codes for a knowledge-bank vote, with Up as 0 and Down as 1.
 */
namespace Jalnenex.HeadHunter.Model
{
    public static class KnowledgeBankDigg
    {
        public const int Up = 0;
        public const int Down = 1;
    }
}
