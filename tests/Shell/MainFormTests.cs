/*
 * Opens the main window for a new client and checks that the History menu item shows at most one
 * History screen in the main panel, even when it is clicked twice. Closing that screen must leave
 * the panel empty.
 */
using System.Windows.Forms;
using IxvaTec.Encash.Facades;
using IxvaTec.Encash.Shell;
using IxvaTec.Encash.Tests.Encash;
using Xunit;

namespace IxvaTec.Encash.Tests.Shell
{
    [Collection("Encash database")]
    public class MainFormTests : IClassFixture<EncashDatabase>
    {
        private readonly DirectoryService _service = new DirectoryService();

        [Fact]
        public void ClosingHistoryReturnsToTheScreenBeforeItEvenWhenOpenedTwice()
        {
            using (var form = new MainForm(ClientTests.NewClient(_service, "Main").Id))
            {
                form.Show();
                Application.DoEvents();
                var panel = SplashAuthenticationTests.Field<Panel>(form, "panelMain");
                var history = SplashAuthenticationTests.Field<ToolStripMenuItem>(form, "ToolStripMenuItemHistory");
                // A second click while History is already open must not stack another History
                // screen.
                history.PerformClick();
                history.PerformClick();
                Assert.IsType<Grapes.History>(Assert.Single(panel.Controls));

                // Nothing was in the panel before History, so closing it leaves the panel empty
                // and does not go back to the first History.
                SplashAuthenticationTests.Field<Button>(panel.Controls[0], "buttonclose").PerformClick();
                Assert.Empty(panel.Controls);
            }
        }
    }
}
