/*
 * A small test form that drives one renteBexRemoteServer instance. On load, and again on Refresh
 * All, LoadAll copies the server's stationeries, queue, ask-options, drop-zone and per-action
 * states into the controls. Each button or check handler then forwards one user action or change
 * back to the server and, for start, exit, export and import, reports the boolean result in a
 * message box. The loaded flag is shared by LoadAll and the change handlers so that the values
 * LoadAll writes into the controls are not sent back to the server as if the user had changed
 * them.
 */
using System;
using System.Windows.Forms;
using renteBex.Interface;

namespace renteBexInterfaceTest
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Single server object used by every handler for the life of the form.
        /// </summary>
        renteBexRemoteServer rentebex = new renteBexRemoteServer(false);
        /// <summary>
        /// False until LoadAll has finished filling the controls; the change handlers return early
        /// while it is false.
        /// </summary>
        bool loaded;

        public MainForm()
        {
            InitializeComponent();
        }

        void LoadAll ()
        {
            // Both lists are cleared first so a reload through Refresh All replaces entries
            // instead of appending duplicates.
            cmbStat.Items.Clear();
            listActions.Items.Clear();

            foreach (string stat in rentebex.EnumStationeries())
            {
                cmbStat.Items.Add(stat);
            }

            // Setting Checked raises CheckedChanged, but loaded is still false here, so the
            // handlers skip their server calls.
            chkEnableQueue.Checked = rentebex.IsQueueEnabled();
            chkAskOptions.Checked = rentebex.IsAskOptionsEnabled();
            chkShowDropZone.Checked = rentebex.IsDropZoneDisplayed();

            foreach (string action in rentebex.EnumActions())
            {
                // Each action is added with its check mark taken from the server's current enabled
                // state.
                listActions.Items.Add(action, rentebex.IsActionEnabled(action));
            }

            // Set only after every control mirrors the server, so later changes come from the
            // user.
            loaded = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            LoadAll();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            if (!rentebex.Start())
            {
                MessageBox.Show("Failed to start");
                return;
            }

            // The connection wait runs only after Start reports success; a failure at either step
            // stops with its own message.
            if (!rentebex.WaitWhileReady(4))
            {
                MessageBox.Show("Failed to connect");
                return;
            }

            MessageBox.Show("OK");
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            if (!rentebex.Exit())
            {
                MessageBox.Show("Failed to exit");
                return;
            }

            MessageBox.Show("OK");
        }

        private void btnExportSettings_Click(object sender, EventArgs e)
        {
            string filename = "";

            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "renteBex.NET-Client|*.ipccx";

                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // Multiselect is off by default, so index 0 is the one chosen file.
                filename = dlg.FileNames[0];
            }


            if (!rentebex.ExportConfiguration(filename))
            {
                MessageBox.Show("Failed to export settings!");
                return;
            }

            MessageBox.Show("OK");
        }

        private void btnImportSettings_Click(object sender, EventArgs e)
        {
            string filename = "";

            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "renteBex.NET-Client|*.ipccx";
                dlg.Multiselect = false;

                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                filename = dlg.FileNames[0];
            }

            if (!rentebex.ImportConfiguration(filename))
            {
                MessageBox.Show("Failed to import settings!");
                return;
            }

            MessageBox.Show("OK");
        }

        private void btnSelectStationery_Click(object sender, EventArgs e)
        {
            // With the DropDownList style, Text is the item currently selected in the list.
            rentebex.SelectStationery(cmbStat.Text);
        }

        private void chkAskOptions_CheckedChanged(object sender, EventArgs e)
        {
            if (!loaded)
            {
                return;
            }

            rentebex.EnableAskOptions(chkAskOptions.Checked);
        }

        private void chkEnableQueue_CheckedChanged(object sender, EventArgs e)
        {
            if (!loaded)
            {
                return;
            }

            rentebex.EnableQueue(chkEnableQueue.Checked);
        }

        private void btnProcessQueue_Click(object sender, EventArgs e)
        {
            rentebex.ShowFileQueue();
        }

        private void listActions_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (!loaded)
            {
                return;
            }

            try
            {
                // ItemCheck is raised before the item's state changes, so the new state comes from
                // e.NewValue. Any exception from the lookup or the call is dropped, and the check
                // change goes ahead regardless.
                string action = listActions.Items[e.Index] as string;
                rentebex.EnableAction(action, e.NewValue == CheckState.Checked);
            }
            catch
            {
            }
        }

        private void chkShowDropZone_CheckedChanged(object sender, EventArgs e)
        {
            if (!loaded)
            {
                return;
            }

            rentebex.ShowDropZone(chkShowDropZone.Checked);
        }


        private void btnRefreshAll_Click(object sender, EventArgs e)
        {
            // Clearing the flag makes the reload behave like the first load, so no setting is sent
            // back to the server.
            loaded = false;
            LoadAll();
        }
    }
}
