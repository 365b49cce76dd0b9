// Stand-in for the renteBex.NET client (renteBex.UI.exe): not the real application, only the remote
// service it offers, so that renteBexRemoteServer and the test window have something to drive.
using System;
using System.IO;
using System.ServiceModel;

namespace renteBex.UI
{
    static class Program
    {
        static int Main()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            var service = new RemoteService(Path.Combine(folder, "renteBex.UI.ipccx"));

            var binding = new NetTcpBinding();
            binding.Security.Mode = SecurityMode.None;

            using (var host = new ServiceHost(service))
            {
                host.AddServiceEndpoint(typeof(renteBex.Interface.ServiceReference1.IiPaperWebService), binding, "net.tcp://localhost:14321/renteBexNET");

                try
                {
                    host.Open();
                }
                catch (Exception ex)
                {
                    // Another copy already holds the port.
                    Console.Error.WriteLine(ex.Message);
                    return 1;
                }

                service.Exited.WaitOne();
                host.Close();
            }

            return 0;
        }
    }
}
