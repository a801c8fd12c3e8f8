/*
 * Holds one shared static list of three label/value pairs for "myself", "other colleagues" and
 * "abnormal user". The values are "1", "0" and "2", so they do not follow list order.
 */
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class AccessMasterType
    {
        public AccessMasterType()
        {

        }
        public static readonly List<LinkItemEntity> AccessMasterTypes = new List<LinkItemEntity>
                     {
                         new LinkItemEntity { Key = "我自己", Value = "1" },
                         new LinkItemEntity { Key = "其他同事", Value = "0" },
                         new LinkItemEntity { Key = "异常用户", Value = "2" }
                     };
    }
}
