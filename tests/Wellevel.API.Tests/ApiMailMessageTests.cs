/*
 * Checks that ApiMailMessage, built from a MailMessage whose plain-text view precedes its HTML
 * view, takes its HTML body from the HTML view and its data entries from that view's linked
 * resources.
 */
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Net.Mime;
using Wellevel.API.Messages.Data;
using Xunit;

namespace Wellevel.API.Tests
{
    public class ApiMailMessageTests
    {
        [Fact]
        public void TakesTheHtmlViewAndItsImages_WhenThePlainTextViewComesFirst()
        {
            var mail = new MailMessage(new MailAddress("office@example.test"), new MailAddress("owner@example.test")) { Subject = "Meeting" };
            mail.AlternateViews.Add(AlternateView.CreateAlternateViewFromString("Invitation", null, MediaTypeNames.Text.Plain));
            var html = AlternateView.CreateAlternateViewFromString("<p>Invitation</p><img src=\"cid:logo\">", null, MediaTypeNames.Text.Html);
            // The ContentId "logo" is what the img tag's cid reference names, and it becomes the
            // Name of the single Data entry.
            html.LinkedResources.Add(new LinkedResource(new MemoryStream(new byte[] { 1, 2, 3 }), "image/png") { ContentId = "logo" });
            mail.AlternateViews.Add(html);

            var message = new ApiMailMessage(mail);

            Assert.Equal("<p>Invitation</p><img src=\"cid:logo\">", message.HtmlValue);
            Assert.Equal("logo", message.Data.Single().Name);
        }
    }
}
