/*
 * Checks that an exception thrown while importing a malformed file reaches AVA's crash reporting.
 * The program's private StartCrashReporting is pointed at a loopback server, and the Import ribbon
 * item is clicked through posted mouse messages. The test answers the file dialog and the crash
 * dialog. It then checks the shown details, what the server received and that the main form is
 * still up.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dornera.Reporting.CrashInvestigator.Forms;
using Dornera.Reporting.CrashInvestigator.Tests;
using Xunit;

namespace AVA.Tests
{
    public class CrashReportingTests : AvaStarted
    {
        /// <summary>Clicks the ribbon item of that caption as the mouse does: through the message loop, which hands an exception of its handler on.</summary>
        private void ClickRibbon(string caption)
        {
            var item = Controls(Main).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == caption && i.Visible);
            var post = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null,
                new[] { typeof(IntPtr), typeof(Control).Assembly.GetType("System.Windows.Forms.Msg"), typeof(IntPtr), typeof(IntPtr) }, null);
            // Packs y into the high 16 bits and x into the low 16 bits: an item at left 10, top 20
            // gives (25 << 16) | 15 = 1638415, a point just inside the item.
            var point = (IntPtr)((item.Bounds.Top + 5) << 16 | (item.Bounds.Left + 5));
            foreach (var message in new[] { 0x200, 0x201, 0x202 }) // mouse move, left button down, left button up
                post.Invoke(null, new object[] { item.Owner.Handle, message, (IntPtr)(message == 0x201 ? 1 : 0), point });
        }

        [Fact]
        public void MalformedImportIsShownInTheCrashDialogAndAvaGoesOn()
        {
            using (var sentry = new LoopbackSentry())
            {
                // Crash reporting is installed before the click, so the import's exception meets
                // it.
                typeof(Main).Assembly.GetType("AVA.Program").GetMethod("StartCrashReporting", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { sentry.Dsn });
                var file = Path.Combine(Folder, "kapot.xml");
                // The XML breaks off inside a tag, so deserializing it fails.
                File.WriteAllText(file, "<AvaSyndicData><AlgemenevergaderingElement><Gebouw>Linde</Geb");
                Form crash = null;
                var details = "";

                Answer(() =>
                {
                    ClickRibbon("Import");
                    // Posted messages only take effect when the loop runs, so DoEvents pumps it
                    // until the crash dialog has been seen and then closed by Send, or until 30
                    // seconds pass.
                    for (var end = DateTime.Now.AddSeconds(30); (crash == null || !crash.IsDisposed) && DateTime.Now < end; Thread.Sleep(10))
                        System.Windows.Forms.Application.DoEvents();
                }, ChooseFile(file), dialog =>
                {
                    crash = dialog;
                    Assert.False(dialog.InvokeRequired, "the crash dialog is not on the UI thread");
                    details = Controls(dialog).Single(c => c.Name == "txtStackTrace").Text;
                    Press("btnSend")(dialog);
                });

                Assert.IsType<FCrashInfo>(crash);
                Assert.Contains("There is an error in XML document", details);
                Assert.Contains("XmlHelper.DeserialzeXml", details);
                Assert.Contains("There is an error in XML document", sentry.Next());
                Assert.True(Main.Visible && !Main.IsDisposed);
            }
        }
    }
}
