/*
 * Checks start-up: command-line switches, the single-instance rule, and the error shown when
 * native libraries are missing. Switch tests call MainForm.Main inside the test process, using a
 * Harness that does not start the form. The other two launch the program under mono as a separate
 * process. Each test frees LaunchMe's static m_lockFile afterwards, so later starts in this
 * process can take the instance lock again.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Xunit;

namespace TuermanagerIIIH.Tests
{
    public class StartTests
    {
        static readonly string Program = typeof(MainForm).Assembly.Location;

        /// <summary>
        /// Closes the FileStream held in the private static field, if any, and nulls it so a later
        /// CanRun or Main can acquire the lock again.
        /// </summary>
        static void ReleaseInstanceLock()
        {
            FieldInfo lockFile = typeof(LaunchMe).GetField("m_lockFile", BindingFlags.Static | BindingFlags.NonPublic);
            ((FileStream)lockFile.GetValue(null))?.Close();
            lockFile.SetValue(null, null);
        }

        static Process Start(string directory)
        {
            // Runs the program under mono from the given directory, which is also the working
            // directory.
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(directory, Path.GetFileName(Program)) + "\"")
            {
                UseShellExecute = false,
                WorkingDirectory = directory,
            };
            // The child gets an empty library search path instead of the one inherited from the
            // tests.
            start.EnvironmentVariables["LD_LIBRARY_PATH"] = "";
            return Process.Start(start);
        }

        [Fact]
        public void UnknownArgumentShowsTheHelpAndNoWindow()
        {
            using (var h = new Harness(start: false))
            {
                // An unknown switch prints the usage text, which lists -u, /u, and echoes the bad
                // argument; no main window is recorded.
                MainForm.Main(new[] { "-x" });
                Assert.True(h.Seen("-u, /u"));
                Assert.True(h.Seen("-x"));
                Assert.False(h.Seen("MainForm"));
            }
            ReleaseInstanceLock();
        }

        [Fact]
        public void UpdateMenuShowsOnlyWithTheSwitch()
        {
            using (var h = new Harness(start: false))
            {
                // /u and -u both turn the update menu on, and no argument leaves it off, as the
                // three recorded entries show in call order.
                MainForm.Main(new[] { "/u" });
                MainForm.Main(new string[0]);
                MainForm.Main(new[] { "-u" });
                Assert.Equal(new[] { "MainForm|Update=True", "MainForm|Update=False", "MainForm|Update=True" }, h.Shown.ToArray());
            }
            ReleaseInstanceLock();
        }

        [Fact]
        public void SecondStartReturnsWithoutAWindow()
        {
            try
            {
                // This process takes the lock first, so the second program started from the same
                // directory must find it held and exit with code 0.
                Assert.True(LaunchMe.CanRun());
                using (Process second = Start(Path.GetDirectoryName(Program)))
                {
                    // Kill before asserting so a hanging child does not outlive the test.
                    bool returned = second.WaitForExit(30000);
                    if (!returned)
                        second.Kill();
                    Assert.True(returned);
                    Assert.Equal(0, second.ExitCode);
                }
            }
            finally
            {
                ReleaseInstanceLock();
            }
        }

        [Fact]
        public void MissingDriverIsReported()
        {
            // Copies every file except the .so libraries into a fresh temp directory, so the
            // started program lacks its native driver.
            string directory = Path.Combine(Path.GetTempPath(), "nodriver" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            foreach (string file in Directory.GetFiles(Path.GetDirectoryName(Program)))
                if (!file.EndsWith(".so"))
                    File.Copy(file, Path.Combine(directory, Path.GetFileName(file)));
            // Released before the start, so the child is not turned away as a second instance.
            ReleaseInstanceLock();
            using (Process program = Start(directory))
            {
                try
                {
                    // the error message box comes up before the main window
                    DateTime end = DateTime.Now.AddSeconds(30);
                    // Polls the X window list every 200 ms for a window titled with the error
                    // caption, for up to 30 seconds or until the program exits.
                    while (!Windows().Contains("\"" + Harness.Res("strError.Caption") + "\"") && DateTime.Now < end && !program.HasExited)
                        System.Threading.Thread.Sleep(200);
                    Assert.Contains("\"" + Harness.Res("strError.Caption") + "\"", Windows());
                }
                finally
                {
                    if (!program.HasExited)
                        program.Kill();
                    Directory.Delete(directory, true);
                }
            }
        }

        /// <summary>
        /// Returns the X window tree as printed by xwininfo, with each window title in quotes.
        /// </summary>
        static string Windows()
        {
            var list = new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(list))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }
    }
}
