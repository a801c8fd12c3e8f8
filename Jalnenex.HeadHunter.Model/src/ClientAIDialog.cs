/*
 * Plain record linking a staff member to a client through their integer ids.
 */
using Newtonsoft.Json;

namespace Jalnenex.HeadHunter.Model
{
    public class ClientAIDialog
    {
        public int Id
        {
            get;
            set;
        }

        public int StaffId
        {
            get;
            set;
        }
        public int ClientId
        {
            get;
            set;
        }

        /// <summary>
        /// CreateDate is an int, not a DateTime, so its unit is whatever the writer chose.
        /// </summary>
        public int CreateDate
        {
            get;
            set;
        }
    }
}
