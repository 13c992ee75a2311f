/*
 * xUnit tests that drive the main window through Harness. They click toolbar items, send
 * device-change messages to WndProc and read status labels, buttons and config.xml. Together they
 * cover connecting through the adapter choice, reconnecting to the saved serial number at start
 * and falling back to the choice when it is absent. They also cover closing the adapter on exit
 * and disconnecting after a failed write or an unplug. Expected texts are built from the program's
 * own resource strings, so the tests hold in every language.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace TuermanagerIIIH.Tests
{
    public class ConnectionTests
    {
        static string Status(Harness h) => h.Get<ToolStripStatusLabel>("tostla_status").Text;
        /// <summary>
        /// The status label shows the "strStatus" prefix followed by the connected or not-connected
        /// suffix.
        /// </summary>
        static readonly string Connected = Harness.Res("strStatus") + Harness.Res("strStatus.Connect");
        static readonly string NotConnected = Harness.Res("strStatus") + Harness.Res("strStatus.NoConnect");

        [Fact]
        public void ConnectButtonOpensTheChosenAdapterKeepsItsSerialNumberAndDisconnects()
        {
            using (var h = new Harness())
            {
                var button = h.Get<ToolStripButton>("tobtn_connect");
                Assert.Equal(NotConnected, Status(h));

                h.Connect();
                Assert.True(h.Seen("DeviceDlg"));
                Assert.Equal(Connected, Status(h));
                Assert.True(button.Checked);
                Assert.Equal(Harness.Res("strUnConnect"), button.ToolTipText);
                // Compares one pixel at (8,8) rather than the images themselves, since the
                // ImageList gives back its own copy of the bitmap.
                Assert.Equal(((Bitmap)h.Get<ImageList>("imgli").Images["disconnect"]).GetPixel(8, 8), ((Bitmap)button.Image).GetPixel(8, 8));
                // Connecting stores the chosen serial number under USBKennung in config.xml, where
                // the next start finds it.
                Assert.Contains("<USBKennung>FTSTUB01</USBKennung>", File.ReadAllText(Harness.ConfigFile));

                h.Click("tobtn_connect");
                Assert.False(ConnectClass.Instance.Connected);
                Assert.False(button.Checked);
                Assert.Equal(Harness.Res("strConnect"), button.ToolTipText);
                Assert.Equal(NotConnected, Status(h));
            }
        }

        [Fact]
        public void StartWithTheSavedAdapterReconnectsAndReadsTheSettings()
        {
            using (var h = new Harness(savedAdapter: "FTSTUB01", version: "020100"))
            {
                // After the automatic reconnect the program reads the settings by itself; its
                // success message marks the end of that read.
                h.UntilShown(Harness.Res("strTransmissionSuccess"));
                Assert.False(h.Seen("DeviceDlg"));
                Assert.Equal(Connected, Status(h));
                // The version "020100" is expected as "2.01.00", one group per two digits with the
                // leading zero of the first dropped, followed by "/1.0".
                Assert.Equal(Harness.Res("strVersion") + "2.01.00/1.0", h.Get<ToolStripStatusLabel>("tostla_version").Text);
                Assert.Equal("ABA", h.Get<ToolStripStatusLabel>("tostla_device").Text);
            }
        }

        [Fact]
        public void SavedAdapterThatIsNotThereBringsUpTheChoice()
        {
            // The saved serial number is not among the listed adapters, so the choice comes up and
            // its answer replaces the saved one in config.xml.
            using (var h = new Harness(savedAdapter: "GONE0001"))
            {
                h.UntilShown(Harness.Res("strTransmissionSuccess"));
                Assert.True(h.Seen("DeviceDlg"));
                Assert.Contains("<USBKennung>FTSTUB01</USBKennung>", File.ReadAllText(Harness.ConfigFile));
            }
        }

        [Fact]
        public void ExitClosesTheAdapter()
        {
            using (var h = new Harness())
            {
                h.Connect();
                h.Click("beendenToolStripMenuItem");
                // Closing runs through window messages, so Until keeps pumping them until the
                // adapter is closed.
                h.Until(() => !ConnectClass.Instance.Connected);
            }
        }

        [Fact]
        public void FailedWriteReportsAndDisconnects()
        {
            using (var h = new Harness())
            {
                h.Connect();
                // From here on the test expects writes to the adapter to fail with FT status 4.
                Environment.SetEnvironmentVariable("FTSTUB_UNPLUGGED", "1");
                h.Click("tobtn_edit_settings");
                h.UntilShown("FT-Status 4");
                Assert.Equal(NotConnected, Status(h));
                Assert.False(h.Get<ToolStripButton>("tobtn_connect").Checked);
                // the command that was never answered still times out
                h.UntilShown(Harness.Res("charlyClassError.ConnectAbort"), 10000);
                // Once the timeout has passed, the window is enabled again and the failed
                // transmission has been reported.
                h.Until(() => h.Form.Enabled && h.Seen(Harness.Res("strTransmissionFailed")));
            }
        }

        /// <summary>The broadcast that Windows sends when a device comes or goes: DEV_BROADCAST_PORT</summary>
        static Message DeviceChange(int eventType, int deviceType, string name)
        {
            // The buffer holds three 4-byte ints (size, device type, reserved) followed by the
            // name in UTF-16 with a terminating NUL. For example, "COM4" needs 12 + 2*5 = 22
            // bytes.
            IntPtr data = Marshal.AllocHGlobal(12 + 2 * (name.Length + 1));
            Marshal.WriteInt32(data, 0, 12 + 2 * (name.Length + 1));
            Marshal.WriteInt32(data, 4, deviceType);
            Marshal.WriteInt32(data, 8, 0);
            // Copying a char array writes two bytes per character, which is the UTF-16 that
            // DeviceNameMatch reads after the 12-byte header.
            Marshal.Copy((name + "\0").ToCharArray(), 0, IntPtr.Add(data, 12), name.Length + 1);
            // wParam carries the event type and lParam the broadcast buffer, as Windows passes
            // them in WM_DEVICECHANGE.
            return Message.Create(IntPtr.Zero, DeviceManagement.WM_DEVICECHANGE, (IntPtr)eventType, data);
        }

        [Fact]
        public void UnpluggedAdapterIsReportedAndDisconnected()
        {
            using (var h = new Harness())
            {
                h.Connect();
                // a port that arrives, another kind of device going, and a port going while the adapter is still there change nothing
                foreach (Message other in new[] { DeviceChange(DeviceManagement.DBT_DEVICEARRIVAL, 3, "COM4"),
                                                  DeviceChange(DeviceManagement.DBT_DEVICEREMOVECOMPLETE, 5, "COM4"),
                                                  DeviceChange(DeviceManagement.DBT_DEVICEREMOVECOMPLETE, 3, "COM4") })
                {
                    Message m = other;
                    // Calls the window's non-public WndProc through reflection, as though Windows
                    // had sent the message.
                    h.Call("WndProc", m);
                }
                Assert.True(ConnectClass.Instance.Connected);

                Environment.SetEnvironmentVariable("FTSTUB_UNPLUGGED", "1");
                // This is the same port-removal message as before, but now with the adapter gone,
                // so it must end the connection.
                h.Call("WndProc", DeviceChange(DeviceManagement.DBT_DEVICEREMOVECOMPLETE, 3, "COM4"));
                // Harness records each message box as "caption|text", so this checks caption and
                // text together.
                Assert.True(h.Seen(Harness.Res("strConnectionLostCaption") + "|" + Harness.Res("strConnectionLost")));
                Assert.False(ConnectClass.Instance.Connected);
                Assert.Equal(NotConnected, Status(h));
            }
        }
    }
}
