/*
 * Scrapes one result row from a parsed page into four strings: Name, IDNumber and Result take the
 * raw InnerText of the first three cells, and PhotoUrl takes the src of the image in the fourth.
 */
using HtmlAgilityPack;

namespace IdentityCardQuery {
    public class PIdInfo {
        HtmlNode _node;

        public PIdInfo(HtmlNode node) {
            this._node = node;
        }
        public string Name { get; set; }
        public string IDNumber { get; set; }
        public string Result { get; set; }

        public string PhotoUrl { get; set; }

        /// <summary>
        /// Must be called before the properties are read, and any missing node makes it throw
        /// rather than return.
        /// </summary>
        public void Init() {
            Name = _node.SelectSingleNode(".//*[@id='in_rightbox']/div/div/table//tr/td[2]/table//tr/td/table[2]//tr[2]/td[1]").InnerText;
            IDNumber = _node.SelectSingleNode(".//*[@id='in_rightbox']/div/div/table//tr/td[2]/table//tr/td/table[2]//tr[2]/td[2]").InnerText;
            Result = _node.SelectSingleNode(".//*[@id='in_rightbox']/div/div/table//tr/td[2]/table//tr/td/table[2]//tr[2]/td[3]").InnerText;
            PhotoUrl = _node.SelectSingleNode(".//*[@id='in_rightbox']/div/div/table//tr/td[2]/table//tr/td/table[2]//tr[2]/td[4]/img").Attributes["src"].Value;
        }
    }
}
