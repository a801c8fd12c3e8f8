/*
 * Checks that MockChannel, used through IChannel2, reports success on both send methods without
 * sending anything.
 */
using ShortMessage.Web.Channels;
using Xunit;

namespace HeadHunter.Tests
{
    public class ChannelsTests
    {
        [Fact]
        public void MockChannelAcceptsEveryMessageWithoutSending()
        {
            IChannel2 channel = new MockChannel();
            Assert.Equal("1", channel.SendMessage(new[] { "13800000000" }, "hello"));
            var result = channel.SendMessage2(new[] { "13800000000" }, "hello");
            Assert.True(result.Success);
            // The extended status is empty rather than null.
            Assert.Equal(string.Empty, result.ExtStatus);
        }
    }
}
