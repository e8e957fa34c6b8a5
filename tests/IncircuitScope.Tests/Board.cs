/*
 * Starts a board program behind a serial pty and shares it with every test class in the "Board"
 * xUnit collection. Start runs stubs/start-board.sh from the solution root, takes the device path
 * the script prints as Port, and fails the test unless the script exits with 0 and the path is
 * under /dev/. Stop kills the process whose id is in a pid file named after that path, then waits
 * for the path to disappear. Dispose runs Stop once the collection is finished.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace IncircuitScope.Tests
{
    /// <summary>
    /// The board stand-in (stubs/) behind a socat pty, started by stubs/start-board.sh.
    /// </summary>
    public sealed class Board : IDisposable
    {
        /// <summary>
        /// Found once per test run by walking up from the test binaries' folder.
        /// </summary>
        public static readonly string Root = FindRoot();
        public string Port { get; private set; }

        public Board()
        {
            Start(null);
        }

        /// <summary>
        /// The first start passes an empty argument; a restart passes the earlier Port.
        /// </summary>
        public void Start(string port)
        {
            ProcessStartInfo info = new ProcessStartInfo("bash", "stubs/start-board.sh " + (port ?? ""));
            info.WorkingDirectory = Root;
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            using (Process script = Process.Start(info))
            {
                // ReadToEnd returns only when the script closes its output, so everything it
                // printed, trimmed, becomes Port.
                Port = script.StandardOutput.ReadToEnd().Trim();
                script.WaitForExit();
                Assert.True(script.ExitCode == 0 && Port.StartsWith("/dev/"), "board stand-in did not start: " + Port);
            }
        }

        public void Stop()
        {
            // The pid file is named from the path's last segment, so /dev/pts/5 reads
            // stubs/bin/board-5.pid.
            string pidFile = Path.Combine(Root, "stubs", "bin", "board-" + Path.GetFileName(Port) + ".pid");
            try
            {
                // GetProcessById throws ArgumentException when no process has that id; that case
                // is caught below.
                Process.GetProcessById(int.Parse(File.ReadAllText(pidFile).Trim())).Kill();
            }
            catch (ArgumentException)
            {
                // already gone
            }
            // Waits at most 100 × 50 ms = 5 s for the pty path to vanish, so a following Start can
            // make it again.
            for (int i = 0; i < 100 && File.Exists(Port); i++)
            {
                System.Threading.Thread.Sleep(50);
            }
        }

        public void Dispose()
        {
            Stop();
        }

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs parent folders until one holds IncircuitScope.sln.
            while (!File.Exists(Path.Combine(dir, "IncircuitScope.sln")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            return dir;
        }
    }

    /// <summary>
    /// One Board instance is shared by all classes in this collection and disposed after the last
    /// of them.
    /// </summary>
    [CollectionDefinition("Board")]
    public class BoardCollection : ICollectionFixture<Board>
    {
    }
}
