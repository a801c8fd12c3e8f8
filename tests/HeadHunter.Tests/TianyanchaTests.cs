using System;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using TianyanchaApi;
using TianyanchaApiServer;
using Xunit;

namespace HeadHunter.Tests
{
    /// <summary>The API stand-in (stubs/TianyanchaApi) on TianyanchaApi.BaseUrl, with a data file of its own.</summary>
    public sealed class TianyanchaApiFixture : IDisposable
    {
        readonly string data = Path.GetTempFileName();
        readonly ApiServer api;

        public TianyanchaApiFixture()
        {
            File.WriteAllText(data, JsonConvert.SerializeObject(new
            {
                tokens = new[] { OutsideServices.TianyanchaToken },
                companies = new object[]
                {
                    new { id = 7, companyId = 7, name = "杭州青禾网络有限公司", type = 1, legalPersonName = "周敏", regCapital = "200万人民币", estiblishTime = 1420041600000L, regStatus = "存续", creditCode = "91330100MA27X1Y2Z3" },
                    new { id = 8, companyId = 8, name = "杭州青禾教育咨询有限公司", type = 1, legalPersonName = "吴昊", regCapital = "50万人民币", estiblishTime = 1451577600000L, regStatus = "存续", creditCode = "91330100MA28A9B8C7" },
                    new { id = 9, companyId = 9, name = "宁波海岸物流有限公司", type = 1, legalPersonName = "郑凯", regCapital = "1000万人民币", estiblishTime = 1262275200000L, regStatus = "在业", creditCode = "91330200MA29D6E5F4" },
                }
            }), Encoding.UTF8);
            api = new ApiServer(OutsideServices.TianyanchaBaseUrl + "/", data);
            api.Start();
        }

        public void Dispose()
        {
            // The server is stopped before the file is deleted.
            api.Dispose();
            File.Delete(data);
        }
    }

    /// <summary>TianyanchaApiHelper against the API stand-in.</summary>
    [Collection(OutsideServices.Name)]
    public class TianyanchaTests : IClassFixture<TianyanchaApiFixture>
    {
        [Fact]
        public void SearchFindsCompaniesByPartOfTheirName()
        {
            // A fragment of a name is enough here: it matches companies 7 and 8 in file order.
            // estiblishTime comes back as a formatted date text, not milliseconds.
            var result = TianyanchaApiHelper.SearchObj("青禾");
            Assert.Equal("ok", result.state);
            Assert.Equal(2, result.total);
            Assert.Equal(new[] { "杭州青禾网络有限公司", "杭州青禾教育咨询有限公司" }, Array.ConvertAll(result.data, d => d.name));
            Assert.Equal(7, result.data[0].id);
            Assert.Equal("周敏", result.data[0].legalPersonName);
            Assert.Equal("2015-01-01", result.data[0].estiblishTime);
        }

        [Fact]
        public void BaseInfoOfACompanyByItsName()
        {
            // Base info needs the exact full name and returns estiblishTime as raw milliseconds. A
            // fragment gives a nonzero error_code and a null result instead of an exception.
            var found = TianyanchaApiHelper.GetBaseInfoByNameObj("宁波海岸物流有限公司");
            Assert.Equal(0, found.error_code);
            Assert.Equal(9, found.result.id);
            Assert.Equal("91330200MA29D6E5F4", found.result.creditCode);
            Assert.Equal(1262275200000L, found.result.estiblishTime);

            var missing = TianyanchaApiHelper.GetBaseInfoByNameObj("宁波海岸");
            Assert.NotEqual(0, missing.error_code);
            Assert.Null(missing.result);
        }
    }
}
