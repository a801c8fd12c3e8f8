/*
 * Pairs a block of generated AI text with the integer id of the ClientAIContentRecord it belongs
 * to.
 */
using Newtonsoft.Json;

namespace Jalnenex.HeadHunter.Model
{
    public class ClientAIContentDetailRecord
    {
        public int ClientAIContentRecordId
        {
            get;
            set;
        }

        public string AIContent
        {
            get;
            set;
        }
    }
}
