/*
 * Exercises the mail API connector against a MailApiServer started per test, which records each
 * request's headers. Sending must carry the bearer access token, the customer id and the optional
 * authorization token, and return batch and per-message references. The overview must list one
 * entry per recipient, for the asking customer only. A message with no recipients must be retried
 * and then raise the server's error.
 */
using System;
using System.Linq;
using System.Net.Mail;
using System.Threading.Tasks;
using Dornera.API.Mail.Connector;
using Dornera.API.Mail.Connector.Models;
using MailApiStandIn;
using Xunit;

namespace Dornera.API.Mail.Connector.Tests
{
    public class FSMailApiConnectorTests
    {
        private static ApiMailMessage Message(params string[] to)
        {
            var mail = new MailMessage { From = new MailAddress("office@example.test", "Office"), Subject = "Meeting", Body = "Agenda" };
            foreach (var address in to)
            {
                mail.To.Add(address);
            }

            return new ApiMailMessage(mail);
        }

        [Fact]
        public async Task SendNew_PostsAuthorizedAndReadsTheReferences()
        {
            using var server = new MailApiServer();

            // The fourth argument bounds the attempts: 1 here gives one recorded request, and 2 in
            // the last test gives two.
            var response = await new FSMailApiConnector(server.BaseUri, "customer-1").SendNew("access-1", Message("owner@example.test"), 30, 1, "auth-1");

            // The single message's reference is the batch reference plus -0.
            Assert.Equal(response.Reference + "-0", response.Messages.Single().Reference);
            var headers = server.RequestHeaders.Single();
            Assert.Equal("Bearer access-1", headers["Authorization"]);
            Assert.Equal("customer-1", headers["fs-customer-id"]);
            Assert.Equal("auth-1", headers["token-for-fs-authorization"]);
        }

        [Fact]
        public async Task GetOverview_ListsWhatThisCustomerSent()
        {
            using var server = new MailApiServer();
            await new FSMailApiConnector(server.BaseUri, "customer-1").SendNew("access-1", Message("owner@example.test", "board@example.test"), 30, 1);
            await new FSMailApiConnector(server.BaseUri, "customer-2").SendNew("access-2", Message("other@example.test"), 30, 1);

            var overview = await new FSMailApiConnector(server.BaseUri, "customer-1").GetOverview("access-1", 1, false);
            // The true flag requests the error overview, which stays empty because every send
            // succeeded.
            var errors = await new FSMailApiConnector(server.BaseUri, "customer-1").GetOverview("access-1", 1, true);

            Assert.Equal(new[] { "owner@example.test", "board@example.test" }, overview.Messages.Select(m => m.Email));
            Assert.All(overview.Messages, m => Assert.Equal(("office@example.test", "Meeting"), (m.Sender, m.Subject)));
            Assert.Empty(errors.Messages);
        }

        [Fact]
        public async Task SendNew_RetriesThenThrowsTheApiError()
        {
            using var server = new MailApiServer();

            var ex = await Assert.ThrowsAsync<Exception>(() => new FSMailApiConnector(server.BaseUri, "customer-1").SendNew("access-1", Message(), 30, 2));

            // The connector prefixes the server's message with API Failed and a newline.
            Assert.Equal("API Failed:\nThe message has no recipients.", ex.Message);
            Assert.Equal(2, server.RequestHeaders.Count);
        }
    }
}
