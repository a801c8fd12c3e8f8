/*
 * Parses the same result row as PIdInfo but checks each node, so a missing table gives a false
 * return instead of an exception, and it reduces the result cell to a bool.
 */
using System;
using HtmlAgilityPack;

namespace IdentityCardQuery {
    public class PidValidateResult {
        HtmlNode _node;

        public PidValidateResult(HtmlNode node) {

            this._node = node;
        }

        /// <summary>
        /// Leaves the node null, so Read works only on instances built with a node.
        /// </summary>
        public PidValidateResult() {
            
        }

        public string Name { get; set; }
        public string IDNumber { get; set; }
        public byte[] PhotoBytes { get; set; }
        public string PhotoUrl { get; set; }
        public bool Result { get; set; }

        public string  Message { get; set; }

        /// <summary>
        /// Fields are filled as it goes, so a false return can leave Name or IDNumber already set,
        /// and only the photo is optional.
        /// </summary>
        public bool Read() {
            var n= _node.SelectSingleNode(".//*[@id='in_rightbox']");
            if (n == null)
                return false;

            var nName = _node.SelectSingleNode(".//*[@id='in_rightbox']/div/div/table//tr/td[2]/table//tr/td/table[2]//tr[2]/td[1]");
            if (nName == null)
                return false;
            Name = nName.InnerText;
            var nId = _node.SelectSingleNode(".//*[@id='in_rightbox']/div/div/table//tr/td[2]/table//tr/td/table[2]//tr[2]/td[2]");
            if (nId == null)
                return false;
            IDNumber = nId.InnerText;

            var nResult = _node.SelectSingleNode(".//*[@id='in_rightbox']/div/div/table//tr/td[2]/table//tr/td/table[2]//tr[2]/td[3]");
            if (nResult == null)
                return false;
            // True only when the trimmed text exactly equals the fixed phrase saying that the ID
            // number and the name agree.
            Result = nResult.InnerText.Trim().Equals("身份证号与姓名一致");

            var nPhoto = _node.SelectSingleNode(".//*[@id='in_rightbox']/div/div/table//tr/td[2]/table//tr/td/table[2]//tr[2]/td[4]/img");
            if (nPhoto != null)
                PhotoUrl = nPhoto.Attributes["src"].Value;
            return true;
        }
    }
}
