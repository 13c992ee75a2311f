using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TuermanagerIIIH.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void ConnectButtonOpensTheChosenAdapterKeepsItsSerialNumberAndDisconnects()
        {
            using (var h = new Harness())
            {
                h.Show();
                var button = h.Get<ToolStripButton>("tobtn_connect");
                var status = h.Get<ToolStripStatusLabel>("tostla_status");
                Assert.Equal(Harness.Res("strStatus") + Harness.Res("strStatus.NoConnect"), status.Text);

                h.Connect();
                Assert.True(h.Seen("DeviceDlg"));
                Assert.Equal(Harness.Res("strStatus") + Harness.Res("strStatus.Connect"), status.Text);
                Assert.True(button.Checked);
                Assert.Equal(Harness.Res("strUnConnect"), button.ToolTipText);
                Assert.Equal(((Bitmap)h.Get<ImageList>("imgli").Images["disconnect"]).GetPixel(8, 8), ((Bitmap)button.Image).GetPixel(8, 8));
                Assert.Contains("<USBKennung>FTSTUB01</USBKennung>", File.ReadAllText(Harness.ConfigFile));

                h.Click("tobtn_connect");
                Assert.False(ConnectClass.Instance.Connected);
                Assert.False(button.Checked);
                Assert.Equal(Harness.Res("strConnect"), button.ToolTipText);
                Assert.Equal(Harness.Res("strStatus") + Harness.Res("strStatus.NoConnect"), status.Text);
            }
        }
    }
}
