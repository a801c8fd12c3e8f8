/*
 * Implements both channel interfaces by returning fixed success results without sending anything.
 */
using ShortMessage.Web.Channels;

namespace ShortMessage.Web.Channels {

    /// <summary>
    /// 空通道（单元测试用）
    /// </summary>
    public class MockChannel :IChannel,IChannel2
    {
        public string SendMessage(string[] numbers, string content)
        {
            // Same value for any input, including null or empty numbers.
            return "1";
        }

        public ActionResult SendMessage2(string[] numbers, string content)
        {
 	        return new ActionResult()
             {
                 Success = true,
                  ExtStatus= string.Empty
             };
        }
    }
}
