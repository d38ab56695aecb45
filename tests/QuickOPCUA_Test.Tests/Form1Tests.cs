namespace QuickOPCUA_Test.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    public class Form1Tests
    {
        [Fact]
        public void TextBoxShowsTheLiveIstwertWhileTheFormIsOpen()
        {
            // The simulator starts at 42, and each line written to its input sets a new value.
            Process plc = Process.Start(new ProcessStartInfo("node", "server.js 42")
            {
                WorkingDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/plc"),
                UseShellExecute = false,
                RedirectStandardInput = true,
            });
            try
            {
                // Set before the form connects, so it reaches the local simulator.
                Environment.SetEnvironmentVariable("OPCUA_HOST", "127.0.0.1");
                var form = new Form1();
                form.Show();
                Control istwert = form.Controls["tbIstwert"];

                Assert.True(PumpUntil(() => istwert.Text == "42", 60));
                plc.StandardInput.WriteLine("7");
                Assert.True(PumpUntil(() => istwert.Text == "7", 10));

                form.Close();
                // Snapshot after Close, so connections that just closed are not counted as new
                // ones.
                List<IPEndPoint> connections = ConnectionsToPlc();
                plc.StandardInput.WriteLine("9");
                // Waits the full three seconds so that a late update would have arrived.
                PumpUntil(() => false, 3);
                Assert.Equal("7", istwert.Text);
                Assert.Empty(ConnectionsToPlc().Except(connections));
            }
            finally
            {
                plc.Kill();
            }
        }

        /// <summary>The local ends of the connections to the PLC, closed ones included while the system keeps them.</summary>
        private static List<IPEndPoint> ConnectionsToPlc()
        {
            return IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections()
                .Where(connection => connection.RemoteEndPoint.Port == 4840).Select(connection => connection.LocalEndPoint).ToList();
        }

        private static bool PumpUntil(Func<bool> condition, int seconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }

            // Checks again so a condition met during the last sleep still counts.
            return condition();
        }
    }
}
