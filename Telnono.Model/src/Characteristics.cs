/*
 * Defines two value types describing a person: a birthdate that keeps only a year and a month, and
 * an identity number that pairs a PersonalIdType with a code string. Each exposes a static
 * Undefined value.
 */
namespace Telnono.Model
{
    using System;

    /// <summary>
    /// 生日
    /// </summary>
    public struct Birthdate
    {
        /// <summary>
        /// 不提供
        /// </summary>
        public static readonly Birthdate Undefined = default(Birthdate);

        /// <summary>
        /// The day is always 1 when set through the constructor. In the default (Undefined) value
        /// it is DateTime.MinValue, which reads as year 1, month 1.
        /// </summary>
        private DateTime date;

        /// <summary>
        /// 从年月构造生日
        /// </summary>
        /// <param name="year">年份</param>
        /// <param name="month">月份</param>
        public Birthdate(int year, int month)
        {
            // DateTime throws ArgumentOutOfRangeException for a month outside 1–12 or a year
            // outside 1–9999.
            date = new DateTime(year, month, 1);
        }

        /// <summary>
        /// 从字符串构造
        /// </summary>
        /// <param name="year">年份</param>
        /// <param name="month">月份</param>
        public static Birthdate FromString(string year, string month)
        {
            // A null string converts to 0, which the DateTime constructor then rejects.
            // Non-numeric text throws FormatException.
            return new Birthdate(
                Convert.ToInt32(year),
                Convert.ToInt32(month)
                );
        }

        /// <summary>
        /// 年
        /// </summary>
        public int Year
        {
            get { return date.Year; }
        }

        /// <summary>
        /// 月
        /// </summary>
        public int Month
        {
            get { return date.Month; }
        }

        /// <summary>
        /// 返回该对象的等价字符串表示形式
        /// </summary>
        public override string ToString()
        {
            // For example, new Birthdate(1990, 3) gives "1990-03".
            return date.ToString("yyyy-MM");
        }
    }

    /// <summary>
    /// 身份证号
    /// </summary>
    public struct PersonalId
    {
        private PersonalIdType type;
        private string code;

        public static readonly PersonalId
            Undefined = new PersonalId(PersonalIdType.Undefined, string.Empty);

        public PersonalId(PersonalIdType type, string code)
        {
            this.type = type;
            this.code = code;
        }

        public PersonalIdType Type
        {
            get { return type; }
        }

        public string Code
        {
            // A default-initialised struct has a null code, so this returns an empty string
            // instead.
            get { return code == null ? string.Empty : code; }
        }

        public override string ToString()
        {
            // ValueType.Equals compares both fields, so this matches only when the type is
            // Undefined and the code is the empty string.
            if (Equals(PersonalId.Undefined))
                return type.ToString();
            else
                return String.Format("{0}({1})",
                                     code, type);
        }
    }
}
