/*
 * Contracts for sending one text to many numbers; the derived one adds a send returning success
 * and ExtStatus.
 */
using System;

namespace ShortMessage.Web.Channels
{
    public class ActionResult
    {
        public bool Success { get; set; }
        public string ExtStatus { get; set; }
    }

    public interface IChannel
    {
        String SendMessage(String[] numbers, String content);
    }

    public interface IChannel2 : IChannel
    {
        ActionResult SendMessage2(String[] numbers, String content);
    }
}
