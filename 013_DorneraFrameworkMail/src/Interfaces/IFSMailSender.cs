/*
 * Public contract of the shared mail entry point: configure and check settings, send one message,
 * or fetch an overview of recent sends.
 */
using Dornera.Framework.Mail.Models;
using System.Net.Mail;
using System.Threading.Tasks;

namespace Dornera.Framework.Mail.Interfaces
{
    public interface IFSMailSender
    {
        void LoadSettings(MailSenderSettings settings);
        bool CheckSettings();
        Task<MailSenderResult> SendAsync(MailMessage mailMessage, bool important);
        Task<MailSenderResult> GetAsync(int dayCount, bool onlyErrors);
    }
}
