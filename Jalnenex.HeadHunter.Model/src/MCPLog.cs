/*
 * Records one HTTP request and its response: method, path, query string, both bodies, status code,
 * client IP, user, auth method, scope, API key and error message.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class MCPLog
    {
        public int Id { get; set; }
        public System.DateTime RequestTime { get; set; }
        /// <summary>
        /// ResponseTime and DurationMs are nullable, so a row can hold a request without a recorded
        /// response time or duration. DurationMs is a long.
        /// </summary>
        public Nullable<System.DateTime> ResponseTime { get; set; }
        public string HttpMethod { get; set; }
        public string RequestPath { get; set; }
        public string QueryString { get; set; }
        public string RequestBody { get; set; }
        public int StatusCode { get; set; }
        public string ResponseBody { get; set; }
        public string ClientIp { get; set; }
        public string UserId { get; set; }
        public string UserName { get; set; }
        public string AuthMethod { get; set; }
        public string Scope { get; set; }
        public Nullable<long> DurationMs { get; set; }
        public string ErrorMessage { get; set; }
        public string ApiKey { get; set; }
    }
}
