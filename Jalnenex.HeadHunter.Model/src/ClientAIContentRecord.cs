/*
 * Plain record of one AI content entry for a client, keyed by its own Id and by ClientId, with
 * type and model codes.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Jalnenex.HeadHunter.Model
{
    public class ClientAIContentRecord
    {
        public int Id
        {
            get;
            set;
        }

        public int ClientId
        {
            get;
            set;
        }
        public int TypeId
        {
            get;
            set;
        }
        /// <summary>
        /// CreateDate is a long, not a DateTime, so every writer and reader must agree on how time
        /// is encoded in it.
        /// </summary>
        public long CreateDate
        {
            get;
            set;
        }
        public int ModelType
        {
            get;
            set;
        }
    }
}
