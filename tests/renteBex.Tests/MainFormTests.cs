using System.Linq;
using System.Windows.Forms;
using renteBexInterfaceTest;
using Xunit;

namespace renteBex.Tests
{
    public class MainFormTests : StandInTests
    {
        [Fact]
        public void WindowDrivesTheClient()
        {
            using (var form = new MainForm())
            {
                form.Show();

                var stationeries = (ComboBox)form.Controls["cmbStat"];
                var actions = (CheckedListBox)form.Controls["listActions"];
                var queue = (CheckBox)form.Controls["chkEnableQueue"];
                var askOptions = (CheckBox)form.Controls["chkAskOptions"];

                Assert.Equal(new[] { "Letter", "Invoice", "Fax" }, stationeries.Items.Cast<string>());
                Assert.Equal(new[] { "Print", "Mail", "Archive" }, actions.Items.Cast<string>());
                // Indices 0 and 2 mean Print and Archive start enabled and Mail does not.
                Assert.Equal(new[] { 0, 2 }, actions.CheckedIndices.Cast<int>());
                Assert.True(askOptions.Checked);

                actions.SetItemChecked(1, true);
                queue.Checked = true;

                Assert.True(rentebex.IsActionEnabled("Mail"));
                Assert.True(rentebex.IsQueueEnabled());

                rentebex.EnableAction("Print", false);
                rentebex.EnableAskOptions(false);
                ((Button)form.Controls["btnRefreshAll"]).PerformClick();

                // Print was disabled on the client and Mail ticked in the window, so the refresh
                // leaves Mail and Archive ticked. The queue box stays ticked because the client
                // still holds that flag.
                Assert.Equal(new[] { 1, 2 }, actions.CheckedIndices.Cast<int>());
                Assert.False(askOptions.Checked);
                Assert.True(queue.Checked);
                Assert.False(rentebex.IsActionEnabled("Print"));
                Assert.False(rentebex.IsAskOptionsEnabled());
            }
        }
    }
}
