/*
 * Defines the JSON envelope the handlers send, holding status, status code, message, data and
 * record count; subclasses add Count or Version. ToStringify serializes the whole object with
 * Json.NET, including any subclass properties.
 */
using Newtonsoft.Json;

namespace Jalnenex.HeadHunter.Web
{
    public class JsonResponse2 : JsonResponse
    {
        public object Count { get; set; }
    }

    public class JsonResponseWithVersion : JsonResponse
    {
        public string Version { get; set; }
    }

    public class JsonResponse
    {
        public virtual string Message { get; set; }

        public virtual int Status { get; set; }

        public virtual int StatusCode { get; set; }

        public virtual object Data { get; set; }

        public virtual int RecordCount { get; set; }

        public static JsonResponse Create(int status, object data)
        {
            return new JsonResponse { Status = status, Data = data };
        }

        public static JsonResponse Create(int status, int statusCode, object data)
        {
            return new JsonResponse { Status = status, StatusCode = statusCode, Data = data };
        }

        public string ToStringify(JsonConverter converters)
        {
            // Wraps the single converter in an array for the Json.NET overload.
            return JsonConvert.SerializeObject(this, new JsonConverter[] { converters });
        }

        public string ToStringify()
        {
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// One shared instance whose Status always reads 0 and Data always reads null, and setting
        /// either is ignored. Message, StatusCode and RecordCount stay settable, and any change to
        /// them is seen by every user of the instance.
        /// </summary>
        public static readonly JsonResponse Default = DefaultJsonResponse.Instance;

        private class DefaultJsonResponse : JsonResponse
        {
            public override int Status
            {
                get { return 0; }
                set { }
            }

            public override object Data
            {
                get { return null; }
                set { }
            }

            public static readonly DefaultJsonResponse Instance = new DefaultJsonResponse();
        }
    }
}
