/*
 * Tests GalronorOssHelper against an OSS endpoint that is a local folder. Each test gets a new
 * temporary folder, reached through a file URI with bucket "resumes", and Dispose deletes it. The
 * tests cover put and get by key, a presigned URI and its expiry, and reading bytes from a stream.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using HeadHunter.Oss;
using Xunit;

namespace HeadHunter.Tests
{
    /// <summary>GalronorOssHelper over the OSS stand-in (stubs/Aliyun.OSS), whose endpoint is a folder.</summary>
    public class OssTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "oss-" + Guid.NewGuid().ToString("N"));
        readonly GalronorOssHelper oss;

        public OssTests()
        {
            // The trailing slash makes the folder a base URI, so keys resolve inside it.
            oss = new GalronorOssHelper(new Uri(folder + "/").AbsoluteUri, "test-id", "test-secret", "resumes");
        }

        public void Dispose()
        {
            // The folder may never have been created if a test wrote no object.
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        [Fact]
        public void PutThenGetAnObjectAndAMissingKeyIsEmpty()
        {
            oss.PutObject("1001", "{\"name\":\"王小明\"}");
            Assert.Equal("{\"name\":\"王小明\"}", oss.GetObject("1001"));
            // A missing key gives an empty string, not null.
            Assert.Equal(string.Empty, oss.GetObject("1002"));
        }

        [Fact]
        public void PresignedUriReachesTheStoredObjectForAnHour()
        {
            oss.PutObject("1001", "{\"id\":1001}");
            // The object put under key "1001" is found at the path resumes/youben/1001.json.
            var uri = oss.GetUri("resumes/youben/1001.json");
            Assert.Equal("{\"id\":1001}", File.ReadAllText(uri.LocalPath));
            // The query string is split into name/value pairs and unescaped; Expires is in Unix
            // seconds and must fall 59 to 61 minutes from now.
            var query = uri.Query.TrimStart('?').Split('&').Select(p => p.Split('=')).ToDictionary(p => p[0], p => Uri.UnescapeDataString(p[1]));
            var expires = DateTimeOffset.FromUnixTimeSeconds(long.Parse(query["Expires"]));
            Assert.InRange((expires - DateTimeOffset.UtcNow).TotalMinutes, 59, 61);
            Assert.Null(oss.GetUri(""));
        }

        [Fact]
        public void GetBytesReadsAStreamUpToItsLength()
        {
            var bytes = Encoding.UTF8.GetBytes("{\"id\":1001}");
            // Exactly the given length is read, so the bytes match the input.
            Assert.Equal(bytes, oss.GetBytes(new MemoryStream(bytes), bytes.Length));
        }
    }
}
