/*
 * Routes mail sending and overview queries through one shared object to an API sender or an SMTP
 * sender. The sender is chosen by UseApi when it is first needed and is then kept. In API mode,
 * SendAsync and GetAsync first gather two access tokens, one from TokenClient and one from the
 * token store. If either token is empty, they return a failed result instead of calling the
 * sender.
 */
using Dornera.Framework.Mail.Interfaces;
using Dornera.Framework.Mail.Models;
using Dornera.Framework.Mail.Senders;
using Dornera.Framework.Mail.Senders.Interfaces;
using Dornera.Identity.Authenticator.Enum;
using Dornera.Identity.Authenticator.Interfaces;
using Dornera.Identity.Authenticator.Stores;
using System.Linq;
using System.Net.Mail;
using System.Threading.Tasks;

namespace Dornera.Framework.Mail
{
    public delegate Task RefreshAuthEventHandler();
    public class FSMailSender : IFSMailSender
    {
        private MailSenderSettings _settings;
        /// <summary>
        /// Must be assigned before SendAsync or GetAsync run in API mode, because
        /// GetAccessTokenAsync calls it directly.
        /// </summary>
        public ITokenClient TokenClient;
        public static FSMailSender Instance { get; } = new FSMailSender();
        private FSMailSender()
        {
        }
        public bool UseApi { get; set; }
        public IMailSender CurrentSender { get; private set; }
        /// <summary>
        /// Builds the sender on the first call and caches it in CurrentSender, so changing UseApi
        /// afterwards has no effect. The API sender receives the stored settings at once, while the
        /// SMTP sender gets them only through LoadSettings.
        /// </summary>
        private IMailSender GetSender()
        {
            if (CurrentSender == null)
            {
                if (UseApi)
                {
                    CurrentSender = new ApiMailSender();
                    CurrentSender.LoadSettings(_settings);
                }
                else
                {
                    CurrentSender = new SmtpMailSender();
                }
            }

            return CurrentSender;
        }
        public async Task<string> GetAccessTokenAsync()
        {
            const string clientAudience = "message-api.service.example";

            return await TokenClient.GetTokenAsync(clientAudience, AuthFlow.ClientCredentialsFlow, "create:message read:message-logs");
        }
        public async Task<string> GetAccessTokenForAuthorization()
        {
            const string clientAudience = "auth.service.example";

            // A token counts only if it is stored under this audience and its expiry is still
            // later than local time. Otherwise the RefreshAuth subscribers are awaited, and with
            // no subscribers the step completes immediately.
            if (!TokenStore.Tokens.Any(t => t.Key.Equals(clientAudience) && (t.Value.accessTokenExpiration > System.DateTime.Now)))
            {
                await (RefreshAuth?.Invoke() ?? Task.CompletedTask);
            }

            // Reads the store again after the refresh, using the same audience and expiry test.
            return TokenStore.Tokens.FirstOrDefault(t => t.Key.Equals(clientAudience) && (t.Value.accessTokenExpiration > System.DateTime.Now)).Value.accessToken;
        }
        /// <summary>
        /// This also creates the sender if none exists yet, so UseApi has to be set before the
        /// first call.
        /// </summary>
        public void LoadSettings(MailSenderSettings settings)
        {
            _settings = settings;
            GetSender()?.LoadSettings(settings);
        }
        public bool CheckSettings()
        {
            return GetSender().CheckSettings();
        }
        public async Task<MailSenderResult> SendAsync(MailMessage mailMessage, bool important)
        {
            string accessToken = string.Empty;
            string accessTokenForAuthorization = string.Empty;

            // Only the API path needs tokens; the SMTP sender receives two empty strings and
            // ignores them.
            if (UseApi)
            {
                accessToken = await GetAccessTokenAsync();
                accessTokenForAuthorization = await GetAccessTokenForAuthorization();
                if (string.IsNullOrEmpty(accessToken)|| string.IsNullOrEmpty(accessTokenForAuthorization))
                {
                    return new MailSenderResult() { Succeeded = false, ErrorMessage = "Failed to obtain access token." };
                }
            }

            return await GetSender().Send(mailMessage, important, accessToken, accessTokenForAuthorization).ConfigureAwait(false);
        }
        public async Task<MailSenderResult> GetAsync(int dayCount, bool onlyErrors)
        {
            string accessToken = string.Empty;
            string accessTokenForAuthorization = string.Empty;

            if (UseApi)
            {
                accessToken = await GetAccessTokenAsync();
                accessTokenForAuthorization = await GetAccessTokenForAuthorization();
                if (string.IsNullOrEmpty(accessToken) || string.IsNullOrEmpty(accessTokenForAuthorization))
                {
                    return new MailSenderResult() { Succeeded = false, ErrorMessage = "Failed to obtain access token." };
                }
            }

            return await GetSender().Get(accessToken, dayCount, onlyErrors, accessTokenForAuthorization).ConfigureAwait(false);
        }

        /// <summary>
        /// The token is read from the store after the returned task completes, so a handler has to
        /// store it before then.
        /// </summary>
        public event RefreshAuthEventHandler RefreshAuth;
    }
}
