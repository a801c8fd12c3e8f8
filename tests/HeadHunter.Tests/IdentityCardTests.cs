using System;
using System.Configuration;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.IO;
using System.Text;
using IdentityCardQuery;
using IdentityCardSite;
using TianyanchaApi;
using Xunit;

namespace HeadHunter.Tests
{
    /// <summary>
    /// The tests of the parts that reach an outside service through a setting. Under Mono, in the test runner's
    /// AppDomain, the first use of System.Web swaps the configuration system for one that no longer sees App.config,
    /// so the settings are read, and those parts' classes set up, before these tests run anything.
    /// </summary>
    [CollectionDefinition(Name)]
    public class OutsideServices : ICollectionFixture<OutsideServices>
    {
        public const string Name = "Outside services";
        public static readonly string IdentityCardBaseUrl = ConfigurationManager.AppSettings["IdentityCardQuery.BaseUrl"];
        public static readonly string TianyanchaBaseUrl = ConfigurationManager.AppSettings["TianyanchaApi.BaseUrl"];
        public static readonly string TianyanchaToken = ConfigurationManager.AppSettings["TianyanchaApi.Token"];

        public OutsideServices()
        {
            RuntimeHelpers.RunClassConstructor(typeof(IdentityCardAgent).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(TianyanchaApiHelper).TypeHandle);
        }
    }

    /// <summary>IdentityCardAgent against the site stand-in (stubs/IdentityCardSite), started here on IdentityCardQuery.BaseUrl.</summary>
    [Collection(OutsideServices.Name)]
    public class IdentityCardTests : IDisposable
    {
        readonly string data = Path.GetTempFileName();
        readonly SiteServer site;
        string lastCaptcha;

        public IdentityCardTests()
        {
            File.WriteAllText(data, "account\tdemo\tpw1\t10\naccount\tdemo&co\tp+w=1 2\t10\nperson\t110101199003077777\t王小明\n", Encoding.UTF8);
            site = new SiteServer(OutsideServices.IdentityCardBaseUrl + "/", data);
            site.CaptchaIssued += (session, code) => lastCaptcha = code;
            site.Start();
        }

        public void Dispose()
        {
            site.Dispose();
            File.Delete(data);
        }

        [Fact]
        public void CaptchaLoginChecksAndRefusalWhenTheBalanceIsShort()
        {
            var info = IdentityCardAgent.GetValidateCodeImage();
            using (var image = new Bitmap(new MemoryStream(info.ImageBytes)))
                Assert.True(image.Width > 0);
            var agent = new IdentityCardAgent(info.SessionId);
            Assert.False(agent.CheckBalance());
            Assert.False(agent.Login("demo", "pw1", lastCaptcha == "0000" ? "1111" : "0000"));

            IdentityCardAgent.GetValidateImageRequest(info.SessionId).Close();
            Assert.True(agent.Login("demo&co", "p+w=1 2", lastCaptcha));
            IdentityCardAgent.GetValidateImageRequest(info.SessionId).Close();
            Assert.True(agent.Login("demo", "pw1", lastCaptcha));
            Assert.True(agent.CheckBalance());

            var match = agent.CheckIdentityCard("王小明", "110101199003077777");
            Assert.True(match.Result);
            Assert.Equal("王小明", match.Name);
            Assert.Equal("110101199003077777", match.IDNumber);
            Assert.NotEmpty(match.PhotoBytes);

            var mismatch = agent.CheckIdentityCard("王小华", "110101199003077777");
            Assert.False(mismatch.Result);
            Assert.Equal("王小华", mismatch.Name);
            Assert.Null(mismatch.PhotoBytes);

            // Two checks at 5 have spent the balance of 10.
            Assert.False(agent.CheckBalance());
            var refused = agent.CheckIdentityCard("王小明", "110101199003077777");
            Assert.False(refused.Result);
            Assert.Null(refused.Name);
            Assert.Equal("无法读取数据，请检查Dom结构！", refused.Message);
        }
    }
}
