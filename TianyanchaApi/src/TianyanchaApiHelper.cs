/*
 * Wraps two GET calls to a company-data web API: a keyword search and a registration-info lookup
 * by company name. Each public method URL-encodes the name into a query string and passes it to
 * HttpGet with the configured token, which returns the raw UTF-8 body. The Obj variants turn that
 * body into the nested result classes with Json.NET. The base address and token are read from
 * appSettings once, when the type is first initialized.
 */
using System;
using Newtonsoft.Json;
using System.Net;
using System.IO;
using System.Text;
using System.Web;

namespace TianyanchaApi
{
	public class TianyanchaApiHelper
	{
		// The API's base address and token: appSettings TianyanchaApi.BaseUrl and TianyanchaApi.Token.
		private static readonly string BaseUrl = System.Configuration.ConfigurationManager.AppSettings["TianyanchaApi.BaseUrl"] ?? "https://open.api.tianyancha.com";
		/// <summary>
		/// Static initializers run in textual order, so BaseUrl must stay declared above every URL
		/// built from it.
		/// </summary>
		private static readonly string SearchUrl = BaseUrl + "/services/v3/newopen/searchV2.json";
		private static readonly string Key = System.Configuration.ConfigurationManager.AppSettings["TianyanchaApi.Token"] ?? "YOUR_API_TOKEN";
		// 获取企业工商信息
		private static readonly string GetBaseInfoUrl = BaseUrl + "/services/v3/newopen/baseinfo.json";
		public static string Search(string name)
		{
			// UrlEncode turns a space into "+", so "a b" is sent as word=a+b.
			return HttpGet(SearchUrl, String.Format("word={0}", HttpUtility.UrlEncode(name)), Key);
		}
		public class SearchResult
		{
			public string state;
			public string message;
			public int totalPage;
			public int humanCount;
			public int companyCount;
			/// <summary>
			/// Nullable, so a JSON null or a missing total deserializes to null rather than
			/// failing.
			/// </summary>
			public int? total;
			public SearchResultData[] data;
		}
		public class SearchResultData
		{
			public long id;
			public string name;
			public int? type;
			public string matchType;
			public string legalPersonName;
			public string estiblishTime;
			public string regCapital;
		}
		public static SearchResult SearchObj(string name)
		{
			return JsonConvert.DeserializeObject<SearchResult>(Search(name));
		}

		public static string GetBaseInfoByName(string name)
		{
			return HttpGet(GetBaseInfoUrl, String.Format("name={0}", HttpUtility.UrlEncode(name)), Key);
		}

		public class BaseInfoResult
		{
			public long updatetime;
			public long fromTime;
			public int type;
			public int categoryScore;
			public long id;
			public string regNumber;
			public int percentileScore;
			public string regCapital;
			public string regInstitute;
			public string name;
			public string regLocation;
			public string industry;
			public long approvedTime;
			public string orgApprovedInstitute;
			public string businessScope;
			public string orgNumber;
			public long estiblishTime;
			public string regStatus;
			public string legalPersonName;
			public long toTime;
			public long legalPersonId;
			public string sourceFlag;
			public string actualCapital;
			public int flag;
			public string correctCompanyId;
			public string companyOrgType;
			/// <summary>
			/// The @ escapes the C# keyword so the field still binds to the JSON key "base".
			/// </summary>
			public string @base;
			public long updateTimes;
			public int companyType;
			public string creditCode;
			public long companyId;
		}
		public class BaseInfoResponse
		{
			public int error_code;
			public string reason;
			public BaseInfoResult result;
		}
		/// <summary>
		/// 获取企业工商信息
		/// </summary>
		public static BaseInfoResponse GetBaseInfoByNameObj(string name)
		{
			return JsonConvert.DeserializeObject<BaseInfoResponse>(GetBaseInfoByName(name));
		}
		public static string HttpGet(string Url, string postDataStr, string key)
		{
			// An empty query string adds no "?", so ("u", "word=x") gives "u?word=x" but ("u", "")
			// gives just "u".
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url + (postDataStr == "" ? "" : "?") + postDataStr);
			request.Method = "GET";
			request.ContentType = "text/html;charset=UTF-8";
			request.Headers.Add("Authorization", key);
			// GetResponse throws WebException for 4xx and 5xx statuses, so those never reach the
			// reader.
			using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
			{
				using (Stream myResponseStream = response.GetResponseStream())
				{
					using (StreamReader myStreamReader = new StreamReader(myResponseStream, Encoding.GetEncoding("utf-8")))
					{
						string retString = myStreamReader.ReadToEnd();
						myStreamReader.Close();
						myResponseStream.Close();
						return retString;
					}
				}
			}
		}
	}
}
