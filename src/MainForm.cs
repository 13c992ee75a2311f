using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Configuration;


namespace TuermanagerIIIH
{


    /// <summary>
    /// Description of MainForm.
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region private definitions

        enum eCommunicationTyps
        {
            NOTHING,
            SENDING,
            READING
        }

            /// <summary>
            /// Der Updatemodus kann diese Zustände haben
            /// </summary>
        enum eUpdateModes
        {
            um_WaitForBootloader,
            um_WaitForBootloaderAktiv,
            um_WaitForBootloaderGetId,
            um_WaitForBootloaderGetSWVersion,
            um_WaitForBootloaderGetSignature,
            um_WaitForBootloaderGetHasAutoIncement,
            um_WaitForBootloaderSetAdresse,
            um_StartUpdate,
            um_WaitForBootloaderPreEnd,
            um_WaitForBootloaderEnd
        }

        /// <summary>
        /// In diesem Statement ist festgelegt, wofür der Updatemodus zur Zeit benutzt wird
        /// </summary>
        eUpdateModes UpdateModus;

        /// <summary>
        /// Ist das Bootloader in der Lage, den Flash Adresszeiger auto zu inkremnetiren
        ///  Ist dieses nicht gesetzt muss der zeiger selbst erhöht werden
        /// </summary>
        bool m_bAutoIncrement;

        eCommunicationTyps m_TypeOfCommunication;

        /// <summary>
        /// In dem Timer wird bestimmt, ob und wie lange auf falsche/keine Antwort gewartet wird
        /// </summary>
        System.Threading.Timer m_UpdateControlTimer;

        /// <summary>
        /// Updatedatei
        /// </summary>
        FileStream fs;

        /// <summary>
        /// BinaryStream des oben geöffneten Files
        /// </summary>
        BinaryReader br;

        /// <summary>
        /// Hilfe bei Printing
        /// </summary>
        private int m_nLineCount;

        /// <summary>
        /// Hilfe bei Printing
        /// </summary>
        private int m_nPageCount;

        /// <summary>
        /// Wird vom Aufruf des Programms gesetzt
        /// </summary>
        public bool m_showUpdateMenu;

        /// <summary>
        /// variable der aktuellen Sprachumgebung
        /// </summary>
        private System.Globalization.CultureInfo cInfo;

        /// <summary>
        /// Globaler Dateiname der Konfigurationsdatei
        /// </summary>
        string m_strConfigFileName=string.Empty;

        /// <summary>
        /// Globaler Dateiname der zu ladenden Updatedatei
        /// </summary>
        string m_strUpdatefile=string.Empty;

        /// <summary>
        ///  Das FT-Device lässt sich exklusiv durch einen einzigen PC nutzen.
        ///  Ähnlich sieht es beim verwendeten USB-Seriellen Adpter aus
        ///  Die Seriennummer des Verwendeten USB-Adapters wird in einen string gelegt
        /// </summary>
	    string m_strSerialNumber = string.Empty;

        private bool m_WaitUpdateTime = true;

        private List<object[]> m_printObjList = new List<object[]>();

        /// <summary>
        /// Der ResourceManager ist zum Ändern der Sprache da
        /// </summary>
        System.Resources.ResourceManager rm = new System.Resources.ResourceManager("TuermanagerIIIH.strressourcen", System.Reflection.Assembly.GetExecutingAssembly());

        /// <summary>
        /// Diese Klasse wird benötigt, um auf Geräteänderungen, z.B. ein angesteckter USB-Stick, reagieren zu können
        /// </summary>
        DeviceManagement _MyDeviceManagement = new DeviceManagement();

        private int[] _lastKlingelZeitValue = new int[TuerMangagerClass.MAX_KLINGELTASTER];

        #endregion

        #region ctor, dtor

