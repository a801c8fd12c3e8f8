/*
 * Chooses a template by status string and fills in the staff name. "1" gives the farewell text
 * with days worked, "0" gives the welcome text, and any other value, null included, throws
 * NotSupportedException.
 */
using System;

namespace Jalnenex.HeadHunter.Model.DomainServices
{
    public static class StaffShortMessageBuilder
    {
        private const string RuzhiTemplate = "{0}，你好！欢迎加入华德人才！公司系统地址 http://staff.huade.example ，微信公众账号：华德人才猎头。祝你在公司快乐成长，步步高升。";

        private const string LizhiTemplate = "{0}，感谢你在职业生涯中曾经选择了华德人才，并与我们度过了{1}天开心的工作时光，祝福你在未来的职业道路上取得更大成就，欢迎常回家看看！";

        public static string Create(string staffStatus, DateTime entryDate, DateTime closedDate, string staffName)
        {
            if (staffStatus == "1")
            {
                // TimeSpan.Days drops partial days, so 1st 09:00 to 3rd 08:00 gives 1. A close
                // date before the entry date gives a negative value, which is shown as 0.
                var workTime = closedDate.Subtract(entryDate).Days;
                return string.Format(LizhiTemplate, staffName, (workTime > 0 ? workTime: 0));
            }

            if (staffStatus =="0")
            {
                return string.Format(RuzhiTemplate, staffName);
            }

            //其他状态不支持发送
            throw new NotSupportedException();
        }
    }
}
