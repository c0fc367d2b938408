using System;
using System.Linq;
using System.Net.Mail;
using System.Threading.Tasks;
using MailApiStandIn;
using Wellevel.API.Messages;
using Wellevel.API.Messages.Data;
using Xunit;

namespace Wellevel.API.Tests
{
    public class MessageApiConnectorTests
    {
        [Fact]
        public async Task SendNew_PostsTheMessageAndReadsOneReferencePerRecipient()
        {
            using var server = new MailApiServer();
            var mail = new MailMessage(new MailAddress("office@example.test", "Office"), new MailAddress("owner@example.test")) { Subject = "Meeting" };
            mail.CC.Add("board@example.test");

            var response = await new MessageApiConnector(server.BaseUri, "customer-1").SendNew(new ApiMailMessage(mail));

            Assert.False(string.IsNullOrEmpty(response.Reference));
            // The order shows the To address first, followed by the CC address.
            Assert.Equal(new[] { "owner@example.test", "board@example.test" }, response.Messages.Select(m => m.Email));
            Assert.Equal("customer-1", server.RequestHeaders.Single()["customer_guid"]);
        }

        [Fact]
        public async Task SendNew_ThrowsTheApiErrorMessage_WhenTheApiRefuses()
        {
            using var server = new MailApiServer();
            var mail = new MailMessage { From = new MailAddress("office@example.test"), Subject = "Meeting" };

            // With retryCount 2 the server records exactly two requests, so the count covers all
            // attempts rather than extra retries.
            var ex = await Assert.ThrowsAsync<Exception>(() => new MessageApiConnector(server.BaseUri, "customer-1").SendNew(new ApiMailMessage(mail), retryCount: 2));

            // The thrown message is "API Failed:", a newline, and the text the server gave for its
            // refusal.
            Assert.Equal("API Failed:\nThe message has no recipients.", ex.Message);
            Assert.Equal(2, server.RequestHeaders.Count);
        }
    }
}
