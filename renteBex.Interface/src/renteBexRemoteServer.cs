/*
 * Finds the renteBex UI executable under the Program Files folder and starts it if it is not
 * already running from that exact path. It also forwards settings, stationery, action, queue and
 * drop-zone calls to that program over WCF. The constructor's flag picks the client or server
 * install folder, and InitPath fixes exePath and IsInstalled once. Every remote method opens a
 * fresh client through GetInterface, makes one call, disposes the client, and turns any exception
 * into a default value or a silent no-op. WaitWhileReady lets a caller wait after Start until the
 * endpoint answers.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace renteBex.Interface
{
    public class renteBexRemoteServer
    { 
        /// <summary>
        /// Used only to build exePath; the process name below omits ".exe" because
        /// Process.GetProcessesByName expects the name without its extension.
        /// </summary>
        private const string ExeName = "renteBex.UI.exe";
        private const string ProcessName = "renteBex.UI";

        /// <summary>
        /// Releases the handles returned by GetProcessesByName. A null or empty array returns at
        /// once, and an error on one process is swallowed so the rest are still disposed.
        /// </summary>
        private static void DisposeProcesses(params Process[] processes)
        {
            try
            {
                if (processes == null || processes.Length == 0)
                {
                    return;
                }

                foreach (Process p in processes)
                {
                    try
                    {
                        p.Dispose();
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Full path of the expected executable, set by InitPath; it stays empty if building the
        /// path threw.
        /// </summary>
        string exePath = "";
        bool server;


        /// <summary>
        /// True selects the "renteBexNET Server" folder and false selects "renteBex.NET"; the path
        /// and IsInstalled are fixed here for the object's lifetime.
        /// </summary>
        public renteBexRemoteServer(bool server)
        {
            this.server = server;
            this.InitPath(server);
        }

        
        /// <summary>
        /// Returns true if a matching process is already running or was just launched. This means
        /// the process exists, not that its service answers yet. Any exception gives false.
        /// </summary>
        public bool Start()
        {
            try
            {
                Process[] processes = Process.GetProcessesByName(ProcessName);
                try
                {
                    foreach (var proc in processes)
                    {
                        string path;

                        // Reading MainModule of a process owned by another user or of a different
                        // bitness can throw; that process is skipped and the others are still checked.
                        try
                        {
                            path = proc.MainModule.FileName;
                        }
                        catch
                        {
                            continue;
                        }

                        // The comparison ignores case, so "C:\PROGRAM FILES
                        // (X86)\renteBex.NET\renteBex.UI.exe" matches the lowercase form. A
                        // renteBex.UI running from the other install folder does not match and is
                        // not treated as this one.
                        if (StringComparer.InvariantCultureIgnoreCase.Compare(exePath, path) == 0)
                        {
                            // process found
                            return true;
                        }
                    }

                    // When exePath is empty or the file was missing at construction, nothing is
                    // launched and Start returns false.
                    if (this.IsInstalled)
                    {
                        // start process
                        using (Process.Start(exePath))
                        {
                            return true;
                        }
                    }

                    return false;
                }
                finally
                {
                    // Runs on every exit path, including both early returns, so no Process handle
                    // is left open.
                    DisposeProcesses(processes);
                }
            }
            catch
            {
                 // error
                return false;
            }
        }

        /// <summary>
        /// True only means the ExitApp call returned; false also covers a server that could not be
        /// reached.
        /// </summary>
        public bool Exit()
        {
            try
            {
                using (var iface = this.GetInterface())
                {
                    iface.ExitApp();
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        private ServiceReference1.IiPaperWebServiceClient GetInterface()
        {
            var binding = new System.ServiceModel.NetTcpBinding();
            // Security is off at both message and transport level, so the service binding must
            // also use SecurityMode.None for the channel to open.
            binding.Security.Mode = System.ServiceModel.SecurityMode.None;
            binding.Security.Transport.ClientCredentialType = System.ServiceModel.TcpClientCredentialType.None;

            var remoteAddress = new System.ServiceModel.EndpointAddress("net.tcp://localhost:14321/renteBexNET");

            var iface = new ServiceReference1.IiPaperWebServiceClient(binding, remoteAddress);

            // A round trip is made here so that an unreachable or not yet started server throws
            // now, inside the caller's try block, instead of on the first real operation; the
            // client is aborted first, so no channel is left open.
            try
            {
                iface.IsClient();
            }
            catch
            {
                iface.Abort();
                throw;
            }

            return iface;
        }

        /// <summary>
        /// GetInterface has already called IsClient once as its probe, so this makes a second round
        /// trip. A false result cannot be told apart from an unreachable server.
        /// </summary>
        public bool IsClient()
        {
            try
            {
                using (var iface = this.GetInterface())
                {
                    return iface.IsClient();
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The path string is sent unchanged. False covers a remote false, a failed connection, and
        /// an exception while closing the client, which replaces a result already received.
        /// </summary>
        public bool ImportConfiguration(string configurationFilePath)
        {
            try
            {
                using (var iface = this.GetInterface())
                {
                    return iface.ImportSettings(configurationFilePath);
                }
            }
            catch
            {
                return false;
            }
        }

        public bool ExportConfiguration(string configurationFilePath)
        {
            try
            {
                using (var iface = this.GetInterface())
                {
                    return iface.ExportSettings(configurationFilePath);
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Probes with GetInterface up to the given number of times, sleeping 1 s after each
        /// failure, including the last one. With seconds=10, count runs 0 through 9, so there are
        /// at most 10 attempts; each attempt also spends the connect timeout, so the total wait can
        /// exceed 10 s. A value of 0 or less returns false without trying.
        /// </summary>
        public bool WaitWhileReady(int seconds = 10)
        {
            int count = 0;

            while (count++ < seconds)
            {
                try
                {
                    using (var iface = this.GetInterface())
                    {
                        // The probe client is disposed here, and the method returns on the first
                        // attempt that answers.
                        return true;
                    }
                }
                catch
                {
                    Thread.Sleep(1000);
                }
            }

            return false;
        }
    
        /// <summary>
        /// Reflects whether the file existed when InitPath ran; it is not rechecked if the program
        /// is installed or removed later.
        /// </summary>
        public bool IsInstalled
        {
            get;
            private set;
        }

        private void InitPath(bool server)
        {
            try
            {
                string programFilesPath = "";

                // On a 64-bit OS the x86 Program Files folder is used, so the executable is
                // expected in the 32-bit location.
                if (Environment.Is64BitOperatingSystem)
                {
                    programFilesPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
                }
                else
                {
                    programFilesPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                }

                if (!server)
                {
                    exePath = Path.Combine(programFilesPath, "renteBex.NET", ExeName);
                }
                else
                {
                    exePath = Path.Combine(programFilesPath, "renteBexNET Server", ExeName);
                }

                this.IsInstalled = File.Exists(exePath);
            }
            catch 
            {
                // An empty path never equals a running process's path in Start, and the
                // file-existence flag is false, so Start neither matches nor launches anything.
                exePath ="";
                this.IsInstalled = false;
            }
        }

        /// <summary>
        /// A failure returns an empty array, so an unreachable server looks the same as one with no
        /// stationeries.
        /// </summary>
        public string[] EnumStationeries()
        {
            try
            {
                using (var iface = this.GetInterface())
                {
                    return iface.EnumStationeries();
                }
            }
            catch
            {
                return new string[0];
            }
        }

        public bool SelectStationery(string stationeryName)
        {
            try
            {
                using (var iface = this.GetInterface())
                {
                    return iface.SelectStationery(stationeryName);
                }
            }
            catch
            {
                return false;
            }
        }

        public string[] EnumActions()
        {
            try
            {
                using (var iface = this.GetInterface())
                {
                    return iface.EnumActions();
                }
            }
            catch
            {
                return new string[0];
            }
        }

        public bool IsActionEnabled(string name)
        {
            try
            {
                using (var iface = this.GetInterface())
                {
                    return iface.IsActionEnabled(name);
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Failures are swallowed and nothing is returned; IsActionEnabled is the only way to
        /// confirm the change took effect.
        /// </summary>
        public void EnableAction(string name, bool enable)
        {
            try
            {
                using (var iface = this.GetInterface())
                {
                    iface.EnableAction(name, enable);
                }
            }
            catch
            {
            }
        }

        public bool IsQueueEnabled()
        {
            try
            {
                using (var iface = this.GetInterface())
                {
                    return iface.IsQueueEnabled();
                }
            }
            catch
            {
                return false;
            }
        }

        public void EnableQueue(bool enable)
        {
            try
            {
                using (var iface = this.GetInterface())
                {
                    iface.EnableQueue(enable);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Forwards to the remote ProcessQueue operation; false covers both its own result and any
        /// communication failure.
        /// </summary>
        public bool ShowFileQueue()
        {
            try
            {
                using (var iface = this.GetInterface())
                {
                    return iface.ProcessQueue();
                }
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// False here can also mean the server could not be reached.
        /// </summary>
        public bool IsAskOptionsEnabled()
        {
            try
            {
                using (var iface = this.GetInterface())
                {
                    return iface.IsAskOptionsEnabled();
                }
            }
            catch
            {
                return false;
            }
        }

        public void EnableAskOptions(bool enable)
        {
            try
            {
                using (var iface = this.GetInterface())
                {
                    iface.EnableAskOptions(enable);
                }
            }
            catch
            {
            }
        }

        
        // actions
        public bool SetActionPropertyString(string action, string name, string value)
        {
            try
            {
                using (var iface = this.GetInterface())
                {
                    return iface.SetActionPropertyString(action, name, value);
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// As with the string and Int32 setters, false means either the remote side rejected the
        /// value or the call failed.
        /// </summary>
        public bool SetActionPropertyBool(string action, string name, bool value)
        {
            try
            {
                using (var iface = this.GetInterface())
                {
                    return iface.SetActionPropertyBool(action, name, value);
                }
            }
            catch
            {
                return false;
            }
        }

        public bool SetActionPropertyInt32(string action, string name, int value)
        {
            try
            {
                using (var iface = this.GetInterface())
                {
                    return iface.SetActionPropertyInt32(action, name, value);
                }
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Returns null on any failure.
        /// </summary>
        public string GetActionPropertyString(string action, string name)
        {
            try
            {
                using (var iface = this.GetInterface())
                {
                    return iface.GetActionPropertyString(action, name);
                }
            }
            catch
            {
                return null;
            }
        }

        public bool GetActionPropertyBool(string action, string name)
        {
            try
            {
                using (var iface = this.GetInterface())
                {
                    return iface.GetActionPropertyBool(action, name);
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns 0 on failure, so a stored value of 0 cannot be told apart from an error without
        /// a separate check such as IsClient.
        /// </summary>
        public int GetActionPropertyInt32(string action, string name)
        {
            try
            {
                using (var iface = this.GetInterface())
                {
                    return iface.GetActionPropertyInt32(action, name);
                }
            }
            catch
            {
                return 0;
            }
        }

        public bool IsDropZoneDisplayed()
        {
            try
            {
                using (var iface = this.GetInterface())
                {
                    return iface.IsDropZoneDisplayed();
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Failures are swallowed; IsDropZoneDisplayed can confirm the result.
        /// </summary>
        public void ShowDropZone(bool show)
        {
            try
            {
                using (var iface = this.GetInterface())
                {
                    iface.ShowDropZone(show);
                }
            }
            catch
            {
            }
        }
    }
}
