/*
 * Records that a member collected a card, linking MemberId to CardId with a creation time.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;

    public class EliteBusinessCardCollection
    {
        //Id
        public int Id { get; set; }
        //名片ID
        public int CardId { get; set; }
        //会员ID
        public int MemberId { get; set; }
        //创建时间
        public DateTime CreatTime { get; set; }
    }
}
