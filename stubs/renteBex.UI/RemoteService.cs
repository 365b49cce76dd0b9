// Stand-in for the renteBex.NET client (renteBex.UI.exe): the remote service over a plain set of
// settings that ImportSettings and ExportSettings read and write as text, one setting a line.
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Threading;
using renteBex.Interface.ServiceReference1;

namespace renteBex.UI
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class RemoteService : IiPaperWebService
    {
        class Settings
        {
            public List<string> Stationeries = new List<string>();
            public string SelectedStationery = "";
            public List<string> Actions = new List<string>();
            public HashSet<string> EnabledActions = new HashSet<string>();
            public Dictionary<string, string> Properties = new Dictionary<string, string>();
            public bool QueueEnabled;
            public bool AskOptionsEnabled;
            public bool DropZoneDisplayed;
        }

        Settings settings = new Settings();
        readonly bool client;

        public readonly ManualResetEvent Exited = new ManualResetEvent(false);

        public RemoteService(string settingsFilePath)
        {
            string folder = Path.GetFileName(Path.GetDirectoryName(settingsFilePath));
            this.client = folder != "renteBexNET Server";
            this.ImportSettings(settingsFilePath);
        }

        public bool ImportSettings(string settingsFilePath)
        {
            try
            {
                var read = new Settings();

                foreach (string line in File.ReadAllLines(settingsFilePath))
                {
                    string[] fields = line.Split(new[] { '\t' }, 4);

                    switch (fields[0])
                    {
                        case "Stationery":
                            read.Stationeries.Add(fields[1]);
                            break;
                        case "SelectedStationery":
                            read.SelectedStationery = fields[1];
                            break;
                        case "Action":
                            read.Actions.Add(fields[1]);
                            if (bool.Parse(fields[2]))
                            {
                                read.EnabledActions.Add(fields[1]);
                            }
                            break;
                        case "Property":
                            read.Properties[fields[1] + "\t" + fields[2]] = fields[3];
                            break;
                        case "QueueEnabled":
                            read.QueueEnabled = bool.Parse(fields[1]);
                            break;
                        case "AskOptionsEnabled":
                            read.AskOptionsEnabled = bool.Parse(fields[1]);
                            break;
                        case "DropZoneDisplayed":
                            read.DropZoneDisplayed = bool.Parse(fields[1]);
                            break;
                        default:
                            throw new FormatException(line);
                    }
                }

                this.settings = read;
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool ExportSettings(string settingsFilePath)
        {
            var lines = new List<string>();

            foreach (string stationery in settings.Stationeries)
            {
                lines.Add("Stationery\t" + stationery);
            }

            lines.Add("SelectedStationery\t" + settings.SelectedStationery);

            foreach (string action in settings.Actions)
            {
                lines.Add("Action\t" + action + "\t" + settings.EnabledActions.Contains(action));
            }

            foreach (var property in settings.Properties)
            {
                lines.Add("Property\t" + property.Key + "\t" + property.Value);
            }

            lines.Add("QueueEnabled\t" + settings.QueueEnabled);
            lines.Add("AskOptionsEnabled\t" + settings.AskOptionsEnabled);
            lines.Add("DropZoneDisplayed\t" + settings.DropZoneDisplayed);

            try
            {
                File.WriteAllLines(settingsFilePath, lines);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool IsClient()
        {
            return client;
        }

        public void ExitApp()
        {
            Exited.Set();
        }

        public string[] EnumStationeries()
        {
            return settings.Stationeries.ToArray();
        }

        public bool SelectStationery(string name)
        {
            if (!settings.Stationeries.Contains(name))
            {
                return false;
            }

            settings.SelectedStationery = name;
            return true;
        }

        public string[] EnumActions()
        {
            return settings.Actions.ToArray();
        }

        public bool IsActionEnabled(string name)
        {
            return settings.EnabledActions.Contains(name);
        }

        public void EnableAction(string name, bool enable)
        {
            if (!settings.Actions.Contains(name))
            {
                return;
            }

            if (enable)
            {
                settings.EnabledActions.Add(name);
            }
            else
            {
                settings.EnabledActions.Remove(name);
            }
        }

        bool SetActionProperty(string action, string name, string value)
        {
            if (!settings.Actions.Contains(action))
            {
                return false;
            }

            settings.Properties[action + "\t" + name] = value;
            return true;
        }

        string GetActionProperty(string action, string name)
        {
            string value;
            settings.Properties.TryGetValue(action + "\t" + name, out value);
            return value;
        }

        public bool SetActionPropertyString(string action, string name, string value)
        {
            return SetActionProperty(action, name, value);
        }

        public bool SetActionPropertyBool(string action, string name, bool value)
        {
            return SetActionProperty(action, name, value.ToString());
        }

        public bool SetActionPropertyInt32(string action, string name, int value)
        {
            return SetActionProperty(action, name, value.ToString());
        }

        public string GetActionPropertyString(string action, string name)
        {
            return GetActionProperty(action, name);
        }

        public bool GetActionPropertyBool(string action, string name)
        {
            bool value;
            bool.TryParse(GetActionProperty(action, name), out value);
            return value;
        }

        public int GetActionPropertyInt32(string action, string name)
        {
            int value;
            int.TryParse(GetActionProperty(action, name), out value);
            return value;
        }

        public bool IsAskOptionsEnabled()
        {
            return settings.AskOptionsEnabled;
        }

        public void EnableAskOptions(bool enable)
        {
            settings.AskOptionsEnabled = enable;
        }

        public bool IsQueueEnabled()
        {
            return settings.QueueEnabled;
        }

        public void EnableQueue(bool enable)
        {
            settings.QueueEnabled = enable;
        }

        public bool ProcessQueue()
        {
            return settings.QueueEnabled;
        }

        public bool IsDropZoneDisplayed()
        {
            return settings.DropZoneDisplayed;
        }

        public void ShowDropZone(bool show)
        {
            settings.DropZoneDisplayed = show;
        }
    }
}
