/*
 * Maps the update-format user info lines to a WorkStatus by exact dictionary lookup. Lines are
 * checked in order, and the first one that is a key of TextDictHelper.WorkStatusDict decides the
 * result; otherwise the result is null.
 */
using HtmlAgilityPack;
using Caldalio.Model;

namespace Caldalio.ResumeParsers.CaldalioUpdate
{
    public class CurrentWorkStatusParser
    {
        private HtmlNode docNode;

        public CurrentWorkStatusParser(HtmlNode docNode)
        {
            this.docNode = docNode;
        }

        public WorkStatus ParseCurrentWorkStatus()
        {
            var userInfo = new UserInfo().GetUpdateUserInfo(docNode, true);
            if (userInfo == null || userInfo.Count == 0)
            {
                return null;
            }
            foreach (var item in userInfo)
            {
                if (TextDictHelper.WorkStatusDict.ContainsKey(item))
                {
                    return TextDictHelper.WorkStatusDict[item];
                }
            }

            return null;
        }
    }
}