        [STAThread]
        public static void Main(string[] args)
        {
            CMDLine.CMDLineParser parser = new CMDLine.CMDLineParser();
            CMDLine.CMDLineParser.Option updateSwitch = parser.AddBoolSwitch("-u", "Show UpdateMenu");
            updateSwitch.AddAlias("/u");

            try
            {
                parser.Parse(args);
            }
            catch (CMDLine.CMDLineParser.CMDLineParserException ex)
            {
                MessageBox.Show(parser.HelpMessage() + "\r\nError: " + ex.Message);
                return;
            }

            // The UI culture is taken from the regional settings, so resource strings follow the
            // user's locale.
            System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.CurrentCulture;

            // Run only when LaunchMe allows it. Otherwise Main returns without a window.
            if (LaunchMe.CanRun())
            {
                System.Diagnostics.Debug.Listeners.Add(new System.Diagnostics.TextWriterTraceListener(Console.Out));
                System.Diagnostics.Debug.AutoFlush = true;
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm() { m_showUpdateMenu = updateSwitch.isMatched });
            }
        }

        /// <summary>
        /// Initialisieren der Steuerelemente von MainForm
        /// </summary>
        public MainForm()
        {
            DoubleBuffered = true;
            InitializeComponent();
            tostla_status.Text = rm.GetString("strStatus") + rm.GetString("strStatus.NoConnect");
            tobtn_connect.ToolTipText = rm.GetString("strConnect");
            cobo_ReadingTime.SelectedIndex = 0;
            setValues();


            try
            {
                // This is an early probe of the native library. If it is missing, the device
                // actions are disabled instead of failing later.
                ConnectClass.Instance.getLibraryVersion();
            }
            catch (System.DllNotFoundException)
            {
                MessageBox.Show(rm.GetString("strError.DLLNotFoundDAU"), rm.GetString("strError.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tobtn_connect.Enabled = false;
                tobtn_edit_settings.Enabled = false;
                tobtn_set_config.Enabled = false;
                lesenToolStripMenuItem.Enabled = false;
                übertragenToolStripMenuItem.Enabled = false;
            }
            catch (System.EntryPointNotFoundException ex)
            {
                MessageBox.Show(string.Format(rm.GetString("strError.DLLNotFound"), ex.Message), rm.GetString("strError.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tobtn_connect.Enabled = false;
                tobtn_edit_settings.Enabled = false;
                tobtn_set_config.Enabled = false;
                lesenToolStripMenuItem.Enabled = false;
                übertragenToolStripMenuItem.Enabled = false;
            }

            ConnectClass.Instance.OnWriteError += new ConnectClass.OnErrorEventHandler(OnWriteErrorEvent);
            TuerMangagerClass.Instance.OnError += new TuerMangagerClass.OnErrorEventHandler(OnCharlyError);
            TuerMangagerClass.Instance.OnStatus += new TuerMangagerClass.OnStatusEventHandler(OnCharlyStatus);

        }

        /// <summary>
        /// Diese Routine reagiert auf AddDevice and RemoveDevice Report von Windows
        /// </summary>
        /// <param name="m"></param>
        private void OnDeviceChange(Message m)
        {
            try
            {
                if (m.WParam.ToInt32() == DeviceManagement.DBT_DEVICEARRIVAL)
                {
                    if (_MyDeviceManagement.DeviceNameMatch(m, "COM"))
                    { }
                }
                else if (m.WParam.ToInt32() == DeviceManagement.DBT_DEVICEREMOVECOMPLETE)
                {
                    // Only handled when a connection is remembered. Windows gives no serial
                    // number, so the device list is searched for the stored one.
                    if ((m_strSerialNumber != string.Empty) && (_MyDeviceManagement.DeviceNameMatch(m, "COM")))
                    {

                        // Überprüfen ob das Gerät noch angeschlossen ist
                        bool bPortFound = false;

                        uint ui_Numberofdevices;
                        ConnectClass.DeviceInformation[] devices;
                        if (ConnectClass.Instance.ListDevices(out devices, out ui_Numberofdevices))
                        {
                            for (int i = 0; i < (int)ui_Numberofdevices; i++)
                            {
                                // string.Compare is case-sensitive here, so the serial number must
                                // match exactly.
                                if (string.Compare(m_strSerialNumber, devices[i].SerialNumber) == 0)
                                    bPortFound = true;
                            }
                        }

                        if (!bPortFound)
                        {
                            MessageBox.Show(rm.GetString("strConnectionLost"), rm.GetString("strConnectionLostCaption"));
                            closeConnection();
                        }
                    }
                   
                }
            }
            catch (Exception ex)
            {
                HandleException(Name + ":" + System.Reflection.MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// der Windows-Manager bietet die Möglichkeit bestimmte Reports in Erfahrung zu bringen
        /// Damit dies wirken kann, muss die Methode WndProc überschrieben werden
        /// </summary>
        /// <param name="m">Message Objekt</param>
        protected override void WndProc(ref Message m)
        {
            try
            {
                if (m.Msg == DeviceManagement.WM_DEVICECHANGE)
                {
                    OnDeviceChange(m);
                }
                // base.WndProc is called for every message, including WM_DEVICECHANGE, so default
                // processing is kept.
                base.WndProc(ref m);
            }
            catch (Exception ex)
            {
                HandleException(Name + ":" + System.Reflection.MethodBase.GetCurrentMethod(), ex);
            }
        }


        /// <summary>
        /// Exceptionbehandlung in Windows
        /// </summary>
        /// <param name="moduleName">Modulname in dem die Fehlermeldung aufgetreten ist</param>
        /// <param name="e">Traceable Objekt</param>
        public static void HandleException(string moduleName, Exception e)
        {
            try
            {
                // TargetSite can be null for some exceptions. The empty catch below then swallows
                // the resulting NullReferenceException, and no message is shown.
                string msg = "Exception: " + e.Message + Environment.NewLine +
                    "Module: " + moduleName + Environment.NewLine +
                    "Method: " + e.TargetSite.Name;

                MessageBox.Show(msg, "Unexpected Exception", MessageBoxButtons.OK);
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Das FT-Device lässt sich exklusiv durch einen einzigen PC nutzen.
        /// Ähnlich sieht es beim verwendeten USB-Seriellen Adpter aus
        /// Die Seriennummer des Verwendeten USB-Adapters wird in einen string gelegt
        /// Mit dieser kann dann eine exklusive Verbindung gefunden werden.
        ///
        /// Der Event MainformShow wird einmalig nach Erscheinen des MainForm aufgerufen. Er liest die Config Datei aus
        /// und versucht dann eine Verbindung herzustellen.
        ///
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MainFormShown(object sender, EventArgs e)
        {
            getConnectedUSBinConfig();

            // Auto-reconnect is only tried when a serial number was saved before. If opening
            // fails, the user picks an adapter, and the settings are read once that one is open.
            if (m_strSerialNumber != string.Empty)
            {
                if (openDevice() == true)
                {
                    readKonfig();
                }
                else
                {
                    if (DeviceAuswahlDlg() == true)
                    {
                        if (openDevice() == true)
                            readKonfig();
                    }
                }
            }
        }

        /// <summary>
        /// Der MainFormLoad-Methode setzt nach dem laden die Werkseinstelllung als Grundeinstellung 
        /// in die dafür vorgesehenen Variablen und Steuerelemente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MainFormLoad(object sender, EventArgs e)
        {
            Icon icon = Icon.FromHandle(icons.TMIII_Icon.GetHicon());
            this.Icon = icon;
            icon.Dispose();
            updateToolStripMenuItem.Visible = m_showUpdateMenu;
            InitHelpText();

            numupdo_KlingelZeit1.MouseWheel += Numupdo_KlingelZeit_MouseWheel;
            numupdo_KlingelZeit2.MouseWheel += Numupdo_KlingelZeit_MouseWheel;
            numupdo_KlingelZeit3.MouseWheel += Numupdo_KlingelZeit_MouseWheel;

            // setze Standardwerte
            TuerMangagerClass.Instance.setDefault();
            setValues();
        }

        void Numupdo_KlingelZeit_MouseWheel(object sender, MouseEventArgs e)
        {
            NumericUpDown updo = sender as NumericUpDown;
            ((HandledMouseEventArgs)e).Handled = true;

            // The wheel steps one Increment per notch, whatever the system scroll-lines setting.
            // The result is clamped, because assigning a value outside Minimum/Maximum throws.
            decimal value = updo.Value + (e.Delta > 0 ? updo.Increment : -updo.Increment);

            updo.Value = Math.Max(updo.Minimum, Math.Min(value, updo.Maximum));
        }


        /// <summary>
        /// Um die Tooltips anzuzeigen, wird hier der Hilfetext eingeladen und in die zuständigen Controls abgelegt
        /// </summary>
        void InitHelpText()
        {
            Hlp_Anschluss(this, new EventArgs());

        }

        /// <summary>
        /// Beendet das Programm
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BeendenToolStripMenuItemClick(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }



        /// <summary>
        /// Bei Verlassen des Programmes wird hier der USB Seriell-Adapter geschlossen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MainFormFormClosing(object sender, FormClosingEventArgs e)
        {
            ConnectClass.Instance.CloseDevice();
        }

        /// <summary>
        /// Wird der Schalter Connect geklickt, dann wird die Verbindung mit dem seriel über USB angeschlossenen 
        /// Adapter hergestellt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Tobtn_connectClick(object sender, EventArgs e)
        {
            // Checked means connected, so the same button closes the connection.
            if (tobtn_connect.Checked)
            {
                closeConnection();
                return;
            }

            if (DeviceAuswahlDlg())
            {
                openDevice();
            }
        }

        #endregion

        #region private functions


        /// <summary>
        /// Laden der Konfigurationsdatei
        /// </summary>
        void load_konfig()
        {
            // Config lives in the user's LocalApplicationData folder under the product name. If
            // the file is missing, defaults are written so that the next start finds it.
            string strFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Application.ProductName, "config.xml");
            string strStorePath = Path.GetDirectoryName(strFilePath);


            if (File.Exists(strFilePath))
            {
                using (FileStream myFilestream = new FileStream(strFilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    XmlSerializer formatter = new XmlSerializer(typeof(Properties.AppConfigClass));

                    Properties.AppConfigClass.Default = (Properties.AppConfigClass)formatter.Deserialize(myFilestream);
                    myFilestream.Close();
                }
            }
            else
            {
                var formatter = new XmlSerializer(typeof(Properties.AppConfigClass));
                System.IO.Directory.CreateDirectory(strStorePath);
                using (System.IO.FileStream s = System.IO.File.Create(strFilePath))
                {
                    formatter.Serialize(s, Properties.AppConfigClass.Default);
                    s.Close();
                }
            }

        }
        /// <summary>
        /// Lade die Seriennummer des Updateprogrammierners von letztenmal und versuche wiederzuverbinden
        /// </summary>
        void getConnectedUSBinConfig()
        {
            try
            {
                load_konfig();

                // A missing or empty stored serial number becomes "", which MainFormShown takes as
                // "no saved adapter".
                m_strSerialNumber = String.IsNullOrEmpty(Properties.AppConfigClass.Default.USB.USBKennung) ? "" : Properties.AppConfigClass.Default.USB.USBKennung;
            }
            catch (ConfigurationErrorsException ex)
            {
                Console.WriteLine(ex.ToString());
            }

        }

        /// <summary>
        /// Speichern der Seriennummer des letzten Updateprogrammierners
        /// </summary>
        void setConnectedUSBinConfig()
        {
            try
            {
                Properties.AppConfigClass.Default.USB.USBKennung = m_strSerialNumber;

                var formatter = new XmlSerializer(typeof(Properties.AppConfigClass));
                string strFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Application.ProductName, "config.xml");

                System.IO.Directory.CreateDirectory(Path.GetDirectoryName(strFilePath));
                using (System.IO.FileStream s = System.IO.File.Create(strFilePath))
                {
                    formatter.Serialize(s, Properties.AppConfigClass.Default);
                    s.Close();
                }
            }
            catch (ConfigurationErrorsException ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Schließt die Verbindung zum USB-Adapter
        /// </summary>
        void closeConnection()
        {
            ConnectClass.Instance.CloseDevice();
            // Clearing the serial number turns off the removal check in OnDeviceChange and the
            // auto-reconnect for this run. The saved config file keeps the old value.
            m_strSerialNumber = string.Empty;
            tobtn_connect.Image = imgli.Images["connect"];
            tobtn_connect.Checked = false;
            tobtn_connect.ToolTipText = rm.GetString("strConnect");
            tostla_status.Text = rm.GetString("strStatus") + rm.GetString("strStatus.NoConnect");
        }

        /// <summary>
        /// Aufruf des Integrierten kleinen Hilfefensters
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MenuItem_InfoClick(object sender, EventArgs e)
        {
            AboutDlg newfrm = new AboutDlg();
            newfrm.ShowDialog(this);
        }
        
        /// <summary>
        /// Für bessere Lesbarkeit der Konfigurationsdatei wurde diese Routine zum Ausdrucken erstellt.
        /// Der ist allerdings noch Unvollständig
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MenuItem_PrintClick(object sender, EventArgs e)
        {
            if (printDialog.ShowDialog() ==DialogResult.OK)
            {
                printDocument.Print();
            }
        }

        /// <summary>
        /// siehe MenuItem_PrintClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MenuItem_PrintVorschauClick(object sender, EventArgs e)
        {
            printPreviewDialog.ShowDialog();
        }

        /// <summary>
        /// siehe MenuItem_PrintClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void PrintDocumentBeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {

            // The list is rebuilt empty before the counters are reset, so printing produces only
            // the page footer.
            PrintingText();
                m_nLineCount = 0;
                m_nPageCount = 1;
        }


        /// <summary>
        /// Steuerung des Druckvorganges
        /// </summary>
        private void PrintingText()
        {
            m_printObjList.Clear();

            StringFormat strformat = new StringFormat();
            Font fDocTitle = new Font("Arial",18, FontStyle.Bold | FontStyle.Underline);

            strformat.Alignment = StringAlignment.Center;
        }

        
        /// <summary>
        /// siehe MenuItem_PrintClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void PrintDocumentPrintPage(object sender, PrintPageEventArgs e)
        {

            StringFormat strformat = new StringFormat();
            Font fSeite = new Font("Arial", 12, FontStyle.Bold | FontStyle.Underline);
            SizeF xyText = new SizeF();

           RectangleF mBound = e.MarginBounds;
            PointF currentPoint = mBound.Location;
 
            while (m_nLineCount < m_printObjList.Count)
            {
                 xyText = e.Graphics.MeasureString((string)m_printObjList[m_nLineCount][0], (Font)m_printObjList[m_nLineCount][1]);

                // A line that would reach the bottom margin is deferred to the next page.
                // m_nLineCount is not advanced, so that line starts the next page.
                if ((currentPoint.Y + xyText.Height)>= mBound.Bottom)
                {
                    e.HasMorePages = true ;
                    break;
                }
                else
                {
                    e.Graphics.DrawString((string)m_printObjList[m_nLineCount][0], (Font)m_printObjList[m_nLineCount][1], System.Drawing.Brushes.Black
                                           , currentPoint, (StringFormat)m_printObjList[m_nLineCount][2]);

                    // A zero measured height, for an empty string, falls back to the font height
                    // so that blank lines still advance.
                    currentPoint.Y += (xyText.Height > 0 ? xyText.Height : ((Font)m_printObjList[m_nLineCount][1]).GetHeight(e.Graphics));
                 }

                m_nLineCount++;
 
                
            }
 
            strformat.LineAlignment = StringAlignment.Far;
            strformat.Alignment = StringAlignment.Center;
            e.Graphics.DrawString(String.Format(rm.GetString("Print.Seite"), m_nPageCount++), fSeite, System.Drawing.Brushes.Black
                                        , mBound, strformat);

            

        }


        /// <summary>
        /// In dieser Routine wird die Konfigurationsdatei geladen und deren Inhalt an die dafür vorgesehene Variablen 
        /// übergeben, weiterhin werden auch die zugehörigen Controls gesetzt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MenuItemLoad_configClick(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                m_strConfigFileName = openFileDialog.FileName;
            }
            else
            {
                return;
            }

            // loadConfig returning 0 counts as failure. The window title and the fields are left
            // as they were.
            if (TuerMangagerClass.Instance.loadConfig(m_strConfigFileName) == 0)
            {
                MessageBox.Show(rm.GetString("Error.LoadKonfig"), rm.GetString("Error.LoadKonfigCaption"));
                return;
            }
            else
            {
                this.Text = rm.GetString("MainForm.Caption") + " " + m_strConfigFileName;
            }

            setValues();
        }


        /// <summary>
        /// Schreibt die sich im Programm befindlichen Werte in die Konfigurationsdatei. Ist noch kein 
        /// Speicher-Ort bekannt wird ein entsprechender Dialog geöffnet
        /// </summary>
        void save_config()
        {
            // With no known file name a Save As dialog is shown first. Cancelling aborts without
            // saving.
            if (m_strConfigFileName == string.Empty)
            {
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    m_strConfigFileName = saveFileDialog.FileName;
                }
                else
                {
                    return;
                }
            }

            // Statustext für späteres zurücksetzen speichern
            string tempStr = tostla_status.Text;
            tostla_status.Text = rm.GetString("strStatus") + " " + rm.GetString("Status.Save");
            TuerMangagerClass.Instance.saveConfig(m_strConfigFileName);
            this.Text = rm.GetString("MainForm.Caption") + " " + m_strConfigFileName;
            tostla_status.Text = tempStr;
        }

        
        /// <summary>
        /// siehe save_config
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SpeichernUnterToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                m_strConfigFileName = saveFileDialog.FileName;
            }
            else
            {
                return;
            }
            // The file name is set first, so save_config does not ask a second time.
            save_config();
        }

        /// <summary>
        /// siehe save_config
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MenuItemSave_configClick(object sender, EventArgs e)
        {
            save_config();
        }

        /// <summary>
        /// Hiermit können nach Rückfrage die Werkseinstellungen in die Maske geladen werden.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MenuItemDefault_settingClick(object sender, EventArgs e)
        {
            if (MessageBox.Show(rm.GetString("strWerkseinstellungQuestion"), rm.GetString("strWerkseinstellungCaption"),
                                  MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                TuerMangagerClass.Instance.setDefault();
                setValues();
            }
        }


        /// <summary>
        /// Hiermit wird das Lesen der Einstellungen gestartet.
        /// </summary>
        void readKonfig()
        {
            // The mode must be set before detectDevice, because the DeviceIsDetected status uses
            // it to choose read or send.
            this.m_TypeOfCommunication = eCommunicationTyps.READING;
            TuerMangagerClass.Instance.detectDevice();
        }


        /// <summary>
        /// siehe readKonfig
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MenuItemEdit_settingsClick(object sender, EventArgs e)
        {
            this.Focus();
            if(!isConnect())
                return;
            readKonfig();
        }

        /// <summary>
        /// Hier werden die (geänderten) Einstellungen an das Gerät übertragen.
        ///
        /// Vor jeder Übertragung wird die Richtigkeit maskenseitig geprüft
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MenuItemSet_configClick(object sender, EventArgs e)
        {
            this.Focus();
            List<string> liFehler = new List<string>();

            // Fields are checked locally before the connection, so invalid input never opens a
            // port.
            if (!TuerMangagerClass.Instance.checkCorrect(ref liFehler))
            {
                string strErr = string.Empty;
                foreach (string strval in liFehler)
                {
                    strErr += strval + "\r\r\n"; 
                }
                MessageBox.Show(strErr, rm.GetString("MainFormError.ParameterWrong"));
                return;
            }

            // die Verbindung wird noch im Vorraus überprüft
            if (!isConnect())
                return;

            this.m_TypeOfCommunication = eCommunicationTyps.SENDING;
            TuerMangagerClass.Instance.detectDevice();
        }


        bool isConnect()
        {
            if (!ConnectClass.Instance.Connected)
            {
                if (MessageBox.Show(rm.GetString("strNotConnected"), rm.GetString("strNotConnectCaption"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (DeviceAuswahlDlg())
                    {
                        if (openDevice())
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            return true;
        }


        /// <summary>
        /// Zeigt die Auswahl der angeschlossenen USB-Adapter an und merkt sich die Seriennummer des gewählten Adapters
        /// </summary>
        bool DeviceAuswahlDlg()
        {
              DeviceDlg devDlg = new DeviceDlg();
            
              if (devDlg.ShowDialog(this) == DialogResult.OK)
              {
                  this.m_strSerialNumber = devDlg.Serialnumber;
                  return true;
              }
              return false;
        }

        /// <summary>
        /// Hier wird der zuvor über das Connect-Menu gewählte Adapter geöffnet
        /// </summary>
        bool openDevice()
        {
            if (ConnectClass.Instance.OpenDevice(m_strSerialNumber))
            {
                // 9600 baud, 8 data bits, then the remaining parameters of ConnectClass. The
                // adapter serial number is stored only after the port is configured.
                if (ConnectClass.Instance.setDeviceValues(9600, 8, 0, 0, 0, true))
                {
                    setConnectedUSBinConfig();
                    tobtn_connect.Image = imgli.Images["disconnect"];
                    tobtn_connect.Checked = true;
                    tobtn_connect.ToolTipText = rm.GetString("strUnConnect");
                    tostla_status.Text = rm.GetString("strStatus") + rm.GetString("strStatus.Connect");
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// fehler im Schreibvorgang zur MCU, z.B. wenn der USB-Adapter entfernt wurde
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="ECode"></param>
        /// <param name="strError"></param>
        void OnWriteErrorEvent(object sender, EventArgs e, int ECode, string strError)
        {
            // When raised on the adapter's reading thread, it runs on the window's thread: Mono's X11 driver
            // breaks when two threads draw, and the reading thread must not wait for the window while
            // CloseDevice waits for it.
            if (InvokeRequired)
            {
                BeginInvoke(new ConnectClass.OnErrorEventHandler(OnWriteErrorEvent), sender, e, ECode, strError);
                return;
            }
            MessageBox.Show(strError);
            setProgressBar(100, false);
            tobtn_connect.Checked = false;
            closeConnection();
            EnableMainForm(true);
        }

        /// <summary>
        /// siehe OnWriteErrorEvent
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="ECode"></param>
        /// <param name="strError"></param>
        void OnCharlyError(object sender, EventArgs e, TuerMangagerClass.Errors ECode, string strError)
        {
            // from the reading thread or the answer timer onto the window's thread, see OnWriteErrorEvent
            if (InvokeRequired)
            {
                BeginInvoke(new TuerMangagerClass.OnErrorEventHandler(OnCharlyError), sender, e, ECode, strError);
                return;
            }
            MessageBox.Show(strError, rm.GetString("strKommunikationError", cInfo));
            setProgressBar(100, false);
            MessageBox.Show(rm.GetString("strTransmissionFailed", cInfo));
            EnableMainForm(true);
        }

        /// <summary>
        /// In den einzelnen Schritten werden Statusmeldungen von der MCU zurückgegeben
        /// Diese werden hier empfangen und und gegebenfalls im Programm angesteuert
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="StatusCode"></param>
        void OnCharlyStatus(object sender, EventArgs e, TuerMangagerClass.Status StatusCode)
        {
            // from the reading thread onto the window's thread, see OnWriteErrorEvent
            if (InvokeRequired)
            {
                BeginInvoke(new TuerMangagerClass.OnStatusEventHandler(OnCharlyStatus), sender, e, StatusCode);
                return;
            }
            switch (StatusCode)
            {
                    // Ein Gerät wurde erkannt
                case TuerMangagerClass.Status.DeviceIsDetected:
                {
                    // If the mode is NOTHING, no commands are prepared and the progress maximum
                    // becomes 0.
                    int nCountOfCommandos = 0;

                    switch (m_TypeOfCommunication)
                    {
                        case eCommunicationTyps.SENDING:
                            nCountOfCommandos = TuerMangagerClass.Instance.createConfigToSend();
                            break;
                        case eCommunicationTyps.READING:
                            nCountOfCommandos = TuerMangagerClass.Instance.createConfigToRead();
                            break;
                    }

                    setProgressBar(nCountOfCommandos, true);
                    // The form stays disabled until AllSend or an error event enables it again.
                    EnableMainForm(false);
                    TuerMangagerClass.Instance.beginConfigSend();
                }
                return;

                // ein Kommando wurde gesendet. Setze Fortschrittsmeldung
                case TuerMangagerClass.Status.SendNextKommando:
                    setFortschritt();
                    return;

                // Alle Daten zum TM-III gesendet
                case TuerMangagerClass.Status.AllSend:
                    EnableMainForm(true);
                    // Only a read brings device values back into the fields. After sending, the
                    // fields already hold what was sent.
                    if (m_TypeOfCommunication == eCommunicationTyps.READING)
                        setValues();
                    setProgressBar(100, false);
                    MessageBox.Show(rm.GetString("strTransmissionSuccess", cInfo));
                    return;

            }

        }


        // Invokes
        private delegate void MethodSetEnableMainForm(bool value);

        private delegate void MethodSetVoidFunc();

        private delegate void MethodSetProgressBar(int nMaxCount , bool value);

        private delegate void MethodSetValues();

        private void EnableMainForm(bool bEnable)
        {
            // Invoken werden wir dadurch benötigt, dass von einem anderen thread direkt auf das Control zugegriffen wird
            if (InvokeRequired)
            {
                // Status and error events may arrive from another thread, so control access is
                // marshalled to the UI thread.
                this.Invoke(new MethodSetEnableMainForm(EnableMainForm), new object[] { bEnable });
                return;
            }
            Enabled = bEnable;
           
        }

        private void setFortschritt()
        {
            if (statusStrip1.InvokeRequired)
            {
                this.Invoke(new MethodSetVoidFunc(setFortschritt));
                return;
            }
            toProBa_Progress.Increment(1);
        }

        private void setProgressBar(int nCountOfCommandos, bool bVisible)
        {
            if (statusStrip1.InvokeRequired)
            {
                this.Invoke(new MethodSetProgressBar(setProgressBar), new object[] { nCountOfCommandos, bVisible });
                return;
            }
            // The maximum is set before Value is reset. setFortschritt then adds one step for each
            // command sent.
            toProBa_Progress.Maximum = nCountOfCommandos;
            toProBa_Progress.Value = 0;
            toProBa_Progress.Visible = bVisible;
        }

        void setVersion()
        {
            tostla_version.Text = rm.GetString("strVersion") + TuerMangagerClass.Instance.SW_Version + "/" +
                                  TuerMangagerClass.Instance.HW_Version;
        }

        void setDescription()
        {
            // Assumes Devicekennung is either empty or at least 3 characters long; Substring
            // throws otherwise.
            tostla_device.Text = TuerMangagerClass.Instance.Devicekennung == string.Empty
                                       ? String.Empty
                                       : TuerMangagerClass.Instance.Devicekennung.Substring(0, 3);
        }

        void setDoorOpenTime()
        {
            // The index comes straight from the device or config value, so it must fit the combo
            // item count, or SelectedIndex throws.
            cobo_DoorOpenTime.SelectedIndex = TuerMangagerClass.Instance.DoorOpenTime;
        }

        void setReadingTime()
        {
            cobo_ReadingTime.SelectedIndex = TuerMangagerClass.Instance.ReadingTime;
        }

        void setWahlWaitTime()
        {
            cobo_WahlWaitTime.SelectedIndex = TuerMangagerClass.Instance.WahlWaitTime;
        }

        void setUseSystem()
        {
            cobo_System.SelectedIndex = TuerMangagerClass.Instance.UseSystem;
        }

        void setDoorCode()
        {
            tebo_DoorCode.Text = TuerMangagerClass.Instance.DoorCode;
        }

        void setSpeechQuit()
        {
            tebo_SpeechQuit.Text = TuerMangagerClass.Instance.SpeechQuitCode;
        }
        void setRefreshSpeechTime()
        {
            tebo_RefreshSpeechTime.Text = TuerMangagerClass.Instance.RefreshSpeechTime;
        }
        void setBellNumber()
        {
            TextBox[] control = new TextBox[TuerMangagerClass.MAX_KLINGELTASTER] { tebo_KlingelNr1, tebo_KlingelNr2, tebo_KlingelNr3 };

            for (int i = 0; i < TuerMangagerClass.MAX_KLINGELTASTER; i++)
            {
                control[i].Text = TuerMangagerClass.Instance.BellNumber[i];
            }
        }
        void setAKZNumber()
        {
            tebo_AKZ_Number.Text = TuerMangagerClass.Instance.AKZNumber;
        }
        void setFreeSpeech()
        {
            chebo_Freespeech.Checked= TuerMangagerClass.Instance.FreeSpeech;
        }

        /// <summary>
        /// (since V20.100) Manuell SprachweG einschalten
        /// </summary>
        void setSpeakerManuell()
        {
            // The manual speech path fields appear only for firmware 20100 and later.
            label12.Visible = tebo_manuellSpeaker.Visible = chebo_SpeakerManuell.Visible =
                TuerMangagerClass.Instance.Version.VersionNumber>=20100;
            chebo_SpeakerManuell.Checked = TuerMangagerClass.Instance.SpeakerManuell;
            tebo_manuellSpeaker.Text = TuerMangagerClass.Instance.SpeakerNr;
        }
        void setKlingelTime()
        {
            label25.Enabled=numupdo_KlingelZeit2.Enabled=numupdo_KlingelZeit3.Enabled=
            numupdo_KlingelZeit1.Enabled = TuerMangagerClass.Instance.Version.VersionNumber >= 20100;

            numupdo_KlingelZeit1.Value = TuerMangagerClass.Instance.KlingelZeit[0];
            numupdo_KlingelZeit2.Value = TuerMangagerClass.Instance.KlingelZeit[1];
            numupdo_KlingelZeit3.Value = TuerMangagerClass.Instance.KlingelZeit[2];
    }

        void setFlashCode()
        {
            tebo_FlashCode.Text = TuerMangagerClass.Instance.FlashCode;
        }

        void setBusyCheck()
        {
            chebo_busycheck.Checked = TuerMangagerClass.Instance.BusyCheck;
        }

        void setDisableWaitForRinging()
        {
            // Ring-opens-door and disabling call answering are enabled only from firmware 20108
            // on.
            chebo_DisableWaitForRinging.Enabled = TuerMangagerClass.Instance.Version.VersionNumber >= 20108;
            chebo_DisableWaitForRinging.Checked = TuerMangagerClass.Instance.DisableWaitForRinging;
        }

        void setRingOpenDoor()
        {
            label26.Enabled = chebo_KlingelOpenDoor1.Enabled = chebo_KlingelOpenDoor2.Enabled = chebo_KlingelOpenDoor3.Enabled =
                 TuerMangagerClass.Instance.Version.VersionNumber >= 20108;
            chebo_KlingelOpenDoor1.Checked = TuerMangagerClass.Instance.RingOpenDoor[0];
            chebo_KlingelOpenDoor2.Checked = TuerMangagerClass.Instance.RingOpenDoor[1];
            chebo_KlingelOpenDoor3.Checked = TuerMangagerClass.Instance.RingOpenDoor[2];
        }
        /// <summary>
        /// Every setX writes a control, which raises its change handler and stores the value back
        /// into TuerMangagerClass.
        /// </summary>
        void setValues()
        {
            // Invoken werden wir dadurch benötigt, dass von einem anderen thread direkt auf das Control zugegriffen wird
            if (InvokeRequired)
            {
                this.Invoke(new MethodSetValues(setValues));
                return;
            }

            setVersion();
            setDescription();
            setDoorOpenTime();
             setReadingTime();
             setWahlWaitTime();
             setUseSystem();
             setDoorCode();
             setBellNumber();
             setAKZNumber();
             setSpeechQuit();
            setRefreshSpeechTime()
                ;
             setFreeSpeech();
            setFlashCode();
            setSpeakerManuell();
            setKlingelTime();
            setBusyCheck();
            setRingOpenDoor();
            setDisableWaitForRinging();
            
        }

        #endregion

        #region Hilfefunktionen

        /// <summary>
        /// Hilfe zur Anschlußkonfiguration
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Hlp_Anschluss(object sender, EventArgs e)
        {
            ritebo_HlpText.Rtf = helperfunc.ByteArrayToString((byte[])rm.GetObject("hlpAnschluss"));
        }

        /// <summary>
        /// Hilfe zum Thema BellNumber
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Hlp_Bellnumber(object sender, EventArgs e)
        {
            ritebo_HlpText.Rtf = helperfunc.ByteArrayToString((byte[])rm.GetObject("hlpBellnumber"));
        }

        /// <summary>
        /// Hilfe zum Thema Sprechdauerbegrenzung
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Hlp_SpeechTime(object sender, EventArgs e)
        {
            ritebo_HlpText.Rtf = helperfunc.ByteArrayToString((byte[])rm.GetObject("hlpSpeechTime"));
        }

        /// <summary>
        /// Hilfe zum Thema Türöffnerzeit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Hlp_DoorOpenTime(object sender, EventArgs e)
        {
            ritebo_HlpText.Rtf = helperfunc.ByteArrayToString((byte[])rm.GetObject("hlpDoorOpenTime"));
        }

        /// <summary>
        /// Hilfe zum Thema Türöffnercode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Hlp_DoorCode(object sender, EventArgs e)
        {
            ritebo_HlpText.Rtf = helperfunc.ByteArrayToString((byte[])rm.GetObject("hlpDoorCode"));
        }

        /// <summary>
        /// Hilfe zum Thema Amtskennziffer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Hlp_AKZ(object sender, EventArgs e)
        {
                ritebo_HlpText.Rtf = helperfunc.ByteArrayToString((byte[])rm.GetObject("hlpAKZ"));
        }

        /// <summary>
        /// Hilfe zum Thema Gesprächsabbruch
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Hlp_SpeechQuit(object sender, EventArgs e)
        {
            ritebo_HlpText.Rtf = helperfunc.ByteArrayToString((byte[])rm.GetObject("hlpSpeechQuit"));
        }

        /// <summary>
        /// Hilfe zum Thema FlashCode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Hlp_FlashSign(object sender, EventArgs e)
        {
            ritebo_HlpText.Rtf = helperfunc.ByteArrayToString((byte[])rm.GetObject("hlpFlashSign"));
        }

        /// <summary>
        /// Hilfe zum Thema Systemwechsel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Hlp_System(object sender, EventArgs e)
        {
            ritebo_HlpText.Rtf = helperfunc.ByteArrayToString((byte[])rm.GetObject("hlpSystem"));
        }

        /// <summary>
        /// Hilfe zum Thema Verzögerung bei Tastendruck
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Hlp_WaitTimeBeforChoice(object sender, EventArgs e)
        {
            ritebo_HlpText.Rtf = helperfunc.ByteArrayToString((byte[])rm.GetObject("hlpWaitTimeBeforChoice"));
        }

        /// <summary>
        /// Hilfe zum Thema Freisprechen über a/b
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void HlpFreeSpeech(object sender, EventArgs e)
        {
            ritebo_HlpText.Rtf = helperfunc.ByteArrayToString((byte[])rm.GetObject("hlpFreeSpeech"));
        }
        /// <summary>
        /// Hilfe zum Thema Gesprächsverlängerung
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Hlp_RefreshSpeechTime(object sender, EventArgs e)
        {
            ritebo_HlpText.Rtf = helperfunc.ByteArrayToString((byte[])rm.GetObject("hlpRefreshSpeechTime"));
        }
        /// <summary>
        /// Hilfe zum Thema Relais für Hilfstür-Licht
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Hlp_RelaisLicht(object sender, EventArgs e)
        {
            ritebo_HlpText.Rtf = helperfunc.ByteArrayToString((byte[])rm.GetObject("hlpRelais2"));
        }

        #endregion

        void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Bell numbers accept digits, R, r, #, * and backspace. Everything else is swallowed.
            if ("1234567890R#*r\b".IndexOf(e.KeyChar.ToString()) < 0) e.Handled=true;
        }

        void textBox_KeyPressNumbersAllow(object sender, KeyPressEventArgs e)
        {
            // Digits and backspace only. Pasting is not filtered by this handler.
            if ("1234567890\b".IndexOf(e.KeyChar.ToString()) < 0) e.Handled = true;
        }

        #region Multilanguage

        void DeutschToolStripMenuItemClick(object sender, EventArgs e)
        {
            SwitchLanguage("de");
        }
        void EnglischToolStripMenuItemClick(object sender, EventArgs e)
        {
            SwitchLanguage("en");
        }

        private void SwitchLanguage(string culture)
        {
            cInfo = new System.Globalization.CultureInfo(culture);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(this.GetType());

            Point oldLocation = Location;
            // ApplyResources can move the form, so the location is saved and restored.
            resources.ApplyResources(this, "$this", cInfo);
            Location = oldLocation;
            // Sprachumbenennung aller Controls
            ApplyRessourcesAllControls(this, resources, cInfo);

            // Sprachumbenennung der ditäglich verwendeten Kontrollen
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(culture, false);

            // Aufruf um die weiteren anstehenden Sachen im Hauptmenu umzubenennen
            SwitchOther(resources);

        }

        /// <summary>
        /// In der Methode werden die formspezifischen Dinge geändert die außerhalb des Controls stehen.
        ///  Die Methode muss je form neu geschrieben werden
        /// </summary>
        /// <param name="resources"></param>
        void SwitchOther(System.ComponentModel.ComponentResourceManager resources)
        {
        }



        void ApplyRessourcesAllControls(Control control, System.ComponentModel.ComponentResourceManager resManager, System.Globalization.CultureInfo cInfo)
        {
            foreach (Control c in control.Controls)
            {
                // Children are handled before their parent. ToolStrip items are not child controls
                // and need their own pass.
                if (c.Controls.Count > 0)
                    ApplyRessourcesAllControls(c, resManager, cInfo);
                resManager.ApplyResources(c, c.Name, cInfo);
                if (c is ToolStrip)
                {
                    ApplyRessourcesAllToolStrips((ToolStrip)c, resManager, cInfo);
                }
            }
        }


        void ApplyRessourcesAllToolStrips(ToolStrip ts, System.ComponentModel.ComponentResourceManager resManager, System.Globalization.CultureInfo cInfo)
        {
            foreach (ToolStripItem c in ts.Items)
            {

                ToolStripDropDownItem mi = c as ToolStripDropDownItem;
                if (mi != null)
                {
                    if (mi.DropDownItems.Count > 0)
                        ApplyAllToolStripItems(mi, resManager, cInfo);
                }
                resManager.ApplyResources(c, c.Name, cInfo);
            }

            resManager.ApplyResources(ts, ts.Name, cInfo);
        }

        // rekursive Routine
        void ApplyAllToolStripItems(ToolStripItem tsi, System.ComponentModel.ComponentResourceManager resManager, System.Globalization.CultureInfo cInfo)
        {
            ToolStripDropDownItem m2 = tsi as ToolStripDropDownItem;

            if (m2 != null)
            {
                foreach (ToolStripItem c in m2.DropDownItems)
                {
                    ToolStripDropDownItem mi = c as ToolStripDropDownItem;
                    if (mi != null)
                    {
                        if (mi.DropDownItems.Count > 0)
                            ApplyAllToolStripItems(mi, resManager, cInfo);
                    }
                    resManager.ApplyResources(c, c.Name, cInfo);
                }
            }

            resManager.ApplyResources(tsi, tsi.Name, cInfo);
        }

        #endregion

        #region Eingabelogik

        /// <summary>
        /// Event tritt ein wenn die Auswahl angeschaltener Telefonsystemtyp geändert wird.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cebo_UseSystem_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox co = (ComboBox) sender;

            TuerMangagerClass.Instance.UseSystem = Convert.ToByte(co.SelectedIndex);
        }

        void cobo_WahlWaitTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox co = (ComboBox)sender;

            TuerMangagerClass.Instance.WahlWaitTime = Convert.ToByte(co.SelectedIndex);
        }

        void cobo_DoorOpenTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox co = (ComboBox) sender;

            TuerMangagerClass.Instance.DoorOpenTime = Convert.ToByte(co.SelectedIndex);
        }

        void cobo_ReadingTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox co = (ComboBox)sender;

            TuerMangagerClass.Instance.ReadingTime = Convert.ToByte(co.SelectedIndex);
        }

        void tebo_DoorCode_TextChanged(object sender, EventArgs e)
        {
            TextBox tt = (TextBox) sender;

            TuerMangagerClass.Instance.DoorCode = tt.Text;
        }

        void tebo_KlingelNr_TextChanged(object sender, EventArgs e)
            {
                TextBox tt = (TextBox) sender;
                // Tag holds the index 0–2 of the bell number, set in the designer.
                byte nr = Convert.ToByte(tt.Tag);

                TuerMangagerClass.Instance.BellNumber[nr] = tt.Text;
            }

        void tebo_SpeechQuit_TextChanged(object sender, EventArgs e)
        {
            TextBox tt = (TextBox) sender;

            TuerMangagerClass.Instance.SpeechQuitCode = tt.Text;
        }

        void tebo_AKZ_Number_TextChanged(object sender, EventArgs e)
        {
            TextBox tt = (TextBox) sender;

            TuerMangagerClass.Instance.AKZNumber = tt.Text;
        }

        void tebo_FlashCode_TextChanged(object sender, EventArgs e)
        {
            TextBox tt = (TextBox) sender;

            TuerMangagerClass.Instance.FlashCode = tt.Text;
        }

        void chebo_Freespeech_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox co = (CheckBox) sender;

            TuerMangagerClass.Instance.FreeSpeech = co.Checked;
            
            // Hands-free speech and disabled call answering exclude each other; checking one
            // clears the other.
            if (co.Checked) chebo_DisableWaitForRinging.Checked = false;
        }

        void cobo_System_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox co = (ComboBox) sender;

            TuerMangagerClass.Instance.UseSystem = Convert.ToByte(co.SelectedIndex);
        }

        void chebo_AKZ_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox co = (CheckBox) sender;

            byte nNr = Convert.ToByte(co.Tag);
            TuerMangagerClass.Instance.UseAKZ[nNr] = co.Checked;
        }

        void tebo_RefreshSpeechTime_TextChanged(object sender, EventArgs e)
        {
            TextBox tt = (TextBox) sender;

            TuerMangagerClass.Instance.RefreshSpeechTime = tt.Text;
        }
        #endregion

        #region private Methodes

        /// <summary>
        /// ByteArray = { 0x41, addr >> 8, addr };
        /// Setzen der Adresse
        /// </summary>
        /// <param name="addr"></param>
        void set_addr(UInt16 addr)
        {
            // Address frame: 'A' (0x41) followed by the 16-bit address, high byte first. Example:
            // 0x1280 gives 0x41, 0x12, 0x80.
            byte[] cmd = new byte[] { 0x41, (byte)((addr>>8)&0xff), (byte)(addr&0xff) };

            ConnectClass.Instance.Write(cmd);
            // The return value is ignored, so a missing '\r' only costs the 3 second wait.
            wait_for_sequenz('\r',3000,"set addr");
        }

        /// <summary>
        /// Verbindung aufbauen
        /// </summary>
        /// <returns></returns>
        int connect_chip()
        {
            byte[] b=new byte[10];
            byte[] c=new byte[10];
            
            
            // Reply bytes up to '\r' go into b, which is not evaluated afterwards. Only the
            // auto-increment answer in c decides anything.
            ConnectClass.Instance.Write(@"S"); // output S for sw
            UInt16 cnt=0;
            
            // The 'S' and the 'a' exchange each get their own 2 s window.
            UpdateTimerAufziehen(2000);
            do
            {
                byte[] rx = ConnectClass.Instance.read(1);
                if (rx != null)
                {
                    if (rx[0] == 13)
                    {
                        m_UpdateControlTimer.Change(Timeout.Infinite, Timeout.Infinite);
                        break;
                    }
                    else
                    {
                        // At most 8 reply bytes are accepted; the buffers hold 10, so a longer
                        // reply aborts with an error instead of overflowing.
                        if (cnt >= 8)
                        {
                            MessageBox.Show("Fehler bei Update!");
                            return 0;
                        }
                        else
                        {
                            b[cnt++] = rx[0];
                        }
                    }
                }
            } while (m_WaitUpdateTime==true);
            
            // output a to check whether Auto-Increment is supported
            ConnectClass.Instance.Write(@"a");
            cnt = 0;
            UpdateTimerAufziehen(2000);
            
            do
            {
                byte[] rx = ConnectClass.Instance.read(1);
                if (rx != null)
                {
                    if (rx[0] == 13)
                    {
                        m_UpdateControlTimer.Change(Timeout.Infinite, Timeout.Infinite);
                        break;
                    }
                    else
                    {
                        if (cnt >= 8)
                        {
                            MessageBox.Show("Fehler bei Update!");
                            return 0;
                        }
                        else
                        {
                            c[cnt++] = rx[0];
                        }
                    }
                }
            } while (m_WaitUpdateTime == true);

            // Any reply other than 'Y', including a timeout with c still zero, is treated as no
            // auto-increment, so addresses are sent by hand.
            if (c[0] == 'Y') // codeautoincreaments flag: 'Y'=Yes, 'N'=No
            {
                this.m_bAutoIncrement = true;
            }
            else
            {
                this.m_bAutoIncrement = false;
            }

            return 1;
        }

        /// <summary>
        /// Runs on a thread-pool thread. Its only effect is to clear the flag that the polling
        /// loops check, which ends them on timeout.
        /// </summary>
        void UpdateControlTimerTick(object sender)
        {
            this.m_WaitUpdateTime = false;
        }

        /// <summary>
        /// The flag must be set before the timer is armed. In the reverse order a very short
        /// timeout could fire first and the flag would then be set back to true.
        /// </summary>
        void UpdateTimerAufziehen(uint TimeMS)
        {
            m_WaitUpdateTime = true;
            m_UpdateControlTimer.Change(TimeMS, Timeout.Infinite);
        }

        /// <summary>
        /// warten bis bestimmter Character aufgetreten ist  oder das zeit abgelaufen ist
        /// </summary>
        /// <param name="zeichen"></param>
        /// <param name="waittime"></param>
        /// <param name="errmsg"></param>
        /// <returns></returns>
        int wait_for_sequenz(char zeichen, uint waittime, string errmsg)
        {
            UpdateTimerAufziehen(waittime);

            do
            {
                byte[] rx = ConnectClass.Instance.read(1);
                if (rx != null)
                {
                    if (rx[0] == zeichen)
                    {
                        // Stop the timer so that an old timeout cannot clear the flag during the
                        // next wait.
                        m_UpdateControlTimer.Change(Timeout.Infinite, Timeout.Infinite);
                        return 1;
                    }
                }
                Thread.Sleep(10);
            } while (m_WaitUpdateTime==true);
            return 0;
        }



        int avr_paged_write_flash(string fname)
        {
            // Page command: 'W', the two-byte page length in big-endian order (0x0080 = 128), then
            // 'F'.
            byte[] cmd_begin = new byte[] { (byte)'W', 0x00, 0x80, (byte)'F' };
            // Image buffer of 28672 bytes; a shorter file leaves the remaining bytes zero, so the
            // whole buffer is always written to the device.
            byte[] firmware = new byte[28672];
            byte[] cmd_begin_buffer = new byte[128];
            ushort addr = 0;

            // The device address pointer is set to 0 before the file is opened, so a failed open
            // returns 0 after the address has already been sent.
            set_addr(addr);

            try
            {
                fs = File.OpenRead(fname);
                br = new BinaryReader(fs);
            }
            catch
            {
                return 0;
            }

            try
            {
                // ReadBytes returns fewer bytes at the end of the file and does not throw.
                // Array.Copy throws if the file holds more than 28672 bytes, but ReadBytes never
                // reads more than that.
                byte[] data = br.ReadBytes(28672);
                System.Array.Copy(data, firmware, data.Length);
            }
            catch
            {
                return 0;
            }
            finally
            {
                br.Close();
            }
            // 28672 bytes divided into 128-byte pages gives 224 pages, so the progress bar gets
            // one step per page.
            setProgressBar(224, true); // 28672 bytes / 128byte => 224 Fortschrittsziele

            // The loop always writes all 224 pages, whatever the length of the file. With a
            // 100-byte file the rest of the image is sent as zeros.
            while (addr < 28672)//len (firmware)
            {
                System.Array.Copy(firmware, addr, cmd_begin_buffer, 0, 128);

                ConnectClass.Instance.Write(cmd_begin);
                ConnectClass.Instance.Write(cmd_begin_buffer);
                // Each page waits up to 3000 ms for '\r'. The result is ignored, so a page that
                // gets no reply does not stop the loop.
                wait_for_sequenz('\r', 3000, "write byte");

                // addr is a ushort and stops at 28672, so it cannot overflow. The value returned
                // is the number of bytes sent.
                addr += 128;

                // ohne Auto-Inkrement des Bootloaders die neue Adresse selbst schicken
                if (!m_bAutoIncrement)
                    set_addr(addr);
                    
                setFortschritt();
            }
            setProgressBar(224, false);

            return addr;
        }

        #endregion

        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.openUpdateFileDialog.ShowDialog() == DialogResult.OK)
            {
                m_strUpdatefile = openUpdateFileDialog.FileName;

                // öffne erst den Timer
                try
                {
                    TimerCallback tcb = new TimerCallback(UpdateControlTimerTick);
                    // The timer is created stopped and is started only by
                    // UpdateTimerAufziehen. A new one replaces the previous run's on every update run.
                    m_UpdateControlTimer?.Dispose();
                    m_UpdateControlTimer = new System.Threading.Timer(tcb, null, Timeout.Infinite, Timeout.Infinite);
                }
                catch
                {
                    MessageBox.Show("1");
                }

                #region starte den Updatemodus auf dem MU
                // "GU;" asks the running firmware to switch to update mode. The firmware
                // acknowledges with ';'.
                ConnectClass.Instance.Write("GU;");

                // warte auf Quittung vom MU
                UpdateTimerAufziehen(2000);
                do
                {
                    byte[] rx = ConnectClass.Instance.read(1);
                    if (rx != null)
                    {
                        if (rx[0] == ';')
                        {
                            m_UpdateControlTimer.Change(Timeout.Infinite, Timeout.Infinite);
                            break;
                        }
                    }
                } while (m_WaitUpdateTime == true);
                #endregion


                // Da die Verbindung jetzt durch die MCU unterbrochen wird, muss auch vom PC aus
                // die Verbindung umgestellt werden
                ConnectClass.Instance.setDeviceValues(38400, 8, 0, 2, 0, false);
                // m_WaitUpdateTime false means the wait for ';' ran out and the ';' was never
                // seen. In that case 'P' is sent after 2 s and the code waits for '\r'.
                if (!m_WaitUpdateTime)
                {
                    // jetzt warte noch zwei Sekunden damit das Gerät in den Bootloadermodus wechselt
                    System.Threading.Thread.Sleep(2000);

                    ConnectClass.Instance.Write("P");

                    // sende
                    UpdateTimerAufziehen(2000);
                    do
                    {
                        byte[] rx = ConnectClass.Instance.read(1);
                        if (rx != null)
                        {
                            if (rx[0] == '\r')
                            {
                                m_UpdateControlTimer.Change(Timeout.Infinite, Timeout.Infinite);
                                break;

                            }
                        }
                    } while (m_WaitUpdateTime == true);
                }
                else
                {
                    // warte auf den Bootloader
                    UpdateTimerAufziehen(2000);
                    do
                    {
                        byte[] rx = ConnectClass.Instance.read(1);
                        if (rx != null)
                        {
                            if (rx[0] == 0xEE)
                            {
                                m_UpdateControlTimer.Change(Timeout.Infinite, Timeout.Infinite);
                                ConnectClass.Instance.Write("p");
                                break;
                            }
                        }
                    } while (m_WaitUpdateTime == true);

                    UpdateTimerAufziehen(2000);
                    do
                    {
                        byte[] rx = ConnectClass.Instance.read(1);
                        if (rx != null)
                        {
                            if (rx[0] == 'p')
                            {
                                m_UpdateControlTimer.Change(Timeout.Infinite, Timeout.Infinite);
                                break;
                            }
                        }
                    } while (m_WaitUpdateTime == true);
                }

                // Flashing starts only if connect_chip got through both exchanges. 'X' is then
                // sent to the bootloader.
                if (connect_chip() != 0)
                {
                    avr_paged_write_flash(m_strUpdatefile);
                    ConnectClass.Instance.Write("X");

                    // Wenn das Update nicht zu anschließend zu Problemen führen soll, dann muss hier der USB-Adapter wieder umgestellt werden.
                    ConnectClass.Instance.setDeviceValues(9600, 8, 0, 0, 0, true);
                }
            }
        }

        private void chebo_SpeakerManuell_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox co = (CheckBox) sender;

            TuerMangagerClass.Instance.SpeakerManuell = co.Checked;
        }

        private void tebo_manuellSpeaker_TextChanged(object sender, EventArgs e)
        {
            TextBox tt = (TextBox)sender;

            TuerMangagerClass.Instance.SpeakerNr = tt.Text;
        }

        /// <summary>
        /// Ring time may be 0 or at least 5. A value of 1–4 snaps down to 0 when moving down (n not
        /// above the last value) and up to 5 otherwise. Example: last 0, user steps to 1, value
        /// becomes 5; last 5, steps to 4, value becomes 0.
        /// </summary>
        private void numupdo_KlingelZeit1_ValueChanged(object sender, EventArgs e)
        {
            // Nur Werte > 4 und = 0 erlauben
            NumericUpDown ud = sender as NumericUpDown;
            int n = (int)ud.Value;
            if (n > 0 && n < 5)
            {
                if (n <= _lastKlingelZeitValue[0])
                {
                    // Setting Value here raises ValueChanged again, but 0 and 5 fall outside 1–4,
                    // so the recursion stops after one step.
                    ud.Value = decimal.Zero;
                }
                else
                {
                    ud.Value = 5;
                }
              }

           _lastKlingelZeitValue[0] = (int)ud.Value;

            // The NumericUpDown maximum is 240, so the byte cast never overflows.
            TuerMangagerClass.Instance.KlingelZeit[0] = (byte)ud.Value;
        }

        private void numupdo_KlingelZeit2_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown ud = sender as NumericUpDown;

            int n = (int)ud.Value;
            if (n > 0 && n < 5)
            {
                if (n <= _lastKlingelZeitValue[1])
                {
                    ud.Value = decimal.Zero;
                }
                else
                {
                    ud.Value = 5;
                }
            }

            _lastKlingelZeitValue[1] = (int)ud.Value;

            TuerMangagerClass.Instance.KlingelZeit[1] = (byte)ud.Value;
        }

        private void numupdo_KlingelZeit3_ValueChanged(object sender, EventArgs e)
        {
        NumericUpDown ud = sender as NumericUpDown;

        int n = (int)ud.Value;
        if (n > 0 && n < 5)
        {
            if (n <= _lastKlingelZeitValue[2])
            {
                ud.Value = decimal.Zero;
            }
            else
            {
                ud.Value = 5;
            }
        }

        _lastKlingelZeitValue[2] = (int)ud.Value;


            TuerMangagerClass.Instance.KlingelZeit[2] = (byte)ud.Value;
        }

        private void chebo_busycheck_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox co = (CheckBox) sender;

            TuerMangagerClass.Instance.BusyCheck = co.Checked;
        }

        private void hlp_BusyCheck(object sender, EventArgs e)
        {
            ritebo_HlpText.Rtf = helperfunc.ByteArrayToString((byte[])rm.GetObject("hlpBusyCheck"));
        }

        private void Hlp_ManualSpeak(object sender, EventArgs e)
        {
            ritebo_HlpText.Rtf = helperfunc.ByteArrayToString((byte[])rm.GetObject("hlpManualSpeak"));
        }

        private void chebo_KlingelOpenDoor1_CheckedChanged(object sender, EventArgs e)
        {
            TuerMangagerClass.Instance.RingOpenDoor[0]= chebo_KlingelOpenDoor1.Checked;
        }

        private void chebo_KlingelOpenDoor2_CheckedChanged(object sender, EventArgs e)
        {
            TuerMangagerClass.Instance.RingOpenDoor[1] = chebo_KlingelOpenDoor2.Checked;
        }

        private void chebo_KlingelOpenDoor3_CheckedChanged(object sender, EventArgs e)
        {
            TuerMangagerClass.Instance.RingOpenDoor[2] = chebo_KlingelOpenDoor3.Checked;
        }

        private void chebo_DisableWaitForRinging_CheckedChanged(object sender, EventArgs e)
        {
            TuerMangagerClass.Instance.DisableWaitForRinging = chebo_DisableWaitForRinging.Checked;
            // The counterpart check in chebo_Freespeech_CheckedChanged only clears and never sets,
            // so the mutual clearing cannot loop.
            if (chebo_DisableWaitForRinging.Checked) chebo_Freespeech.Checked = false;
        }
    }
}
