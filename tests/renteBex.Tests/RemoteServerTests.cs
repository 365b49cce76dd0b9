using System;
using System.IO;
using renteBex.Interface;
using Xunit;

namespace renteBex.Tests
{
    public class RemoteServerTests : StandInTests
    {
        [Fact]
        public void ExitEndsTheClient()
        {
            Assert.True(rentebex.IsClient());
            Assert.True(rentebex.Exit());

            Assert.True(Stopped(rentebex));
            Assert.False(rentebex.Exit());
            Assert.Empty(rentebex.EnumStationeries());
        }

        [Fact]
        public void Stationeries()
        {
            Assert.Equal(new[] { "Letter", "Invoice", "Fax" }, rentebex.EnumStationeries());
            Assert.True(rentebex.SelectStationery("Invoice"));
            // An empty name is not one of the listed stationeries, so selection is refused.
            Assert.False(rentebex.SelectStationery(""));
        }

        [Fact]
        public void Actions()
        {
            Assert.Equal(new[] { "Print", "Mail", "Archive" }, rentebex.EnumActions());

            rentebex.EnableAction("Print", false);
            rentebex.EnableAction("Mail", true);

            Assert.False(rentebex.IsActionEnabled("Print"));
            Assert.True(rentebex.IsActionEnabled("Mail"));
        }

        [Fact]
        public void ActionProperties()
        {
            Assert.True(rentebex.SetActionPropertyString("Print", "Printer", "Office"));
            Assert.True(rentebex.SetActionPropertyBool("Print", "Duplex", true));
            Assert.True(rentebex.SetActionPropertyInt32("Print", "Copies", 3));

            Assert.Equal("Office", rentebex.GetActionPropertyString("Print", "Printer"));
            Assert.True(rentebex.GetActionPropertyBool("Print", "Duplex"));
            Assert.Equal(3, rentebex.GetActionPropertyInt32("Print", "Copies"));

            // Fax is a stationery, not an action, so the property is refused and reading it back
            // gives null.
            Assert.False(rentebex.SetActionPropertyString("Fax", "Number", "1"));
            Assert.Null(rentebex.GetActionPropertyString("Fax", "Number"));
        }

        [Fact]
        public void Flags()
        {
            rentebex.EnableQueue(true);
            rentebex.EnableAskOptions(false);
            rentebex.ShowDropZone(true);

            Assert.True(rentebex.IsQueueEnabled());
            // ShowFileQueue is expected to follow the queue flag, so it turns false once the queue
            // is disabled below.
            Assert.True(rentebex.ShowFileQueue());
            Assert.False(rentebex.IsAskOptionsEnabled());
            Assert.True(rentebex.IsDropZoneDisplayed());

            rentebex.EnableQueue(false);

            Assert.False(rentebex.ShowFileQueue());
        }

        [Fact]
        public void ExportChangeImport()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ipccx");
            rentebex.SetActionPropertyInt32("Mail", "Retries", 2);

            try
            {
                Assert.True(rentebex.ExportConfiguration(file));

                rentebex.EnableAction("Print", false);
                rentebex.EnableQueue(true);
                rentebex.SetActionPropertyInt32("Mail", "Retries", 5);

                // Importing the exported file undoes the three changes above: Print is enabled
                // again, the queue is off, and Retries is 2.
                Assert.True(rentebex.ImportConfiguration(file));
            }
            finally
            {
                File.Delete(file);
            }

            Assert.True(rentebex.IsActionEnabled("Print"));
            Assert.False(rentebex.IsQueueEnabled());
            Assert.Equal(2, rentebex.GetActionPropertyInt32("Mail", "Retries"));

            // The file has been deleted, so import fails and leaves the loaded settings as they
            // were, as the stationery list shows.
            Assert.False(rentebex.ImportConfiguration(file));
            Assert.Equal(new[] { "Letter", "Invoice", "Fax" }, rentebex.EnumStationeries());
        }
    }

    public class InstallFolderTests
    {
        [Fact]
        public void StartIsFalseWhereNotInstalled()
        {
            Environment.CurrentDirectory = Path.GetTempPath();

            Assert.False(new renteBexRemoteServer(false).Start());
        }

        [Fact]
        public void ServerFolderIsNotAClient()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string folder = Directory.CreateDirectory(Path.Combine(root, "renteBexNET Server")).FullName;

            foreach (string file in Directory.GetFiles(Path.Combine(StandInTests.TestFolder, "renteBex.NET")))
            {
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            }

            Environment.CurrentDirectory = root;
            var rentebex = StandInTests.Started(true);

            try
            {
                Assert.False(rentebex.IsClient());
            }
            finally
            {
                rentebex.Exit();
                StandInTests.Stopped(rentebex);
                Directory.Delete(root, true);
            }
        }
    }
}
