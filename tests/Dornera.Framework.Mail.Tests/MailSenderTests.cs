/*
 * Tests the two mail senders: SmtpMailSender against LoopbackSmtpServer, and the shared
 * FSMailSender.Instance against MailApiServer, with tokens seeded directly into the static
 * TokenStore. The API class's constructor clears TokenStore and stores a valid access token for
 * the mail API audience. It then loads the API settings, so each test starts without an
 * authorization token unless it adds one. Assertions check both the returned result and what
 * reached the server: envelope lines and data for SMTP, request headers and stored messages for
 * the API.
 */
using System;
using System.Linq;
using System.Net.Mail;
using System.Threading.Tasks;
using Dornera.Framework.Mail.Extensions;
using Dornera.Framework.Mail.Models;
using Dornera.Framework.Mail.Senders;
using Dornera.Identity.Authenticator;
using Dornera.Identity.Authenticator.Stores;
using MailApiStandIn;
using Wellevel.Framework.Enums;
using Xunit;

namespace Dornera.Framework.Mail.Tests
{
    public class SmtpMailSenderTests
    {
        [Fact]
        public async Task Send_DeliversTheMailFromTheSettingsSenderWithBcc()
        {
            using var smtp = new LoopbackSmtpServer();
            var sender = new SmtpMailSender();
            sender.LoadSettings(new MailSenderSettings
            {
                SmtpServer = "127.0.0.1", SmtpPort = smtp.Port, TimeoutAmount = 10000,
                FromEmail = "office@example.test", FromName = "Office", BccEmail = "archive@example.test"
            });

            // The message's own From address is replaced: the envelope shows the settings'
            // FromEmail, and BccEmail follows the To address as a second recipient.
            var result = await sender.Send(new MailMessage("someone@example.test", "owner@example.test", "Meeting", "Agenda"), false);

            Assert.True(result.Succeeded, result.ErrorMessage);
            Assert.Equal(new[] { "MAIL FROM:<office@example.test>", "RCPT TO:<owner@example.test>", "RCPT TO:<archive@example.test>" }, smtp.Envelope);
            Assert.Contains("Subject: Meeting", await smtp.Data);
        }

        [Fact]
        public async Task Get_HasNoMailLog_AndAnswersWithAFailedResult()
        {
            // A new SmtpMailSender has no mail log to read, so Get answers with a failed result.
            Assert.False((await new SmtpMailSender().Get()).Succeeded);
        }
    }

    /// <summary>FSMailSender is one shared instance over the static TokenStore: its tests run one by one in this class.</summary>
    public class FSMailSenderApiTests : IDisposable
    {
        private const string MailAudience = "message-api.service.example", AuthAudience = "auth.service.example";
        private readonly MailApiServer _server = new MailApiServer();
        private readonly FSMailSender _sender = FSMailSender.Instance;

        public FSMailSenderApiTests()
        {
            TokenStore.Tokens.Clear();
            // The tuple's second item is the token and its third the expiry; one hour ahead keeps
            // the mail API token valid for the whole test.
            TokenStore.Tokens[MailAudience] = (null, "access-1", DateTime.Now.AddHours(1));
            _sender.TokenClient = new TokenClient();
            _sender.UseApi = true;
            _sender.LoadSettings(new MailSenderSettings { CustomerGuid = "customer-1", FromEmail = "office@example.test", FromName = "Office", MailApiUrl = _server.BaseUri.ToString() });
        }

        public void Dispose()
        {
            _server.Dispose();
        }

        [Fact]
        public async Task SendAsync_RenewsTheExpiredAuthorization_SendsThroughTheApi_AndGetAsyncReadsItBack()
        {
            // An authorization token that expired a minute ago makes SendAsync raise RefreshAuth.
            // The first request's headers then show the renewed value, sent next to the access
            // token as a Bearer Authorization header.
            TokenStore.Tokens[AuthAudience] = (null, "auth-old", DateTime.Now.AddMinutes(-1));
            RefreshAuthEventHandler refresh = () =>
            {
                TokenStore.Tokens[AuthAudience] = (null, "auth-new", DateTime.Now.AddHours(1));
                return Task.CompletedTask;
            };
            _sender.RefreshAuth += refresh;
            try
            {
                var sent = await _sender.SendAsync(new MailMessage("someone@example.test", "owner@example.test", "Meeting", "Agenda"), true);
                var overview = await _sender.GetAsync(1, false);

                Assert.True(sent.Succeeded, sent.ErrorMessage);
                Assert.Equal("owner@example.test", sent.ApiSendResponse.Messages.Single().Email);
                Assert.Equal(("auth-new", "Bearer access-1"), (_server.RequestHeaders[0]["token-for-fs-authorization"], _server.RequestHeaders[0]["Authorization"]));
                Assert.Equal(("office@example.test", "Meeting"), (overview.ApiGetResponse.Messages.Single().Sender, overview.ApiGetResponse.Messages.Single().Subject));
            }
            finally
            {
                // FSMailSender.Instance outlives this test, so the handler is removed to keep it
                // out of later tests.
                _sender.RefreshAuth -= refresh;
            }
        }

        [Fact]
        public async Task SendAsync_WithoutAuthorizationToken_FailsBeforeCallingTheApi()
        {
            // No token is stored for the authorization audience and no RefreshAuth handler is
            // attached, so the send stops with this error and MailApiServer sees no request.
            var result = await _sender.SendAsync(new MailMessage("someone@example.test", "owner@example.test", "Meeting", "Agenda"), false);

            Assert.Equal((false, "Failed to obtain access token."), (result.Succeeded, result.ErrorMessage));
            Assert.Empty(_server.RequestHeaders);
        }

        [Fact]
        public async Task SendExtension_AddsCopiesFilesAndSignature_AndSendsThroughTheSharedSender()
        {
            TokenStore.Tokens[AuthAudience] = (null, "auth-1", DateTime.Now.AddHours(1));
            var file = System.IO.Path.GetTempFileName();
            var mail = new MailMessage { Subject = "Letter", Body = "Dear owner," };
            mail.To.Add("owner@example.test");

            // The copy address becomes a second API recipient after the To address, the file is
            // attached under the given name, and the signature is appended to the body after a
            // newline.
            var result = await mail.Send("office@example.test", "Office", null, MailForm.MultipartMixed, new[] { "board@example.test" }, new[] { ("letter.pdf", file) }, "The syndic");
            // The temporary file is removed before the assertions, which check only the
            // attachment's name.
            System.IO.File.Delete(file);

            Assert.True(result.Succeeded, result.ErrorMessage);
            Assert.Equal(new[] { "owner@example.test", "board@example.test" }, result.ApiSendResponse.Messages.Select(m => m.Email));
            Assert.Equal("letter.pdf", mail.Attachments.Single().Name);
            Assert.Equal("Dear owner," + Environment.NewLine + "The syndic", mail.Body);
        }
    }
}
