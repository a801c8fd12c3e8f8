/*
 * Immutable dictionary entry whose three strings are fixed by the constructor. ParentCode links an
 * entry to its parent's Code for tree lookups.
 */
namespace Telnono.Common
{
    /// <summary>
    /// 一条字典数据（地区、职位类别等）：编码、上级编码、名称。顶级数据的上级编码为 "0"。
    /// </summary>
    public class DataInfo
    {
        public DataInfo(string code, string parentCode, string name)
        {
            Code = code;
            ParentCode = parentCode;
            Name = name;
        }

        public string Code { get; private set; }

        public string ParentCode { get; private set; }

        public string Name { get; private set; }
    }
}
