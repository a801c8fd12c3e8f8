/*
 * Exercises the web library outside IIS by building HttpContext objects by hand. A small
 * AjaxHandler subclass and the Run helper push a query string through ProcessRequest and capture
 * the body in a StringWriter. Other tests call the static helpers for data configs, formatting,
 * cookies, photos, URLs and page settings, and check SM2 and SM4 round trips. The validation tests
 * build one ValidateContext with rules on each Candidate property, including nested rules for
 * addresses. They then check which field and message come back when exactly one value is broken.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using Jalnenex.HeadHunter.Model;
using Jalnenex.HeadHunter.Web;
using Jalnenex.HeadHunter.Web.Configuration;
using Jalnenex.HeadHunter.Web.ValidateRuler;
using Jalnenex.HeadHunter.Web.ValidateRuler.RulerCollection;
using Jalnenex.HeadHunter.Web.ValidateRuler.ValidateParameter;
using Org.BouncyCastle.Asn1.GM;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities.Encoders;
using valu.ChinaEncrySM;
using Xunit;

namespace HeadHunter.Tests
{
    /// <summary>Jalnenex.HeadHunter.Web: handlers, data configs, helpers, cookies, photos, URLs, page settings, validation.</summary>
    public class WebTests
    {
        /// <summary>A handler as the web application writes them: one action per response kind.</summary>
        class ListHandler : AjaxHandler
        {
            /// <summary>
            /// The JSON test sends "JSON" and still reaches the "json" case, and a C# switch on
            /// strings is case-sensitive, so the base class passes the action in lower case. An
            /// action with no case writes nothing.
            /// </summary>
            protected override void ProcessAction(string action, HttpContext context)
            {
                switch (action)
                {
                    case "json": ResponseJson(1, new { id = 7 }); break;
                    case "jsonp": ResponseJsonp(1, "ok"); break;
                    case "html": ResponseHtml("<p>7</p>"); break;
                }
            }
        }

        /// <summary>
        /// Wraps the query in a request for list.ashx and a response that writes into output. It
        /// runs the handler synchronously and returns the context so the caller can read headers
        /// such as ContentType.
        /// </summary>
        static HttpContext Run(IHttpHandler handler, string query, StringWriter output)
        {
            var context = new HttpContext(new HttpRequest("list.ashx", "http://127.0.0.1/list.ashx", query), new HttpResponse(output));
            handler.ProcessRequest(context);
            return context;
        }

        [Fact]
        public void AjaxHandlerWritesJsonAndHtmlForTheAction()
        {
            var json = new StringWriter();
            Assert.Equal("application/json", Run(new ListHandler(), "action=JSON", json).Response.ContentType);
            // The envelope always has these five fields in this order. ResponseJson's first
            // argument lands in Status, while StatusCode and RecordCount stay 0 and Message stays
            // null.
            Assert.Equal("{\"Message\":null,\"Status\":1,\"StatusCode\":0,\"Data\":{\"id\":7},\"RecordCount\":0}", json.ToString());

            var html = new StringWriter();
            Assert.Equal("text/html", Run(new ListHandler(), "action=html", html).Response.ContentType);
            Assert.Equal("<p>7</p>", html.ToString());
        }

        [Theory]
        [InlineData("app.cb_1", "/**/app.cb_1(")]
        [InlineData("alert(1)//", "/**/(")]
        public void AjaxHandlerJsonpKeepsOnlyAPlainCallbackName(string callback, string start)
        {
            var output = new StringWriter();
            Run(new ListHandler(), "action=jsonp&jsonpcallback=" + HttpUtility.UrlEncode(callback), output);
            Assert.Equal(start + "{\"Message\":null,\"Status\":1,\"StatusCode\":0,\"Data\":\"ok\",\"RecordCount\":0})", output.ToString());
        }

        [Fact]
        public void DataConfigsGiveFileTypesAndCodeTexts()
        {
            // The extension lookup ignores case, so "PDF" matches. Unknown extensions fall back to
            // octet-stream, and a name with no extension gets the "other" icon. GetFileIcon2 also
            // accepts a path.
            Assert.Equal("application/pdf", AttachmentInfoHelper.GetFileMime("cv.PDF"));
            Assert.Equal("application/octet-stream", AttachmentInfoHelper.GetFileMime("cv.xyz"));
            Assert.Equal("icon icon-word", AttachmentInfoHelper.GetFileIcon("cv.docx"));
            Assert.Equal("icon icon-other", AttachmentInfoHelper.GetFileIcon("cv"));
            Assert.Equal("r-icon r-icon-pdf", AttachmentInfoHelper.GetFileIcon2("a/b.pdf"));
            // The same instance comes back on every read, so the configs are loaded once and
            // cached.
            Assert.Same(DataConfigManager.DataDefinitionConfigs, DataConfigManager.DataDefinitionConfigs);

            // Code lookups give an empty string for an unknown code rather than null or an
            // exception.
            Assert.Equal("北京", WebUtilities.GetLocationText("01"));
            Assert.Equal("", WebUtilities.GetIndustryText("no-such-code"));
            Assert.Equal("互联网/移动互联网/电子商务", WebUtilities.GetIndustryText("07"));
            Assert.Equal("销售经理·销售主管", WebUtilities.GetOccupationText("0102"));

            // The text is the level name followed by the MBA status in parentheses. A "0" level or
            // status contributes nothing, so two zeros give an empty string.
            Assert.Equal("本科(MBA)", WebUtilities.GetResumeEducationText(new EducationLevelInfo { EducationLevel = "3", MBAStatus = "1" }));
            Assert.Equal("硕士", WebUtilities.GetResumeEducationText(new EducationLevelInfo { EducationLevel = "2", MBAStatus = "0" }));
            Assert.Equal("(EMBA)", WebUtilities.GetResumeEducationText(new EducationLevelInfo { EducationLevel = "0", MBAStatus = "2" }));
            Assert.Equal("", WebUtilities.GetResumeEducationText(new EducationLevelInfo { EducationLevel = "0", MBAStatus = "0" }));
        }

        [Fact]
        public void WebUtilitiesFormatsNumbersTextAndPhones()
        {
            // Trailing zeros are trimmed, and the decimal point goes too when nothing is left
            // after it.
            Assert.Equal("12.5", "12.500".ConvertFloatFormat());
            Assert.Equal("3", "3.000".ConvertFloatFormat());
            // Amounts are divided by 10000 and get the 万 suffix: 200000 gives 20 and 350000 gives
            // 35. When both are zero, the supplied fallback text is returned.
            Assert.Equal("20-35万", WebUtilities.GetSalaryRangeText(200000, 350000));
            Assert.Equal("面议", WebUtilities.GetSalaryRangeText(0, 0, "面议"));
            // 125000 / 10000 = 12.5, and 0.1234 × 100 = 12.34. ToPercentFormat adds no percent
            // sign, unlike GetPrograms.
            Assert.Equal("12.5", 125000m.To10000Format());
            Assert.Equal("12.34", 0.1234m.ToPercentFormat());
            Assert.Equal("0%", WebUtilities.GetPrograms(0m, 5m));
            Assert.True(new DateTime(2020, 1, 31).IsNextMonth());
            Assert.False(WebUtilities.IsNextMonth(new DateTime(2020, 3, 31), new DateTime(2020, 3, 1)));

            // The text is HTML-encoded first and newlines become <br/> afterwards, so the inserted
            // tag itself is not encoded.
            Assert.Equal("a&lt;b&gt;<br/>c", WebUtilities.GetHtmlText("a<b>\nc"));
            // Control characters are replaced by a space, but a tab is kept.
            Assert.Equal("a b\tc", WebUtilities.ReplaceLowOrderASCIICharacters("a\u0001b\tc"));
            // The data-URI prefix is stripped before Base64 decoding. Invalid Base64 gives null
            // instead of throwing.
            Assert.Equal(new byte[] { 0, 1, 2 }, WebUtilities.GetFileBytes("data:image/png;base64,AAEC"));
            Assert.Null(WebUtilities.GetFileBytes("data:image/png;base64,@@"));

            // An 11-digit number is split 3-4-4, and other lengths are returned unchanged.
            Assert.Equal("138-1234-5678", WebUtilities.FormatPhoneNumber("13812345678"));
            Assert.Equal("1381234", WebUtilities.FormatPhoneNumber("1381234"));
        }

        [Fact]
        public void StaffStreamEncodesNamesInItsHtml()
        {
            // The manager is wrapped in strong and the other staff follow after the separator.
            // Every name is HTML-encoded, so & and angle brackets become entities.
            var staff = new StaffStream(new Staff { Name = "张三 (R&D)" }, new[] { new Staff { Name = "李四 <助理>" } });
            Assert.Equal("<strong>张三 (R&amp;D)</strong>, 李四 &lt;助理&gt;", staff.GetHtmlView(", "));
            Assert.Equal("<strong>张三 (R&amp;D)</strong>", staff.GetManagerHtmlView());
        }

        [Fact]
        public void Sm4AndSm2RoundTrip()
        {
            // With hexString false, the 16-character strings are used as their UTF-8 bytes, which
            // gives the 16-byte key and IV that SM4 requires.
            var sm4 = new SM4Utils { secretKey = "0123456789abcdef", iv = "fedcba9876543210", hexString = false };
            var cipher = sm4.Encrypt_CBC("候选人 13812345678");
            Assert.NotEqual("候选人 13812345678", cipher);
            Assert.Equal("候选人 13812345678", sm4.Decrypt_CBC(cipher));
            // The web helper reports unreadable input as "-null" instead of throwing.
            Assert.Equal("-null", WebUtilities.Decrypt_CBC("not a cipher"));

            // Makes a fresh key pair on the SM2 curve. The public key is exported as
            // uncompressed-point hex and the private scalar as hex, which are the formats SM2Utils
            // parses.
            var generator = new ECKeyPairGenerator();
            var curve = GMNamedCurves.GetByName("sm2p256v1");
            generator.Init(new ECKeyGenerationParameters(new ECDomainParameters(curve.Curve, curve.G, curve.N, curve.H), new SecureRandom()));
            var pair = generator.GenerateKeyPair();
            var publicKey = Hex.ToHexString(((ECPublicKeyParameters)pair.Public).Q.GetEncoded(false));
            var privateKey = ((ECPrivateKeyParameters)pair.Private).D.ToString(16);
            var sm2 = SM2Utils.Encrypt(publicKey, "{\"id\":7}");
            Assert.Equal("{\"id\":7}", SM2Utils.Decrypt(privateKey, sm2));
        }

        /// <summary>
        /// Uppercase hex MD5 of the UTF-8 text, so the expected sign is computed independently of
        /// the library.
        /// </summary>
        static string Md5(string text)
        {
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("X2")));
        }

        [Fact]
        public void HrContextSerializesAndClearsTheIdentityCookie()
        {
            // Settings are read before HttpContext.Current is set: outside a web host, Mono's configuration
            // system can't read them while a context is current.
            var key = HrContext.CookieKey;
            // These settings are captured here and reused after the context is cleared.
            var domain = ConfigurationManager.AppSettings["HrIdentityCookieDomain"];
            var mask = ConfigurationManager.AppSettings["StaffIdentityCookieMask"];
            var sign = WebUtilities.StaffIdentitySignBuilder;
            var request = new HttpRequest("index.aspx", "http://127.0.0.1/index.aspx", "");
            var cookie = new HttpCookie(key);
            cookie.Values["id"] = "42";
            cookie.Values["name"] = "zhou";
            request.Cookies.Add(cookie);
            // SerializeCookie and ClearCookie read HttpContext.Current, so it must be set. The
            // finally block resets it so that later tests never see this context.
            HttpContext.Current = new HttpContext(request, new HttpResponse(new StringWriter()));
            try
            {
                var text = HrContext.SerializeCookie();
                // The prefix uses a full-width colon.
                Assert.StartsWith("Cookie：", text);
                Assert.Contains("id=42", text);

                // Clearing writes a response cookie with the same name, the configured domain, no
                // values and an expiry in the past, so a browser drops it.
                HrContext.ClearCookie();
                var cleared = HttpContext.Current.Response.Cookies[key];
                Assert.Equal(domain, cleared.Domain);
                Assert.Equal(0, cleared.Values.Count);
                Assert.True(cleared.Expires < DateTime.Now);

                HttpContext.Current = new HttpContext(new HttpRequest("index.aspx", "http://127.0.0.1/index.aspx", ""), new HttpResponse(new StringWriter()));
                // With no identity cookie in the request, serialization gives an empty string.
                Assert.Equal("", HrContext.SerializeCookie());
            }
            finally
            {
                HttpContext.Current = null;
            }

            // The sign is the MD5 of the mask, a hyphen and the id; for id 42 the hashed text is
            // mask + "-42".
            Assert.Equal(Md5(mask + "-42"), sign.GetSign("42"));
        }

        [Fact]
        public void FacePhotoManagerSavesAndFindsPhotos()
        {
            // A unique folder per run, removed in finally even when an assertion fails.
            var folder = Path.Combine(Path.GetTempPath(), "facephotos-" + Guid.NewGuid().ToString("N"));
            try
            {
                // Photos are stored as the new Guid plus ".jpg" in the folder. GetById gives that
                // path and TryGetById reads its bytes, which start with the JPEG start-of-image
                // marker FF D8. An unknown id gives false and null content.
                var manager = FacePhotoManager.InitFolder(folder);
                Guid id;
                using (var image = new Bitmap(200, 100))
                    id = manager.Save(image, 92, 92, 80);

                Assert.Equal(Path.Combine(folder, id + ".jpg"), manager.GetById(id));
                byte[] content;
                Assert.True(manager.TryGetById(id, out content));
                Assert.Equal(new byte[] { 0xFF, 0xD8 }, content.Take(2).ToArray());
                Assert.False(manager.TryGetById(Guid.NewGuid(), out content));
                Assert.Null(content);
            }
            finally
            {
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void RequestHelpersBuildListUrls()
        {
            var industry = new RequestParameter2("industry", "07", true);
            var location = new RequestParameter2("location", "", true);
            var keyword = new RequestParameter2("kw", "C# dev", true);
            var page = new RequestParameter2("p", "2", true);
            var all = new[] { industry, location, keyword, page };

            var query = new RequestParameter2Helper("/jobs", all);
            // Parameters with empty values are left out, and values are URL-encoded ('#' becomes
            // %23, space becomes '+'). Excluding page leaves industry and kw, and excluding all of
            // them gives the bare path with no '?'.
            Assert.Equal("/jobs?industry=07&kw=C%23+dev", query.BuildUrlByParameterNotEquals(page));
            // The replaced value keeps its parameter's position, so location lands between
            // industry and kw. The filtered page is dropped.
            Assert.Equal("/jobs?industry=07&location=01&kw=C%23+dev", query.BuildUrlByReplaceParameterFilterPar(location, "01", new[] { page }));
            // A unique parameter is appended after all existing non-empty ones.
            Assert.Equal("/jobs?industry=07&kw=C%23+dev&p=2&sort=1", query.BuildUrlByAddUniqueParameter("sort", "1"));
            Assert.Equal("/jobs", query.BuildUrlByParameterNotEquals(all));

            var path = new RequestParStaticUrlHelper("/jobs", new[] { industry, location, page });
            // The static form writes each name directly followed by its value and joins the
            // segments with '-', leaving out the empty location. Both updates apply at once:
            // industry goes from 07 to 10 and p from 2 to 3.
            Assert.Equal("/jobs-industry10-p3", path.BuildUrlByBatchReplaceParameter(new[]
            {
                new RequestParameterUpdate { Parameter = industry, UpdateValue = "10" },
                new RequestParameterUpdate { Parameter = page, UpdateValue = "3" },
            }));
        }

        [Fact]
        public void PageSettingsAreReadFromTheConfigFile()
        {
            // Read from the app config. A missing page key gives null, while a missing attribute
            // on an existing page gives an empty string.
            var section = (PagesSection)ConfigurationManager.GetSection("pageSettings");
            var index = section.Pages["Index"];
            Assert.Equal("首页", index.Title);
            Assert.Equal("猎头,职位", index.MetaKeywords);
            Assert.Equal("", section.Pages["jobs"].MetaDescription);
            Assert.Null(section.Pages["none"]);
        }

        public class Address
        {
            public string City { get; set; }
        }

        /// <summary>Rules for the nested address, as the web application sets them up.</summary>
        public class AddressParameter : ValidataParameterBase
        {
            protected override void Init()
            {
                ValidateContext.RegisterValidateRuler("City", new ValidateRulerIsNullOrEmpty { ErrorMessage = "城市必填" });
            }
        }

        public class AddressWithCheck : Address
        {
            /// <summary>
            /// Hands this object to the parameter's rules; Candidate's address properties use this
            /// type rather than plain Address.
            /// </summary>
            public Tuple<bool, string, string> GetValidate(IValidateParameter parameter)
            {
                return parameter.GetValidate(this);
            }
        }

        public class Candidate
        {
            public string Name { get; set; }
            public string Email { get; set; }
            public string Age { get; set; }
            public string Password { get; set; }
            public string Confirm { get; set; }
            public AddressWithCheck Address { get; set; }
            public List<AddressWithCheck> Others { get; set; }
            public string Code { get; set; }
        }

        /// <summary>
        /// Every rule passes on this candidate. Name is empty rather than null because the Name
        /// case shows the required rule rejects null, while an empty string passes.
        /// </summary>
        static Candidate Valid()
        {
            return new Candidate
            {
                Name = "",
                Email = "zhou@example.com",
                Age = "30",
                Password = "p1",
                Confirm = "p1",
                Address = new AddressWithCheck { City = "杭州" },
                Others = new List<AddressWithCheck> { new AddressWithCheck { City = "宁波" } },
                Code = "A7"
            };
        }

        /// <summary>
        /// Rules run in registration order, and the first failure is returned as (false, field,
        /// message). Nested failures report the inner field "City", not "Address". The Code rule
        /// returns its function's tuple directly, message included even when it passes.
        /// </summary>
        static Tuple<bool, string, string> Check(Candidate candidate)
        {
            var nested = new AddressParameter();
            return new ValidateContext()
                .RegisterValidateRuler("Name", new ValidateRulerRequired { ErrorMessage = "姓名必填" })
                .RegisterValidateRuler("Email", new ValidateRulerIsNullOrEmpty { ErrorMessage = "邮箱必填" }, new ValidateRulerRegex(ValidatePattern.Email, "邮箱格式不对", "ok"))
                .RegisterValidateRuler("Age", new ValidateRulerNumberScope(18, 60, "年龄超出范围", "ok"))
                .RegisterValidateRuler("Confirm", new ValidateRulerCompare { CompareName = "Password", ErrorMessage = "两次密码不同" })
                .RegisterValidateRuler("Address", new ValidateRulerIsClass { ValidateParameter = nested, ErrorMessage = "地址必填" })
                .RegisterValidateRuler("Others", new ValidateRulerIsClass { ValidateParameter = nested })
                .RegisterValidateRuler("Code", new ValidateRulerSelfDefined { func = v => Tuple.Create(((string)v).StartsWith("A"), "Code", "编码须以A开头") })
                .GetValidate(candidate, null);
        }

        [Fact]
        public void ValidateContextStopsAtTheFirstFailedRule()
        {
            // When every rule passes, the result is the last rule's tuple, which for Code is
            // (true, "Code", its message). A dot in the local part of the email also passes.
            Assert.Equal(Tuple.Create(true, "Code", "编码须以A开头"), Check(Valid()));
            var dotted = Valid();
            dotted.Email = "zhou.li@example.com";
            Assert.Equal(Tuple.Create(true, "Code", "编码须以A开头"), Check(dotted));

            var cases = new List<Tuple<Action<Candidate>, string, string>>
            {
                Tuple.Create<Action<Candidate>, string, string>(c => c.Name = null, "Name", "姓名必填"),
                Tuple.Create<Action<Candidate>, string, string>(c => c.Email = "", "Email", "邮箱必填"),
                Tuple.Create<Action<Candidate>, string, string>(c => c.Email = "zhou@", "Email", "邮箱格式不对"),
                Tuple.Create<Action<Candidate>, string, string>(c => c.Age = "61", "Age", "年龄超出范围"),
                Tuple.Create<Action<Candidate>, string, string>(c => c.Age = "3.5", "Age", "年龄超出范围"),
                Tuple.Create<Action<Candidate>, string, string>(c => c.Confirm = "p2", "Confirm", "两次密码不同"),
                Tuple.Create<Action<Candidate>, string, string>(c => c.Address = null, "Address", "地址必填"),
                Tuple.Create<Action<Candidate>, string, string>(c => c.Address.City = "", "City", "城市必填"),
                Tuple.Create<Action<Candidate>, string, string>(c => c.Others.Add(new AddressWithCheck()), "City", "城市必填"),
                Tuple.Create<Action<Candidate>, string, string>(c => c.Code = "B7", "Code", "编码须以A开头"),
            };
            foreach (var item in cases)
            {
                // A fresh candidate per case, so exactly one property is broken each time.
                var candidate = Valid();
                item.Item1(candidate);
                Assert.Equal(Tuple.Create(false, item.Item2, item.Item3), Check(candidate));
            }
        }
    }
}
