/*
 * These tests check that the main window opens as a visible MDI container and that text sent to
 * the static message panel appears in MessagePanelText.
 */
using System.Windows.Forms;
using GprViewer.AppForms;
using Xunit;

namespace GprViewer.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsAndPrintsToItsMessagePanel()
        {
            using (MDIParent main = new MDIParent(false))
            {
                main.Show();
                Application.DoEvents();
                Assert.True(main.Visible);
                Assert.True(main.IsMdiContainer);
                MDIParent.AddToMessagePanel("header line one", 1);
                // The call order is reversed here, so the test covers both argument orders.
                MDIParent.AddToMessagePanel(2, "header line two");
                Assert.Contains("header line one", main.MessagePanelText);
                Assert.Contains("header line two", main.MessagePanelText);
            }
        }
    }
}
