/*
 * Wraps an occupation code: FromString checks it against MetaDataHelper.OccupationDefinition, and
 * GetDescription reads its text from that same table.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Jalnenex.HeadHunter.Model
{
        public class OccupationDataDefinition : DataDefinition<OccupationDataDefinition>
        {
            /// <summary>
            /// Unlike the readonly None fields of the other definition classes, this one is
            /// assignable, and a new value is seen by every later reader.
            /// </summary>
            public static string None = "00";   //Occupation为空的时候给个默认值“00”

            public static OccupationDataDefinition FromString(string code)
            {
                if (code == null || !MetaDataHelper.OccupationDefinition.ContainsKey(code))
                {
                    throw new ArgumentOutOfRangeException("code", code, "指定的代码未定义");
                }

                return new OccupationDataDefinition(code);
            }
            public OccupationDataDefinition()
            {

            }
            public OccupationDataDefinition(string code) : base(code) { }
            public override string GetDescription()
            {
                return MetaDataHelper.GetValueOrNull(MetaDataHelper.OccupationDefinition, Value);
            }
        }
    }
