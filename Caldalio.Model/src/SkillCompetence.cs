/*
 * One skill with a name and an integer degree.
 */
namespace Caldalio.Model
{
    /// <summary>
    /// 专业技能：名称和掌握程度（语言掌握程度的编码）
    /// </summary>
    public class SkillCompetence
    {
        public string SkillName { get; set; }
        public int Degree { get; set; }
    }
}
