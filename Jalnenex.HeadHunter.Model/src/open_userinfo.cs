/*
 * A user profile tied to a staff member through staffid, with isbind, a bind time and a nullable
 * unbind time describing the link.
 */
using System;


namespace Jalnenex.HeadHunter.Model
{
    public class open_userinfo
    {
        public int id { get; set; }
        public int staffid { get; set; }
        public string openid { get; set; }
        public string nickname { get; set; }
        public string headimgurl { get; set; }
        public int sex { get; set; }
        public string unionid { get; set; }
        public bool isbind { get; set; }
        public DateTime bindtime { get; set; }
        public DateTime? unbindtime { get; set; }
    }
}
