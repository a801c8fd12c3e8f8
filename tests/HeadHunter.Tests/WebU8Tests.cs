using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Jalnenex.HeadHunter.Web.U8Api;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using U8ApiServer;
using Xunit;

namespace HeadHunter.Tests
{
    /// <summary>U8ApiContext (Jalnenex.HeadHunter.Web) against the U8 cloud API stand-in (stubs/U8Api), started here on u8capiurl.</summary>
    public class WebU8Tests : IDisposable
    {
        readonly ApiServer api = new ApiServer(ConfigurationManager.AppSettings["u8capiurl"] + "/");

        public WebU8Tests()
        {
            api.Start();
        }

        public void Dispose()
        {
            api.Dispose();
        }

        [Fact]
        public void SendDataPostsAVoucherAndReadsItsNumbers()
        {
            var result = U8ApiContext.SendData(new U8RequestParameterData
            {
                data = new GZXJFFDFFReq
                {
                    billno = "GZ-2026-12", billtype = "72", billdate = "2026-12-10", bxcorp = "C01", sfje = "8000",
                    wtfgsdetails = new List<wtfgsdetail> { new wtfgsdetail { wtfcorp = "C02", dfje = "1200" } }
                }
            });

            Assert.Equal("successful", result.Item1.status);
            Assert.Equal("GZ-2026-12", result.Item1.data.billno);
            // One voucher per company: the bxcorp company and then each wtfcorp detail, each with
            // its own voucher number.
            Assert.Equal(new[] { "C01", "C02" }, result.Item1.data.Vouchers.Select(v => v.corpno));
            Assert.Equal(2, result.Item1.data.Vouchers.Select(v => v.voucherno).Distinct().Count());
            // No path was given, yet the voucher endpoint was hit once, so the path comes from the
            // request type.
            Assert.Equal("/u8cloud/xsapi/voucher/gzff", (string)api.Received.Single()["path"]);
            Assert.Equal("8000", (string)JObject.Parse(result.Item2)["data"]["sfje"]);

            // This request carries no billtype. The failure comes back in status and errormsg
            // rather than as an exception.
            var missing = U8ApiContext.SendData(new U8RequestParameterData { data = new FYBXDReq { billno = "FY-1", billdate = "2026-12-10", bxcorp = "C01" } });
            Assert.Equal("failed", missing.Item1.status);
            Assert.Contains("billtype", missing.Item1.errormsg);
        }

        [Fact]
        public void SendDataAndSendObjectDataPostGivenJson()
        {
            // This overload takes the path and ready-made JSON. SendObjectData returns an untyped
            // result, which is a JObject here.
            var json = JsonConvert.SerializeObject(new SBJiTiReq { billno = "SB-1", billtype = "72", billdate = "2026-12-10", bxcorp = "C03" });
            var result = U8ApiContext.SendData("/u8cloud/xsapi/voucher/sbjt", json);
            Assert.Equal("C03", result.Item1.data.Vouchers.Single().corpno);

            var answer = (JObject)U8ApiContext.SendObjectData("/u8cloud/xsapi/voucher/sbjt", json.Replace("SB-1", "SB-2"));
            Assert.Equal("SB-2", (string)answer["data"]["billno"]);
        }

        [Fact]
        public void BasicArchivesDataAddsAndQueriesDepartments()
        {
            var added = JsonConvert.DeserializeObject<BMDAAddResponse>(U8ApiContext.BasicArchivesData("/archive/deptdoc/add", new BMDAAddReq
            {
                deptdoc = new[] { new Deptdoc { deptcode = "D01", deptname = "交付部", pk_corp = "C01", isuseretail = true } }
            }));
            Assert.Equal("success", added.status);
            // isuseretail is sent as true and read back as 1. The generated pk_deptdoc key is what
            // the later query by code must return.
            Assert.Equal(1, added.data.Single().isuseretail);
            var key = added.data.Single().pk_deptdoc;
            Assert.False(string.IsNullOrEmpty(key));

            var found = JsonConvert.DeserializeObject<BMDAQueryResponse>(U8ApiContext.BasicArchivesData("/archive/deptdoc/query", new BMDAQueryReq { code = "D01" }));
            Assert.Equal(1, found.data.allcount);
            Assert.Equal(key, found.data.datas.Single().pk_deptdoc);
        }
    }
}
