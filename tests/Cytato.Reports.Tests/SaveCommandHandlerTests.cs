/*
 * Checks that the designer command handler claims only SaveFile, clearing useNextHandler, and
 * declines each other listed command while setting the flag.
 */
using DevExpress.XtraReports.UserDesigner;
using Xunit;

namespace Cytato.Reports.Tests
{
    public class SaveCommandHandlerTests
    {
        [Fact]
        public void SavesTheTemplateOnSaveAndLeavesEveryOtherDesignerCommandToTheNextHandler()
        {
            var handler = new SaveCommandHandler(new XRDesignPanel(), "template.repx");

            var useNextHandler = true;
            Assert.True(handler.CanHandleCommand(ReportCommand.SaveFile, ref useNextHandler));
            Assert.False(useNextHandler);

            foreach (var command in new[] { ReportCommand.NewReport, ReportCommand.OpenFile, ReportCommand.SaveFileAs, ReportCommand.Closing })
            {
                // The flag is reset to the opposite of the expected value before each call, so the
                // assertion proves the handler set it.
                useNextHandler = false;
                Assert.False(handler.CanHandleCommand(command, ref useNextHandler));
                Assert.True(useNextHandler);
            }
        }
    }
}
