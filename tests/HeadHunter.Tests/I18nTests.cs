/*
 * Checks that Singletoni18n translates through the catalogue that
 * InternationalizationLanguage.LoadLanguageMo last loaded, and formats placeholders after
 * translating. The loaded language is process-wide state, so each test loads English first instead
 * of relying on test order.
 */
using HeadHunter.i18nLibrary;
using Xunit;

namespace HeadHunter.Tests
{
    public class I18nTests
    {
        [Fact]
        public void GetStringTranslatesThroughTheLoadedCatalogueAndSwitchesLanguageAndBack()
        {
            var i18n = Singletoni18n.GetInstance();

            InternationalizationLanguage.LoadLanguageMo(Language.En);
            Assert.False(i18n.IsChinese());
            Assert.Equal("Default SMS channel", i18n.GetString("默认短信发送通道"));
            // The key is translated first and then formatted, so the arguments fill the English
            // pattern.
            Assert.Equal("Work experience #2: is missing", i18n.GetString("工作经历第{0}条{1}", 2, "is missing"));

            InternationalizationLanguage.LoadLanguageMo(Language.Zh);
            Assert.True(i18n.IsChinese());
            Assert.Equal("默认短信发送通道", i18n.GetString("默认短信发送通道"));
            Assert.Equal("工作经历第2条缺失", i18n.GetString("工作经历第{0}条{1}", 2, "缺失"));

            InternationalizationLanguage.LoadLanguageMo(Language.En);
            // Switching back to English works again after Chinese was loaded.
            Assert.Equal("Send through SMS channel 1", i18n.GetString("使用短信通道1发送"));
        }

        [Fact]
        public void UnknownOrEmptyLanguageKeepsTheActiveOneAndUntranslatedTextPassesThrough()
        {
            var i18n = Singletoni18n.GetInstance();
            InternationalizationLanguage.LoadLanguageMo(Language.En);

            // "fr", an empty string and null are all ignored, so English stays active.
            InternationalizationLanguage.LoadLanguageMo("fr");
            InternationalizationLanguage.LoadLanguageMo("");
            InternationalizationLanguage.LoadLanguageMo(null);

            Assert.False(i18n.IsChinese());
            Assert.Equal("Fixed amount of 500 yuan", i18n.GetString("按定额{0}元", 500));
            // Text missing from the catalogue comes back unchanged, with its placeholder left in
            // place because no arguments are given.
            Assert.Equal("未译文本{0}", i18n.GetString("未译文本{0}"));
        }
    }
}
