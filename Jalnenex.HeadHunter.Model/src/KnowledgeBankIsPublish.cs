/*
 * Int flags for publish state where Yes is 0 and No is 1, the reverse of WorkOrderIsVerify.
 */
namespace Jalnenex.HeadHunter.Model
{
    public static class KnowledgeBankIsPublish
    {
        public const int Yes = 0;
        public const int No = 1;
    }
}
