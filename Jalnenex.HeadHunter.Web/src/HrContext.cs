/*
 * Provides helpers for the HR identity cookie, whose name, domain and auth mask come from
 * appSettings. SerializeCookie and SerializerRequests render that cookie or the posted form as
 * JSON text. ClearCookie makes the browser drop the cookie, and GetAuthCode derives an MD5 hash
 * from an id and the mask. All static members act on HttpContext.Current, so they need a live
 * request.
 */
using System;
using System.Data.SqlClient;
using System.Security.Principal;
using System.Web;
using Newtonsoft.Json;
using Jalnenex.HeadHunter.FrameWork;
using System.Configuration;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Web
{
    public class HrContext : IDisposable
    {


        public static readonly string CookieKey = ConfigurationManager.AppSettings["HrIdentityCookieKey"];
        private static readonly string CookieDomain = ConfigurationManager.AppSettings["HrIdentityCookieDomain"];
        private static readonly string CookieAuthMask = ConfigurationManager.AppSettings["HrIdentityCookieMask"];
        private static readonly string ContextItemKey = ConfigurationManager.AppSettings["HrContextKey"];


        private static readonly string IdKey = "id";
        private static readonly string NameKey = "name";
        private static string AuthKey = "auth";

        public HrContext()
        {


        }

        public static string SerializeCookie()
        {
            var cookieInRequest = HttpContext.Current.Request.Cookies;
            if (cookieInRequest == null || cookieInRequest.Count == 0)
                return string.Empty;

            var cookie = cookieInRequest[CookieKey];
            // If the request has cookies but not this one, the serialized part is "null".
            return "Cookie：" + JsonConvert.SerializeObject(cookie);
        }

        public static string SerializerRequests()
        {
            var request = HttpContext.Current.Request.Form;
            // An empty string means no form fields were posted.
            if (request == null || request.Count == 0)
                return string.Empty;
            else
                return "Form:" + JsonConvert.SerializeObject(request);
        }

        public static void ClearCookie()
        {
            var cookie = HttpContext.Current.Request.Cookies[CookieKey];
            if (cookie == null) return;
            cookie.Values.Remove(IdKey);
            cookie.Values.Remove(AuthKey);
            cookie.Values.Remove(NameKey);
            // The domain is set to the configured one so that the expired cookie replaces the one
            // the browser holds for that domain.
            cookie.Domain = CookieDomain;
            cookie.Values.Clear();
            // A past expiry tells the browser to delete the cookie once the response carries it.
            cookie.Expires = DateTime.Now.AddDays(-1);
            HttpContext.Current.Response.Cookies.Add(cookie);
        }



        private static string GetAuthCode(int id)
        {
            return GetAuthCode(id.ToString());
        }

        private static string GetAuthCode(string id)
        {
            // For id 42 the hashed input is "42-" followed by the mask.
            return (id + "-" + CookieAuthMask).GetHashMd5();
        }

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
    }
}
