/*
 * A user profile with lowercase property names: openid, unionid, nickname, headimgurl, sex, an
 * optional subscribe value, subscribe_time as a long, and a mobile number.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class mp_userinfo
    {
        public int id { get; set; }
        public string openid { get; set; }
        public string nickname { get; set; }
        public string headimgurl { get; set; }
        public int? subscribe { get; set; }
        public int sex { get; set; }
        public string unionid { get; set; }
        public long subscribe_time { get; set; }
        public string mobilenumber { get; set; }
    }
}
