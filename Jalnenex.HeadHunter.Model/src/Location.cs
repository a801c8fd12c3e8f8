/*
 * Pairs a location code, checked against MetaDataHelper.LocationDefinition by FromString, with row
 * fields Id, Quanpin, Shoupin, ParentId and Text.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Jalnenex.HeadHunter.Model
{
    public class Location : DataDefinition<Location>
    {
        public string Id { get; set; }
        public string Quanpin { get; set; }
        public string Shoupin { get; set; }
        public string ParentId { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// None is "00", which FromString accepts only if the definition table contains it.
        /// </summary>
        public static readonly string None = "00";   //不限地区

        public static Location FromString(string code)
        {
            if (code == null || !MetaDataHelper.LocationDefinition.ContainsKey(code))
            {
                throw new ArgumentOutOfRangeException("code", code, "指定的代码未定义");
            }

            return new Location(code);
        }

        public Location()
        {

        }
        
        public Location(string code) : base(code) { }

        public override string GetDescription()
        {
            // The lookup uses the inherited Value, not the Id property, so the two can differ.
            return MetaDataHelper.GetValueOrNull(MetaDataHelper.LocationDefinition, this.Value);
        }
    }
}
