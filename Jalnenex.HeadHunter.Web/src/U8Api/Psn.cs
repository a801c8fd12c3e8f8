/*
 * Person payload: a parent header with an array of child entries.
 */
using Jalnenex.HeadHunter.Web.U8Api;

namespace Jalnenex.HeadHunter.Web.U8Api
{
    public class Psn
    {

        public RYDAAddChildrenvo[] childrenvo { get; set; }

        public RYDAAddParentvo parentvo { get; set; }
    }
}
