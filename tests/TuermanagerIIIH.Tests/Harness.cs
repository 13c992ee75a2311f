using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// ConnectClass and TuerMangagerClass are single instances, and the stand-in device keeps its
// state for the whole run: the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TuermanagerIIIH.Tests
{
    /// <summary>
    /// Runs MainForm as a user does: pumps its messages, answers the dialogs that come up (from any
    /// thread) and records what they showed.
    /// </summary>
    sealed class Harness : IDisposable
    {
        public static readonly ResourceManager Rm = new ResourceManager("TuermanagerIIIH.strressourcen", typeof(MainForm).Assembly);
        public static string Res(string key) => Rm.GetString(key);

        public static readonly string ConfigFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                                                                Application.ProductName, "config.xml");

        /// <summary>"caption|text" of each message box, "DeviceDlg", "AboutDlg|text", "FileDialog", in order</summary>
        public readonly List<string> Shown = new List<string>();
        /// <summary>The answer to a message box, from its text</summary>
        public Func<string, DialogResult> MessageAnswer = text => DialogResult.OK;
        public DialogResult DeviceAnswer = DialogResult.OK;
        public string FileToOpen = string.Empty;

        public MainForm Form { get; private set; }
        readonly Thread m_answering;
        volatile bool m_stop;
        readonly HashSet<Form> m_answered = new HashSet<Form>();

        /// <param name="savedAdapter">serial number kept in config.xml</param>
        /// <param name="start">shows the main window as Main does, with or without -u</param>
        public Harness(string savedAdapter = "", string version = "020108", bool start = true, bool showUpdateMenu = false)
        {
            foreach (string name in new[] { "FTSTUB_SILENT", "FTSTUB_UNPLUGGED", "FTSTUB_NO_AUTOINC", "FTSTUB_NO_AUTOINC_QUERY", "FTSTUB_IMAGE" })
                Environment.SetEnvironmentVariable(name, null);
            Environment.SetEnvironmentVariable("FTSTUB_VERSION", version);
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigFile));
            File.WriteAllText(ConfigFile, "<AppConfigClass><USB><USBKennung>" + savedAdapter + "</USBKennung></USB></AppConfigClass>");

            m_answering = new Thread(Answer) { IsBackground = true };
            m_answering.Start();
            if (start)
            {
                Form = new MainForm { m_showUpdateMenu = showUpdateMenu };
                Form.Show();
                Until(() => Form.Visible);
            }
        }

        /// <summary>Pumps the window's messages until the condition holds</summary>
        public void Until(Func<bool> condition, int timeoutMs = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out; shown: " + string.Join(" / ", Shown));
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void UntilShown(string text, int timeoutMs = 15000) => Until(() => Seen(text), timeoutMs);

        public bool Seen(string text)
        {
            lock (Shown)
                return Shown.Exists(s => s.Contains(text));
        }

        public T Get<T>(string name) => Get<T>(Form, name);

        static T Get<T>(MainForm form, string name) =>
            (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        public object Call(string method, params object[] args) =>
            typeof(MainForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, args);

        public void Click(string item)
        {
            Get<ToolStripItem>(item).PerformClick();
        }

        /// <summary>Connects through the adapter choice</summary>
        public void Connect()
        {
            Click("tobtn_connect");
            Until(() => ConnectClass.Instance.Connected);
        }

        /// <summary>Reads the settings and waits for the success message</summary>
        public void Read()
        {
            int before = Shown.Count;
            Click("tobtn_edit_settings");
            Until(() => Shown.Count > before && Seen(Res("strTransmissionSuccess")) && Form.Enabled);
            lock (Shown)
                Shown.Clear();
        }

        /// <summary>Sends the settings and waits for the success message and the window</summary>
        public void Send()
        {
            Click("tobtn_set_config");
            UntilShown(Res("strTransmissionSuccess"));
            Until(() => Form.Enabled && !Get<ToolStripProgressBar>("toProBa_Progress").Visible);
            lock (Shown)
                Shown.Clear();
        }

        void Record(string what)
        {
            lock (Shown)
                Shown.Add(what);
        }

        void Answer()
        {
            while (!m_stop)
            {
                Thread.Sleep(30);
                Form[] forms;
                try
                {
                    forms = new Form[Application.OpenForms.Count];
                    ((System.Collections.ICollection)Application.OpenForms).CopyTo(forms, 0);
                }
                catch (Exception)
                {
                    continue;
                }
                foreach (Form f in forms)
                {
                    if (f == null || f == Form || m_answered.Contains(f) || !f.Visible || !f.IsHandleCreated)
                        continue;
                    m_answered.Add(f);
                    try
                    {
                        AnswerForm(f);
                    }
                    catch (Exception)
                    {
                        // a form that closed between the check and the answer (an earlier test's), or one
                        // still being built: tried again on the next round, so this thread never ends
                        // while a dialog waits for its answer
                        m_answered.Remove(f);
                    }
                }
            }
        }

        void AnswerForm(Form f)
        {
            string type = f.GetType().Name;
            if (f is MainForm)
            {
                // a window that Main opened; read on its thread, once its Load has set the Update menu
                f.BeginInvoke(new Action(() =>
                {
                    Record("MainForm|Update=" + Get<ToolStripMenuItem>((MainForm)f, "updateToolStripMenuItem").Available);
                    f.Close();
                }));
            }
            else if (type == "MessageBoxForm")
            {
                string text = (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                Record(f.Text + "|" + text);
                DialogResult result = MessageAnswer(text);
                f.BeginInvoke(new Action(() => f.DialogResult = result));
            }
            else if (f is DeviceDlg)
            {
                Record("DeviceDlg");
                f.BeginInvoke(new Action(() =>
                {
                    if (DeviceAnswer == DialogResult.OK)
                        ((Button)f.Controls.Find("btn_OK", false)[0]).PerformClick();
                    else
                        f.DialogResult = DialogResult.Cancel;
                }));
            }
            else if (f is AboutDlg)
            {
                Record("AboutDlg|" + f.Controls.Find("ritebo_Credits", false)[0].Text);
                f.BeginInvoke(new Action(() => ((Button)f.Controls.Find("btn_OK", false)[0]).PerformClick()));
            }
            else if (type == "DialogForm")
            {
                Record("FileDialog");
                FileDialog dialog = Get<OpenFileDialog>("openUpdateFileDialog");
                f.BeginInvoke(new Action(() =>
                {
                    // first into the file's folder: Mono's dialog opens in the folder it last used, kept in
                    // ~/.mono/mwf_config, and refuses any name while that folder no longer exists
                    foreach (string name in new[] { Path.GetDirectoryName(FileToOpen), FileToOpen })
                    {
                        Field<ComboBox>(dialog, "fileNameComboBox").Text = name;
                        Field<Button>(dialog, "openSaveButton").PerformClick();
                    }
                }));
            }
        }

        static T Field<T>(object o, string name) =>
            (T)typeof(FileDialog).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        public void Dispose()
        {
            // Leave no adapter open and no form subscribed to the single instances
            Form?.Close();
            Form?.Dispose();
            ConnectClass.Instance.CloseDevice();
            foreach (object single in new object[] { ConnectClass.Instance, TuerMangagerClass.Instance })
                foreach (string name in new[] { "OnError", "OnStatus", "OnWriteError" })
                    single.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(single, null);
            m_stop = true;
            m_answering.Join();
            Application.DoEvents();
        }
    }
}
