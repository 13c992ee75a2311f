/*
 * Shows a modal list of the connected adapters from ConnectClass.ListDevices, built when the
 * dialog loads. OK or a double-click stores the selected adapter's serial number in Serialnumber
 * and closes the dialog with OK. The rows of the list box and m_devices share one index order,
 * which the OK handler relies on. With no adapter it shows a message and cancels itself while
 * loading.
 */
using System;
using System.Windows.Forms;

namespace TuermanagerIIIH
{
    /// <summary>
    /// Auswahl des USB-Seriell-Adapters, über den das Gerät angeschlossen ist
    /// </summary>
    public class DeviceDlg : Form
    {
        private ListBox libo_Devices;
        private Button btn_OK;
        private Button btn_Cancel;
        /// <summary>
        /// Kept in the same order as the list rows, so a row index selects its entry here.
        /// </summary>
        private ConnectClass.DeviceInformation[] m_devices = new ConnectClass.DeviceInformation[0];

        System.Resources.ResourceManager rm = new System.Resources.ResourceManager("TuermanagerIIIH.strressourcen", System.Reflection.Assembly.GetExecutingAssembly());

        /// <summary>
        /// Seriennummer des gewählten Adapters
        /// </summary>
        public string Serialnumber { get; private set; } = string.Empty;

        public DeviceDlg()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.libo_Devices = new ListBox();
            this.btn_OK = new Button();
            this.btn_Cancel = new Button();
            this.SuspendLayout();

            this.libo_Devices.Location = new System.Drawing.Point(12, 12);
            this.libo_Devices.Name = "libo_Devices";
            this.libo_Devices.Size = new System.Drawing.Size(300, 95);
            this.libo_Devices.DoubleClick += new EventHandler(this.btn_OK_Click);

            this.btn_OK.Location = new System.Drawing.Point(156, 116);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.Text = "OK";
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);

            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(237, 116);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.Text = rm.GetString("strCancel");

            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(324, 151);
            this.Controls.Add(this.libo_Devices);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = rm.GetString("strConnectChoise");
            this.Load += new EventHandler(this.DeviceDlg_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Listet die angeschlossenen Adapter; ist keiner da, wird das gemeldet und der Dialog abgebrochen
        /// </summary>
        void DeviceDlg_Load(object sender, EventArgs e)
        {
            uint count;
            // A failed listing and an empty listing are both handled as "no adapter".
            if (!ConnectClass.Instance.ListDevices(out m_devices, out count) || count == 0)
            {
                MessageBox.Show(rm.GetString("DeviceDlg.NoDeviceMsgText"), rm.GetString("DeviceDlg.NoDeviceMsgCaption"),
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult closes the modal dialog with Cancel, so the caller gets no
                // serial number.
                DialogResult = DialogResult.Cancel;
                return;
            }

            foreach (ConnectClass.DeviceInformation device in m_devices)
                libo_Devices.Items.Add(device.SerialNumber + "  " + device.Description);
            // The first row is preselected, so OK or Enter works at once; the check above
            // guarantees at least one row.
            libo_Devices.SelectedIndex = 0;
        }

        void btn_OK_Click(object sender, EventArgs e)
        {
            // With no row selected, OK does nothing and the dialog stays open.
            if (libo_Devices.SelectedIndex < 0)
                return;
            Serialnumber = m_devices[libo_Devices.SelectedIndex].SerialNumber;
            // btn_OK has no DialogResult of its own, so the dialog closes only here, after the
            // serial number is stored. Cancel closes through its button's DialogResult.
            DialogResult = DialogResult.OK;
        }
    }
}
