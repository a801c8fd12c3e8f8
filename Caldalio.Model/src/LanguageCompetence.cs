/*
 * One language a person knows, with separate listen-speak and read-write level codes.
 */
namespace Caldalio.Model
{
    /// <summary>
    /// 语言能力
    /// </summary>
    public class LanguageCompetence
    {
        public LanguageType Language { get; set; }
        public LanguageLevel ListenSpeakLevel { get; set; }
        public LanguageLevel ReadWriteLevel { get; set; }
    }
}
