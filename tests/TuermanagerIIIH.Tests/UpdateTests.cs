/*
 * Flashes a firmware file through the update menu and compares the image the device side writes.
 * Environment variables select three boot-loader behaviours: address auto-increment or explicit
 * address steps, and a missing auto-increment query.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TuermanagerIIIH.Tests
{
    public class UpdateTests
    {
        [Theory]
        [InlineData(false, false)]
        [InlineData(true, false)]
        [InlineData(false, true)] // answers the auto-increment query with '?' and no '\r'
        public void FirmwareFileIsFlashedThroughTheBootLoader(bool loaderStepsAddress, bool loaderLacksAutoIncQuery)
        {
            string file = Path.GetTempFileName(), image = Path.GetTempFileName();
            var firmware = new byte[300];
            // Seed 7 yields the same 300 bytes on every run.
            new Random(7).NextBytes(firmware);
            File.WriteAllBytes(file, firmware);
            // The image file is removed so that only the update creates it.
            File.Delete(image);
            try
            {
                using (var h = new Harness(showUpdateMenu: true))
                {
                    Environment.SetEnvironmentVariable("FTSTUB_IMAGE", image);
                    // Setting a variable to null removes it, so each case clears whatever an
                    // earlier case set.
                    Environment.SetEnvironmentVariable("FTSTUB_NO_AUTOINC", loaderStepsAddress ? null : "1");
                    Environment.SetEnvironmentVariable("FTSTUB_NO_AUTOINC_QUERY", loaderLacksAutoIncQuery ? "1" : null);
                    h.Connect();
                    var progress = h.Get<ToolStripProgressBar>("toProBa_Progress");
                    h.FileToOpen = file;
                    h.Click("updateToolStripMenuItem");

                    Assert.True(h.Seen("FileDialog"));
                    // 224 progress steps over 28672 bytes means 128 bytes per step: 28672 / 128 =
                    // 224.
                    Assert.Equal(224, progress.Maximum);
                    // The image must be the 300 firmware bytes followed by 28372 zero bytes,
                    // filling 28672 bytes in total.
                    Assert.Equal(firmware.Concat(new byte[28672 - 300]), File.ReadAllBytes(image));
                    // A read after the update shows the device still answers.
                    h.Read();
                }
            }
            finally
            {
                File.Delete(file);
                File.Delete(image);
            }
        }
    }
}
