using System;
using System.Threading;
using renteBex.Interface;
using Xunit;

// The stand-in listens on one fixed port, so only one test may run it at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace renteBex.Tests
{
    /// <summary>
    /// Starts the stand-in from renteBex.NET/renteBex.UI.exe below the test folder, as InitPath
    /// finds it, and leaves it stopped after each test.
    /// </summary>
    public abstract class StandInTests : IDisposable
    {
        internal static readonly string TestFolder = AppDomain.CurrentDomain.BaseDirectory;

        protected readonly renteBexRemoteServer rentebex;

        protected StandInTests()
        {
            Environment.CurrentDirectory = TestFolder;
            rentebex = Started(false);
        }

        public void Dispose()
        {
            rentebex.Exit();
            Stopped(rentebex);
        }

        internal static renteBexRemoteServer Started(bool server)
        {
            var started = new renteBexRemoteServer(server);
            Assert.True(started.Start());
            Assert.True(started.WaitWhileReady());
            return started;
        }

        /// <summary>
        /// Exit is answered before the stand-in closes; true once it no longer answers.
        /// </summary>
        internal static bool Stopped(renteBexRemoteServer stopping)
        {
            for (int i = 0; i < 10; i++)
            {
                if (!stopping.WaitWhileReady(1))
                {
                    return true;
                }

                Thread.Sleep(500);
            }

            return false;
        }
    }
}
