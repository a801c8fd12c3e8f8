/*
 * Pairs a parameter with a new value; GetNewParameter builds the replacement and keeps the
 * original Key.
 */
namespace Jalnenex.HeadHunter.Web
{
    public class RequestParameterUpdate
    {
        public RequestParameter2 Parameter { get; set; }
        public string UpdateValue { get; set; }
        public RequestParameter2 GetNewParameter()
        {
            return new RequestParameter2(Parameter.Key, UpdateValue, true);
        }
    }
}
