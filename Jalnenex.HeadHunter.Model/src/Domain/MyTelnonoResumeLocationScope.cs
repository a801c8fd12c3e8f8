/*
 * Three integer codes, 0 through 2, for a resume's location scope, with no logic beyond the
 * constants.
 */
using System.ComponentModel.DataAnnotations;

namespace Jalnenex.HeadHunter.Model.Domain
{
    /// <summary>
    /// 候选人是否在北京上海
    /// </summary>
    public class MyTelnonoResumeLocationScope
    {
        public const int None = 0;

        public const int Other = 1;

        public const int BjSh = 2;
    }
}
