/*
 * Starts the local python servers once for all tests in the collection, captures their output in a
 * shared log that tests search, and kills them when xunit disposes the fixture. UI holds the
 * helpers that keep the WinForms message loop running while tests wait, reach private members by
 * reflection and answer modal dialogs. Parallel test runs are disabled for the assembly, because
 * every test shares the same ports, servers and user settings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Net2ExpoClient.Tests
{
    /// <summary>
    /// Runs two stand-in servers from stubs/ for the tests: one that answers PINs, one that answers QR images.
    /// </summary>
    public class StandIn : IDisposable
    {
        /// <summary>
        /// PORT answers with PINs and QR_PORT with images; no server is started on DOWN_PORT, so it
        /// serves as an unreachable address.
        /// </summary>
        public const int PORT = 18443, QR_PORT = 18444, DOWN_PORT = 18445;
        public const string SECRET = "ab-cd";
        private readonly StringBuilder m_log = new StringBuilder();
        private readonly List<Process> m_servers = new List<Process>();

        public StandIn()
        {
            // The script path is resolved from the test assembly's folder, four directories up.
            var script = Path.Combine(Path.GetDirectoryName(new Uri(typeof(StandIn).Assembly.CodeBase).LocalPath), "../../../../stubs/server.py");
            foreach (var args in new[] { "--port " + PORT, "--port " + QR_PORT + " --qr" })
            {
                var server = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" --secret abcd {1}", script, args)) { UseShellExecute = false, RedirectStandardOutput = true });
                server.OutputDataReceived += (s, e) => { lock (m_log) m_log.AppendLine(e.Data); };
                server.BeginOutputReadLine();
                m_servers.Add(server);
            }
            // Waits until both servers have printed a line naming their port, which is taken as
            // the sign that they are listening.
            UI.Until(() => Log.Contains("localhost:" + QR_PORT) && Log.Contains("localhost:" + PORT));
        }

        public string Log
        {
            get { lock (m_log) return m_log.ToString(); }
        }

        public void Dispose()
        {
            m_servers.ForEach(server => server.Kill());
        }
    }

    [CollectionDefinition("stand-in")]
    public class StandInCollection : ICollectionFixture<StandIn>
    {
    }

    static class UI
    {
        /// <summary>
        /// Polls condition every 10 ms for up to 15 seconds and fails the test on timeout. Windows
        /// messages are pumped between checks, so form events, timers and posted callbacks keep
        /// running on this thread.
        /// </summary>
        public static void Until(Func<bool> condition)
        {
            var end = DateTime.Now.AddSeconds(15);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Reads a private instance field by its exact name; an unknown name gives a null FieldInfo
        /// and so a NullReferenceException.
        /// </summary>
        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        /// <summary>Acts on the next modal dialog of type T once it shows.</summary>
        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            // A WinForms timer ticks inside the modal dialog's own message loop, so it can act
            // while the test thread is blocked in the dialog. It is stopped before act runs, so
            // the callback fires once.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Modal && form.Visible);
                if (dialog != null)
                {
                    timer.Stop();
                    act(dialog);
                }
            };
            timer.Start();
        }
    }
}
