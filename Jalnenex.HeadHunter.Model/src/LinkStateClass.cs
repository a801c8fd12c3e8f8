/*
 * Maps a bool to a label, false to 开启 and true to 关闭, so a true value reads as closed.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class LinkStateClass
    {
        public static readonly Dictionary<bool, string> Dic = new Dictionary<bool, string>{
            {false,"开启"},
            {true,"关闭"}};
    }
}
