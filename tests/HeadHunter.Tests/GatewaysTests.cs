/*
 * Sends messages through DefaultGateway and MandaoGateway, which write each accepted message to a
 * text file per provider in the outbox instead of contacting a provider. Each line ends with a
 * tab, the comma-joined numbers, a tab, and the text with the configured signature appended. A
 * wrong agent key is refused with "2" before anything is written. A provider failure comes back as
 * "e_" followed by the provider status, as with an empty recipient list.
 */
using System;
using System.IO;
using System.Linq;
using ShortMessage.Web.Gateways;
using Xunit;

namespace HeadHunter.Tests
{
    public class GatewaysTests
    {
        // Settings in App.config: AgentKey "local-agent-key", Signature "【HeadHunter】", the outbox App_Data/outbox.
        const string Key = "local-agent-key";

        /// <summary>
        /// Returns the newest line of the provider's outbox file under the application base
        /// directory. Earlier sends, from this run or another, stay above it.
        /// </summary>
        static string LastSent(string provider)
        {
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data/outbox", provider + ".txt");
            return File.ReadAllLines(file).Last();
        }

        [Fact]
        public void DefaultGatewaySendsOnBothChannelsWithTheSignature()
        {
            var gateway = new DefaultGateway();
            Assert.Equal("1", gateway.SendMessage(Key, new[] { "13800000001" }, "channel one"));
            // DefaultGateway writes to the emay file, and its verification codes below go to the
            // same file.
            Assert.EndsWith("\t13800000001\tchannel one【HeadHunter】", LastSent("emay"));
            Assert.Equal("1", gateway.SendVerificationCode(Key, new[] { "13800000002", "13800000003" }, "code 1234"));
            Assert.EndsWith("\t13800000002,13800000003\tcode 1234【HeadHunter】", LastSent("emay"));
        }

        [Fact]
        public void DefaultGatewayRefusesAWrongKeyAndReportsTheProviderStatus()
        {
            var gateway = new DefaultGateway();
            Assert.Equal("2", gateway.SendMessage("wrong", new[] { "13800000001" }, "x"));
            // An empty recipient list passes the key check, and the provider's -2 comes back
            // prefixed with "e_".
            Assert.Equal("e_-2", gateway.SendMessage(Key, new string[0], "x"));
        }

        [Fact]
        public void MandaoGatewaySendsWithTheMd5Password()
        {
            var gateway = new MandaoGateway();
            Assert.Equal("1", gateway.SendMessage(Key, new[] { "13900000001", "13900000002" }, "mandao"));
            Assert.EndsWith("\t13900000001,13900000002\tmandao【HeadHunter】", LastSent("mandao"));
            // SendMessage2 takes one number string and returns a response object with a numeric
            // Status instead of a string code.
            var response = gateway.SendMessage2(Key, "13900000003", "mandao two");
            Assert.Equal(1, response.Status);
            Assert.EndsWith("\t13900000003\tmandao two【HeadHunter】", LastSent("mandao"));
        }

        [Fact]
        public void MandaoGatewayRefusesAWrongKeyAndReportsTheProviderStatus()
        {
            var gateway = new MandaoGateway();
            Assert.Equal("2", gateway.SendMessage("wrong", new[] { "13900000001" }, "x"));
            Assert.Equal("e_-2", gateway.SendMessage(Key, new string[0], "x"));
            var refused = gateway.SendMessage2("wrong", "13900000001", "x");
            Assert.Equal(2, refused.Status);
            // A number string holding only a comma gives the provider's -2 in Message.
            Assert.Equal("e_-2", gateway.SendMessage2(Key, ",", "x").Message);
        }
    }
}
