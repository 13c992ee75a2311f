using System.Drawing;
using System.Windows.Forms;

namespace TuermanagerIIIH
{
    partial class MainForm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// need to load it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ladenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speichernUnterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.vorschauToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.druckenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.konfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lesenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.übertragenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.werkseinstellungenSetzenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spracheToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deutschToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englischToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tobtn_connect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tobtn_load_config = new System.Windows.Forms.ToolStripButton();
            this.tobtn_save_config = new System.Windows.Forms.ToolStripButton();
            this.tobtn_print_config = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tobtn_default_setting = new System.Windows.Forms.ToolStripButton();
            this.tobtn_edit_settings = new System.Windows.Forms.ToolStripButton();
            this.tobtn_set_config = new System.Windows.Forms.ToolStripButton();
            this.tobtn_exit = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tostla_status = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toProBa_Progress = new System.Windows.Forms.ToolStripProgressBar();
            this.tostla_device = new System.Windows.Forms.ToolStripStatusLabel();
            this.tostla_version = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel_help = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.ritebo_HlpText = new System.Windows.Forms.RichTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.imgli = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.panel_config = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chebo_busycheck = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tebo_manuellSpeaker = new System.Windows.Forms.TextBox();
            this.chebo_SpeakerManuell = new System.Windows.Forms.CheckBox();
            this.tebo_RefreshSpeechTime = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.chebo_Freespeech = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cobo_System = new System.Windows.Forms.ComboBox();
            this.tebo_FlashCode = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tebo_AKZ_Number = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tebo_SpeechQuit = new System.Windows.Forms.TextBox();
            this.tebo_DoorCode = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cobo_WahlWaitTime = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cobo_DoorOpenTime = new System.Windows.Forms.ComboBox();
            this.label87 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cobo_ReadingTime = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numupdo_KlingelZeit3 = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numupdo_KlingelZeit2 = new System.Windows.Forms.NumericUpDown();
            this.tebo_KlingelNr1 = new System.Windows.Forms.TextBox();
            this.tebo_KlingelNr2 = new System.Windows.Forms.TextBox();
            this.tebo_KlingelNr3 = new System.Windows.Forms.TextBox();
            this.numupdo_KlingelZeit1 = new System.Windows.Forms.NumericUpDown();
            this.chebo_KlingelOpenDoor1 = new System.Windows.Forms.CheckBox();
            this.chebo_KlingelOpenDoor2 = new System.Windows.Forms.CheckBox();
            this.chebo_KlingelOpenDoor3 = new System.Windows.Forms.CheckBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.openUpdateFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.chebo_DisableWaitForRinging = new System.Windows.Forms.CheckBox();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel_help.SuspendLayout();
            this.panel_config.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupdo_KlingelZeit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numupdo_KlingelZeit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numupdo_KlingelZeit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.konfigurationToolStripMenuItem,
            this.hilfeToolStripMenuItem,
            this.updateToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(750, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ladenToolStripMenuItem,
            this.speichernToolStripMenuItem,
            this.speichernUnterToolStripMenuItem,
            this.toolStripMenuItem1,
            this.vorschauToolStripMenuItem,
            this.druckenToolStripMenuItem,
            this.toolStripMenuItem2,
            this.beendenToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.dateiToolStripMenuItem.Text = "Datei";
            // 
            // ladenToolStripMenuItem
            // 
            this.ladenToolStripMenuItem.Name = "ladenToolStripMenuItem";
            this.ladenToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.ladenToolStripMenuItem.Text = "Laden";
            this.ladenToolStripMenuItem.Visible = false;
            this.ladenToolStripMenuItem.Click += new System.EventHandler(this.MenuItemLoad_configClick);
            // 
            // speichernToolStripMenuItem
            // 
            this.speichernToolStripMenuItem.Name = "speichernToolStripMenuItem";
            this.speichernToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.speichernToolStripMenuItem.Text = "Speichern";
            this.speichernToolStripMenuItem.Visible = false;
            this.speichernToolStripMenuItem.Click += new System.EventHandler(this.MenuItemSave_configClick);
            // 
            // speichernUnterToolStripMenuItem
            // 
            this.speichernUnterToolStripMenuItem.Name = "speichernUnterToolStripMenuItem";
            this.speichernUnterToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.speichernUnterToolStripMenuItem.Text = "Speichern unter ...";
            this.speichernUnterToolStripMenuItem.Visible = false;
            this.speichernUnterToolStripMenuItem.Click += new System.EventHandler(this.SpeichernUnterToolStripMenuItemClick);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(166, 6);
            this.toolStripMenuItem1.Visible = false;
            // 
            // vorschauToolStripMenuItem
            // 
            this.vorschauToolStripMenuItem.Name = "vorschauToolStripMenuItem";
            this.vorschauToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.vorschauToolStripMenuItem.Text = "Vorschau";
            this.vorschauToolStripMenuItem.Visible = false;
            this.vorschauToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_PrintVorschauClick);
            // 
            // druckenToolStripMenuItem
            // 
            this.druckenToolStripMenuItem.Name = "druckenToolStripMenuItem";
            this.druckenToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.druckenToolStripMenuItem.Text = "Drucken";
            this.druckenToolStripMenuItem.Visible = false;
            this.druckenToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_PrintClick);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(166, 6);
            this.toolStripMenuItem2.Visible = false;
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.beendenToolStripMenuItem.Text = "Beenden";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.BeendenToolStripMenuItemClick);
            // 
            // konfigurationToolStripMenuItem
            // 
            this.konfigurationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lesenToolStripMenuItem,
            this.übertragenToolStripMenuItem,
            this.werkseinstellungenSetzenToolStripMenuItem});
            this.konfigurationToolStripMenuItem.Name = "konfigurationToolStripMenuItem";
            this.konfigurationToolStripMenuItem.Size = new System.Drawing.Size(92, 20);
            this.konfigurationToolStripMenuItem.Text = "Konfiguration";
            // 
            // lesenToolStripMenuItem
            // 
            this.lesenToolStripMenuItem.Name = "lesenToolStripMenuItem";
            this.lesenToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.lesenToolStripMenuItem.Text = "Einstellungen auslesen";
            this.lesenToolStripMenuItem.Click += new System.EventHandler(this.MenuItemEdit_settingsClick);
            // 
            // übertragenToolStripMenuItem
            // 
            this.übertragenToolStripMenuItem.Name = "übertragenToolStripMenuItem";
            this.übertragenToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.übertragenToolStripMenuItem.Text = "Einstellungen übertragen";
            this.übertragenToolStripMenuItem.Click += new System.EventHandler(this.MenuItemSet_configClick);
            // 
            // werkseinstellungenSetzenToolStripMenuItem
            // 
            this.werkseinstellungenSetzenToolStripMenuItem.Name = "werkseinstellungenSetzenToolStripMenuItem";
            this.werkseinstellungenSetzenToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.werkseinstellungenSetzenToolStripMenuItem.Text = "Werkseinstellungen setzen";
            this.werkseinstellungenSetzenToolStripMenuItem.Click += new System.EventHandler(this.MenuItemDefault_settingClick);
            // 
            // hilfeToolStripMenuItem
            // 
            this.hilfeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.spracheToolStripMenuItem,
            this.infoToolStripMenuItem});
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            this.hilfeToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.hilfeToolStripMenuItem.Text = "Hilfe";
            // 
            // spracheToolStripMenuItem
            // 
            this.spracheToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deutschToolStripMenuItem,
            this.englischToolStripMenuItem});
            this.spracheToolStripMenuItem.Name = "spracheToolStripMenuItem";
            this.spracheToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.spracheToolStripMenuItem.Text = "Sprache";
            this.spracheToolStripMenuItem.Visible = false;
            // 
            // deutschToolStripMenuItem
            // 
            this.deutschToolStripMenuItem.Name = "deutschToolStripMenuItem";
            this.deutschToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.deutschToolStripMenuItem.Text = "Deutsch";
            this.deutschToolStripMenuItem.Click += new System.EventHandler(this.DeutschToolStripMenuItemClick);
            // 
            // englischToolStripMenuItem
            // 
            this.englischToolStripMenuItem.Name = "englischToolStripMenuItem";
            this.englischToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.englischToolStripMenuItem.Text = "Englisch";
            this.englischToolStripMenuItem.Click += new System.EventHandler(this.EnglischToolStripMenuItemClick);
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.infoToolStripMenuItem.Text = "Info";
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_InfoClick);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.updateToolStripMenuItem.Text = "Update";
            this.updateToolStripMenuItem.Visible = false;
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tobtn_connect,
            this.toolStripSeparator2,
            this.tobtn_load_config,
            this.tobtn_save_config,
            this.tobtn_print_config,
            this.toolStripSeparator1,
            this.tobtn_default_setting,
            this.tobtn_edit_settings,
            this.tobtn_set_config,
            this.tobtn_exit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(750, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tobtn_connect
            // 
            this.tobtn_connect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobtn_connect.Image = ((System.Drawing.Image)(resources.GetObject("tobtn_connect.Image")));
            this.tobtn_connect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobtn_connect.Name = "tobtn_connect";
            this.tobtn_connect.Size = new System.Drawing.Size(23, 22);
            this.tobtn_connect.Text = "Connect";
            this.tobtn_connect.ToolTipText = "Verbinden";
            this.tobtn_connect.Click += new System.EventHandler(this.Tobtn_connectClick);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tobtn_load_config
            // 
            this.tobtn_load_config.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobtn_load_config.Image = ((System.Drawing.Image)(resources.GetObject("tobtn_load_config.Image")));
            this.tobtn_load_config.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobtn_load_config.Name = "tobtn_load_config";
            this.tobtn_load_config.Size = new System.Drawing.Size(23, 22);
            this.tobtn_load_config.Text = "Konfiguration laden";
            this.tobtn_load_config.Visible = false;
            this.tobtn_load_config.Click += new System.EventHandler(this.MenuItemLoad_configClick);
            // 
            // tobtn_save_config
            // 
            this.tobtn_save_config.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobtn_save_config.Image = ((System.Drawing.Image)(resources.GetObject("tobtn_save_config.Image")));
            this.tobtn_save_config.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobtn_save_config.Name = "tobtn_save_config";
            this.tobtn_save_config.Size = new System.Drawing.Size(23, 22);
            this.tobtn_save_config.Text = "Konfiguration speichern";
            this.tobtn_save_config.Visible = false;
            this.tobtn_save_config.Click += new System.EventHandler(this.MenuItemSave_configClick);
            // 
            // tobtn_print_config
            // 
            this.tobtn_print_config.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobtn_print_config.Image = ((System.Drawing.Image)(resources.GetObject("tobtn_print_config.Image")));
            this.tobtn_print_config.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobtn_print_config.Name = "tobtn_print_config";
            this.tobtn_print_config.Size = new System.Drawing.Size(23, 22);
            this.tobtn_print_config.Text = "Konfiguration drucken";
            this.tobtn_print_config.Visible = false;
            this.tobtn_print_config.Click += new System.EventHandler(this.MenuItem_PrintClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator1.Visible = false;
            // 
            // tobtn_default_setting
            // 
            this.tobtn_default_setting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobtn_default_setting.Image = ((System.Drawing.Image)(resources.GetObject("tobtn_default_setting.Image")));
            this.tobtn_default_setting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobtn_default_setting.Name = "tobtn_default_setting";
            this.tobtn_default_setting.Size = new System.Drawing.Size(23, 22);
            this.tobtn_default_setting.Text = "Werkseinstellungen setzen";
            this.tobtn_default_setting.Click += new System.EventHandler(this.MenuItemDefault_settingClick);
            // 
            // tobtn_edit_settings
            // 
            this.tobtn_edit_settings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobtn_edit_settings.Image = ((System.Drawing.Image)(resources.GetObject("tobtn_edit_settings.Image")));
            this.tobtn_edit_settings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobtn_edit_settings.Name = "tobtn_edit_settings";
            this.tobtn_edit_settings.Size = new System.Drawing.Size(23, 22);
            this.tobtn_edit_settings.Text = "Einstellungen bearbeiten";
            this.tobtn_edit_settings.ToolTipText = "Einstellungen auslesen";
            this.tobtn_edit_settings.Click += new System.EventHandler(this.MenuItemEdit_settingsClick);
            // 
            // tobtn_set_config
            // 
            this.tobtn_set_config.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobtn_set_config.Image = ((System.Drawing.Image)(resources.GetObject("tobtn_set_config.Image")));
            this.tobtn_set_config.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobtn_set_config.Name = "tobtn_set_config";
            this.tobtn_set_config.Size = new System.Drawing.Size(23, 22);
            this.tobtn_set_config.Text = "Einstellungen setzen";
            this.tobtn_set_config.Click += new System.EventHandler(this.MenuItemSet_configClick);
            // 
            // tobtn_exit
            // 
            this.tobtn_exit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tobtn_exit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobtn_exit.Image = ((System.Drawing.Image)(resources.GetObject("tobtn_exit.Image")));
            this.tobtn_exit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobtn_exit.Name = "tobtn_exit";
            this.tobtn_exit.Size = new System.Drawing.Size(23, 22);
            this.tobtn_exit.Text = "Verlassen";
            this.tobtn_exit.Click += new System.EventHandler(this.BeendenToolStripMenuItemClick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tostla_status,
            this.toolStripStatusLabel1,
            this.toProBa_Progress,
            this.tostla_device,
            this.tostla_version});
            this.statusStrip1.Location = new System.Drawing.Point(0, 540);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(750, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tostla_status
            // 
            this.tostla_status.AutoSize = false;
            this.tostla_status.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tostla_status.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.tostla_status.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tostla_status.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tostla_status.Name = "tostla_status";
            this.tostla_status.Size = new System.Drawing.Size(150, 17);
            this.tostla_status.Text = "Status:";
            this.tostla_status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(332, 17);
            this.toolStripStatusLabel1.Spring = true;
            // 
            // toProBa_Progress
            // 
            this.toProBa_Progress.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toProBa_Progress.AutoSize = false;
            this.toProBa_Progress.Name = "toProBa_Progress";
            this.toProBa_Progress.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toProBa_Progress.Size = new System.Drawing.Size(290, 16);
            this.toProBa_Progress.Visible = false;
            // 
            // tostla_device
            // 
            this.tostla_device.AutoSize = false;
            this.tostla_device.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.tostla_device.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.tostla_device.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tostla_device.Margin = new System.Windows.Forms.Padding(3, 3, 0, 2);
            this.tostla_device.Name = "tostla_device";
            this.tostla_device.Size = new System.Drawing.Size(97, 17);
            // 
            // tostla_version
            // 
            this.tostla_version.AutoSize = false;
            this.tostla_version.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tostla_version.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.tostla_version.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.tostla_version.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tostla_version.Margin = new System.Windows.Forms.Padding(3, 3, 0, 2);
            this.tostla_version.Name = "tostla_version";
            this.tostla_version.Size = new System.Drawing.Size(150, 17);
            this.tostla_version.Text = "Version";
            this.tostla_version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_help
            // 
            this.panel_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_help.Controls.Add(this.label1);
            this.panel_help.Controls.Add(this.ritebo_HlpText);
            this.panel_help.Controls.Add(this.label4);
            this.panel_help.Location = new System.Drawing.Point(489, 52);
            this.panel_help.Name = "panel_help";
            this.panel_help.Size = new System.Drawing.Size(256, 392);
            this.panel_help.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(3, 362);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Hinweis";
            // 
            // ritebo_HlpText
            // 
            this.ritebo_HlpText.BackColor = System.Drawing.Color.White;
            this.ritebo_HlpText.Location = new System.Drawing.Point(3, 0);
            this.ritebo_HlpText.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ritebo_HlpText.Name = "ritebo_HlpText";
            this.ritebo_HlpText.ReadOnly = true;
            this.ritebo_HlpText.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.ritebo_HlpText.Size = new System.Drawing.Size(250, 358);
            this.ritebo_HlpText.TabIndex = 2;
            this.ritebo_HlpText.Text = "";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(3, 364);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(209, 26);
            this.label4.TabIndex = 4;
            this.label4.Text = "                  Zur Anzeige der Hilfe halten Sie den Mauszeiger über den gewünschten Bereich.";
            // 
            // imgli
            // 
            this.imgli.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgli.ImageStream")));
            this.imgli.TransparentColor = System.Drawing.Color.Transparent;
            this.imgli.Images.SetKeyName(0, "connect");
            this.imgli.Images.SetKeyName(1, "disconnect");
            this.imgli.Images.SetKeyName(2, "default_config");
            this.imgli.Images.SetKeyName(3, "config_edit");
            this.imgli.Images.SetKeyName(4, "config_send");
            this.imgli.Images.SetKeyName(5, "no");
            this.imgli.Images.SetKeyName(6, "save");
            this.imgli.Images.SetKeyName(7, "exit");
            this.imgli.Images.SetKeyName(8, "error.png");
            this.imgli.Images.SetKeyName(9, "config_load");
            this.imgli.Images.SetKeyName(10, "print");
            this.imgli.Images.SetKeyName(11, "yes");
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "cco";
            this.openFileDialog.Filter = "MelmeRo Config files (*.cco)|*.cco|All files (*.*)|*.*";
            this.openFileDialog.Title = "Konfiguration laden";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "cco";
            this.saveFileDialog.FileName = "konfig";
            this.saveFileDialog.Filter = "MelmeRo Config files (*.cco)|*.cco|All files (*.*)|*.*";
            this.saveFileDialog.Title = "Konfiguration speichern";
            // 
            // printDialog
            // 
            this.printDialog.Document = this.printDocument;
            this.printDialog.UseEXDialog = true;
            // 
            // printDocument
            // 
            this.printDocument.DocumentName = "MelmeRo Konfig";
            this.printDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.PrintDocumentBeginPrint);
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocumentPrintPage);
            // 
            // printPreviewDialog
            // 
            this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog.Document = this.printDocument;
            this.printPreviewDialog.Enabled = true;
            this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
            this.printPreviewDialog.Name = "printPreviewDialog";
            this.printPreviewDialog.Visible = false;
            // 
            // panel_config
            // 
            this.panel_config.BackColor = System.Drawing.Color.White;
            this.panel_config.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_config.Controls.Add(this.groupBox1);
            this.panel_config.Controls.Add(this.label95);
            this.panel_config.Controls.Add(this.groupBox8);
            this.panel_config.Location = new System.Drawing.Point(4, 52);
            this.panel_config.Name = "panel_config";
            this.panel_config.Size = new System.Drawing.Size(479, 483);
            this.panel_config.TabIndex = 16;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chebo_DisableWaitForRinging);
            this.groupBox1.Controls.Add(this.chebo_busycheck);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.tebo_manuellSpeaker);
            this.groupBox1.Controls.Add(this.chebo_SpeakerManuell);
            this.groupBox1.Controls.Add(this.tebo_RefreshSpeechTime);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.chebo_Freespeech);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.cobo_System);
            this.groupBox1.Controls.Add(this.tebo_FlashCode);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.tebo_AKZ_Number);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.tebo_SpeechQuit);
            this.groupBox1.Controls.Add(this.tebo_DoorCode);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cobo_WahlWaitTime);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cobo_DoorOpenTime);
            this.groupBox1.Controls.Add(this.label87);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.cobo_ReadingTime);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Location = new System.Drawing.Point(8, 154);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(451, 322);
            this.groupBox1.TabIndex = 48;
            this.groupBox1.TabStop = false;
            // 
            // chebo_busycheck
            // 
            this.chebo_busycheck.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chebo_busycheck.Location = new System.Drawing.Point(58, 246);
            this.chebo_busycheck.Name = "chebo_busycheck";
            this.chebo_busycheck.Size = new System.Drawing.Size(140, 17);
            this.chebo_busycheck.TabIndex = 74;
            this.chebo_busycheck.Text = "Besetzttonerkennung :   \r\n";
            this.chebo_busycheck.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chebo_busycheck.UseVisualStyleBackColor = true;
            this.chebo_busycheck.CheckedChanged += new System.EventHandler(this.chebo_busycheck_CheckedChanged);
            this.chebo_busycheck.MouseHover += new System.EventHandler(this.hlp_BusyCheck);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(210, 295);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(28, 13);
            this.label12.TabIndex = 73;
            this.label12.Text = "über";
            this.label12.Visible = false;
            this.label12.MouseHover += new System.EventHandler(this.Hlp_ManualSpeak);
            // 
            // tebo_manuellSpeaker
            // 
            this.tebo_manuellSpeaker.Location = new System.Drawing.Point(251, 292);
            this.tebo_manuellSpeaker.MaxLength = 3;
            this.tebo_manuellSpeaker.Name = "tebo_manuellSpeaker";
            this.tebo_manuellSpeaker.Size = new System.Drawing.Size(63, 20);
            this.tebo_manuellSpeaker.TabIndex = 72;
            this.tebo_manuellSpeaker.Visible = false;
            this.tebo_manuellSpeaker.TextChanged += new System.EventHandler(this.tebo_manuellSpeaker_TextChanged);
            this.tebo_manuellSpeaker.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPressNumbersAllow);
            this.tebo_manuellSpeaker.MouseHover += new System.EventHandler(this.Hlp_ManualSpeak);
            // 
            // chebo_SpeakerManuell
            // 
            this.chebo_SpeakerManuell.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chebo_SpeakerManuell.Location = new System.Drawing.Point(19, 294);
            this.chebo_SpeakerManuell.Name = "chebo_SpeakerManuell";
            this.chebo_SpeakerManuell.Size = new System.Drawing.Size(179, 17);
            this.chebo_SpeakerManuell.TabIndex = 71;
            this.chebo_SpeakerManuell.Text = "Sprachweg manuell aktivieren :   \r\n";
            this.chebo_SpeakerManuell.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chebo_SpeakerManuell.UseVisualStyleBackColor = true;
            this.chebo_SpeakerManuell.Visible = false;
            this.chebo_SpeakerManuell.CheckedChanged += new System.EventHandler(this.chebo_SpeakerManuell_CheckedChanged);
            this.chebo_SpeakerManuell.MouseHover += new System.EventHandler(this.Hlp_ManualSpeak);
            // 
            // tebo_RefreshSpeechTime
            // 
            this.tebo_RefreshSpeechTime.Location = new System.Drawing.Point(354, 160);
            this.tebo_RefreshSpeechTime.MaxLength = 3;
            this.tebo_RefreshSpeechTime.Name = "tebo_RefreshSpeechTime";
            this.tebo_RefreshSpeechTime.Size = new System.Drawing.Size(63, 20);
            this.tebo_RefreshSpeechTime.TabIndex = 70;
            this.tebo_RefreshSpeechTime.TextChanged += new System.EventHandler(this.tebo_RefreshSpeechTime_TextChanged);
            this.tebo_RefreshSpeechTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPressNumbersAllow);
            this.tebo_RefreshSpeechTime.MouseHover += new System.EventHandler(this.Hlp_RefreshSpeechTime);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(222, 163);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(126, 13);
            this.label13.TabIndex = 69;
            this.label13.Text = "Gesprächsverlängerung :";
            // 
            // chebo_Freespeech
            // 
            this.chebo_Freespeech.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chebo_Freespeech.Location = new System.Drawing.Point(58, 219);
            this.chebo_Freespeech.Name = "chebo_Freespeech";
            this.chebo_Freespeech.Size = new System.Drawing.Size(140, 17);
            this.chebo_Freespeech.TabIndex = 68;
            this.chebo_Freespeech.Text = "Freisprechen über a/b :   \r\n";
            this.chebo_Freespeech.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chebo_Freespeech.UseVisualStyleBackColor = true;
            this.chebo_Freespeech.CheckedChanged += new System.EventHandler(this.chebo_Freespeech_CheckedChanged);
            this.chebo_Freespeech.MouseHover += new System.EventHandler(this.HlpFreeSpeech);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(75, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(115, 13);
            this.label11.TabIndex = 67;
            this.label11.Text = "Zu nutzendes System :";
            this.label11.MouseHover += new System.EventHandler(this.Hlp_System);
            // 
            // cobo_System
            // 
            this.cobo_System.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobo_System.FormattingEnabled = true;
            this.cobo_System.Items.AddRange(new object[] {
            "FTZ123",
            "a/b"});
            this.cobo_System.Location = new System.Drawing.Point(196, 14);
            this.cobo_System.Name = "cobo_System";
            this.cobo_System.Size = new System.Drawing.Size(73, 21);
            this.cobo_System.TabIndex = 66;
            this.cobo_System.SelectedIndexChanged += new System.EventHandler(this.cobo_System_SelectedIndexChanged);
            this.cobo_System.MouseHover += new System.EventHandler(this.Hlp_System);
            // 
            // tebo_FlashCode
            // 
            this.tebo_FlashCode.Location = new System.Drawing.Point(135, 186);
            this.tebo_FlashCode.MaxLength = 3;
            this.tebo_FlashCode.Name = "tebo_FlashCode";
            this.tebo_FlashCode.Size = new System.Drawing.Size(63, 20);
            this.tebo_FlashCode.TabIndex = 65;
            this.tebo_FlashCode.Text = "***";
            this.tebo_FlashCode.TextChanged += new System.EventHandler(this.tebo_FlashCode_TextChanged);
            this.tebo_FlashCode.MouseHover += new System.EventHandler(this.Hlp_FlashSign);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(71, 189);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 13);
            this.label10.TabIndex = 64;
            this.label10.Text = "Flash = R :";
            this.label10.MouseHover += new System.EventHandler(this.Hlp_FlashSign);
            // 
            // tebo_AKZ_Number
            // 
            this.tebo_AKZ_Number.Location = new System.Drawing.Point(135, 134);
            this.tebo_AKZ_Number.MaxLength = 4;
            this.tebo_AKZ_Number.Name = "tebo_AKZ_Number";
            this.tebo_AKZ_Number.Size = new System.Drawing.Size(63, 20);
            this.tebo_AKZ_Number.TabIndex = 63;
            this.tebo_AKZ_Number.TextChanged += new System.EventHandler(this.tebo_AKZ_Number_TextChanged);
            this.tebo_AKZ_Number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPressNumbersAllow);
            this.tebo_AKZ_Number.MouseHover += new System.EventHandler(this.Hlp_AKZ);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(47, 137);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 13);
            this.label9.TabIndex = 62;
            this.label9.Text = "Amtskennziffer :";
            this.label9.MouseHover += new System.EventHandler(this.Hlp_AKZ);
            // 
            // tebo_SpeechQuit
            // 
            this.tebo_SpeechQuit.Location = new System.Drawing.Point(135, 160);
            this.tebo_SpeechQuit.MaxLength = 3;
            this.tebo_SpeechQuit.Name = "tebo_SpeechQuit";
            this.tebo_SpeechQuit.Size = new System.Drawing.Size(63, 20);
            this.tebo_SpeechQuit.TabIndex = 61;
            this.tebo_SpeechQuit.TextChanged += new System.EventHandler(this.tebo_SpeechQuit_TextChanged);
            this.tebo_SpeechQuit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPressNumbersAllow);
            this.tebo_SpeechQuit.MouseHover += new System.EventHandler(this.Hlp_SpeechQuit);
            // 
            // tebo_DoorCode
            // 
            this.tebo_DoorCode.Location = new System.Drawing.Point(354, 134);
            this.tebo_DoorCode.MaxLength = 3;
            this.tebo_DoorCode.Name = "tebo_DoorCode";
            this.tebo_DoorCode.Size = new System.Drawing.Size(63, 20);
            this.tebo_DoorCode.TabIndex = 60;
            this.tebo_DoorCode.TextChanged += new System.EventHandler(this.tebo_DoorCode_TextChanged);
            this.tebo_DoorCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPressNumbersAllow);
            this.tebo_DoorCode.MouseHover += new System.EventHandler(this.Hlp_DoorCode);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(275, 99);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(27, 13);
            this.label8.TabIndex = 59;
            this.label8.Text = "sec.";
            this.label8.MouseHover += new System.EventHandler(this.Hlp_WaitTimeBeforChoice);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(275, 72);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(27, 13);
            this.label7.TabIndex = 58;
            this.label7.Text = "sec.";
            this.label7.MouseHover += new System.EventHandler(this.Hlp_DoorOpenTime);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(275, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 13);
            this.label6.TabIndex = 57;
            this.label6.Text = "sec.";
            this.label6.MouseHover += new System.EventHandler(this.Hlp_SpeechTime);
            // 
            // cobo_WahlWaitTime
            // 
            this.cobo_WahlWaitTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobo_WahlWaitTime.FormattingEnabled = true;
            this.cobo_WahlWaitTime.Items.AddRange(new object[] {
            "0,4",
            "3"});
            this.cobo_WahlWaitTime.Location = new System.Drawing.Point(196, 101);
            this.cobo_WahlWaitTime.Name = "cobo_WahlWaitTime";
            this.cobo_WahlWaitTime.Size = new System.Drawing.Size(73, 21);
            this.cobo_WahlWaitTime.TabIndex = 46;
            this.cobo_WahlWaitTime.SelectedIndexChanged += new System.EventHandler(this.cobo_WahlWaitTime_SelectedIndexChanged);
            this.cobo_WahlWaitTime.MouseHover += new System.EventHandler(this.Hlp_WaitTimeBeforChoice);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(17, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(173, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Einschaltdauer des Türöffnerrelais :";
            this.label2.MouseHover += new System.EventHandler(this.Hlp_DoorOpenTime);
            // 
            // cobo_DoorOpenTime
            // 
            this.cobo_DoorOpenTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobo_DoorOpenTime.FormattingEnabled = true;
            this.cobo_DoorOpenTime.Items.AddRange(new object[] {
            "3",
            "7"});
            this.cobo_DoorOpenTime.Location = new System.Drawing.Point(196, 72);
            this.cobo_DoorOpenTime.Name = "cobo_DoorOpenTime";
            this.cobo_DoorOpenTime.Size = new System.Drawing.Size(73, 21);
            this.cobo_DoorOpenTime.TabIndex = 4;
            this.cobo_DoorOpenTime.SelectedIndexChanged += new System.EventHandler(this.cobo_DoorOpenTime_SelectedIndexChanged);
            this.cobo_DoorOpenTime.MouseHover += new System.EventHandler(this.Hlp_DoorOpenTime);
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label87.Location = new System.Drawing.Point(26, 163);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(103, 13);
            this.label87.TabIndex = 43;
            this.label87.Text = "Gesprächsabbruch :";
            this.label87.MouseHover += new System.EventHandler(this.Hlp_SpeechQuit);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(43, 46);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(147, 13);
            this.label17.TabIndex = 3;
            this.label17.Text = "Gesprächsdauerbegrenzung :";
            this.label17.MouseHover += new System.EventHandler(this.Hlp_SpeechTime);
            // 
            // label14
            // 
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(46, 99);
            this.label14.Name = "label14";
            this.label14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label14.Size = new System.Drawing.Size(143, 32);
            this.label14.TabIndex = 45;
            this.label14.Text = "Wartezeit zwischen drücken   der Taste und Wahl :";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label14.MouseHover += new System.EventHandler(this.Hlp_WaitTimeBeforChoice);
            // 
            // cobo_ReadingTime
            // 
            this.cobo_ReadingTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobo_ReadingTime.FormattingEnabled = true;
            this.cobo_ReadingTime.Items.AddRange(new object[] {
            "20",
            "40",
            "60",
            "120",
            "180",
            "deaktiviert"});
            this.cobo_ReadingTime.Location = new System.Drawing.Point(196, 43);
            this.cobo_ReadingTime.Name = "cobo_ReadingTime";
            this.cobo_ReadingTime.Size = new System.Drawing.Size(73, 21);
            this.cobo_ReadingTime.TabIndex = 2;
            this.cobo_ReadingTime.SelectedIndexChanged += new System.EventHandler(this.cobo_ReadingTime_SelectedIndexChanged);
            this.cobo_ReadingTime.MouseHover += new System.EventHandler(this.Hlp_SpeechTime);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(268, 137);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(80, 13);
            this.label18.TabIndex = 39;
            this.label18.Text = "Türöffnercode :";
            this.label18.MouseHover += new System.EventHandler(this.Hlp_DoorCode);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.label95.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label95.Location = new System.Drawing.Point(46, 10);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(213, 18);
            this.label95.TabIndex = 1;
            this.label95.Text = "Einstellungen für AB-Adapter";
            this.label95.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.tableLayoutPanel1);
            this.groupBox8.Location = new System.Drawing.Point(7, 37);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(452, 114);
            this.groupBox8.TabIndex = 41;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Einstellung der Klingeltaster";
            this.groupBox8.MouseHover += new System.EventHandler(this.Hlp_Bellnumber);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.625F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.88991F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.91743F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.41284F));
            this.tableLayoutPanel1.Controls.Add(this.label23, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label24, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label25, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label26, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label88, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.numupdo_KlingelZeit3, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.numupdo_KlingelZeit2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.tebo_KlingelNr1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tebo_KlingelNr2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.tebo_KlingelNr3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.numupdo_KlingelZeit1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.chebo_KlingelOpenDoor1, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.chebo_KlingelOpenDoor2, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.chebo_KlingelOpenDoor3, 3, 3);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(436, 94);
            this.tableLayoutPanel1.TabIndex = 49;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.LightGray;
            this.label23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(0, 0);
            this.label23.Margin = new System.Windows.Forms.Padding(0);
            this.label23.Name = "label23";
            this.label23.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.label23.Size = new System.Drawing.Size(46, 17);
            this.label23.TabIndex = 0;
            this.label23.Text = "Taster";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.LightGray;
            this.label24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(46, 0);
            this.label24.Margin = new System.Windows.Forms.Padding(0);
            this.label24.Name = "label24";
            this.label24.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.label24.Size = new System.Drawing.Size(187, 17);
            this.label24.TabIndex = 1;
            this.label24.Text = "Rufnummer";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.LightGray;
            this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label25.Enabled = false;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(233, 0);
            this.label25.Margin = new System.Windows.Forms.Padding(0);
            this.label25.Name = "label25";
            this.label25.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.label25.Size = new System.Drawing.Size(113, 17);
            this.label25.TabIndex = 2;
            this.label25.Text = "Klingeldauer (sec.)";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.LightGray;
            this.label26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label26.Enabled = false;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(346, 0);
            this.label26.Margin = new System.Windows.Forms.Padding(0);
            this.label26.Name = "label26";
            this.label26.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.label26.Size = new System.Drawing.Size(90, 17);
            this.label26.TabIndex = 3;
            this.label26.Text = "Türöffner";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.BackColor = System.Drawing.Color.LightGray;
            this.label88.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label88.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label88.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label88.Location = new System.Drawing.Point(0, 17);
            this.label88.Margin = new System.Windows.Forms.Padding(0);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(46, 26);
            this.label88.TabIndex = 41;
            this.label88.Text = "1";
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label88.MouseHover += new System.EventHandler(this.Hlp_Bellnumber);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.LightGray;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(0, 43);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 26);
            this.label3.TabIndex = 48;
            this.label3.Text = "2";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.MouseHover += new System.EventHandler(this.Hlp_Bellnumber);
            // 
            // numupdo_KlingelZeit3
            // 
            this.numupdo_KlingelZeit3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numupdo_KlingelZeit3.Enabled = false;
            this.numupdo_KlingelZeit3.Location = new System.Drawing.Point(266, 72);
            this.numupdo_KlingelZeit3.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numupdo_KlingelZeit3.Name = "numupdo_KlingelZeit3";
            this.numupdo_KlingelZeit3.Size = new System.Drawing.Size(46, 20);
            this.numupdo_KlingelZeit3.TabIndex = 55;
            this.numupdo_KlingelZeit3.ValueChanged += new System.EventHandler(this.numupdo_KlingelZeit3_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.LightGray;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(0, 69);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 26);
            this.label5.TabIndex = 49;
            this.label5.Text = "3";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label5.MouseHover += new System.EventHandler(this.Hlp_Bellnumber);
            // 
            // numupdo_KlingelZeit2
            // 
            this.numupdo_KlingelZeit2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numupdo_KlingelZeit2.Enabled = false;
            this.numupdo_KlingelZeit2.Location = new System.Drawing.Point(266, 46);
            this.numupdo_KlingelZeit2.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numupdo_KlingelZeit2.Name = "numupdo_KlingelZeit2";
            this.numupdo_KlingelZeit2.Size = new System.Drawing.Size(46, 20);
            this.numupdo_KlingelZeit2.TabIndex = 54;
            this.numupdo_KlingelZeit2.ValueChanged += new System.EventHandler(this.numupdo_KlingelZeit2_ValueChanged);
            // 
            // tebo_KlingelNr1
            // 
            this.tebo_KlingelNr1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tebo_KlingelNr1.Location = new System.Drawing.Point(49, 20);
            this.tebo_KlingelNr1.MaxLength = 20;
            this.tebo_KlingelNr1.Name = "tebo_KlingelNr1";
            this.tebo_KlingelNr1.Size = new System.Drawing.Size(181, 20);
            this.tebo_KlingelNr1.TabIndex = 50;
            this.tebo_KlingelNr1.Tag = "0";
            this.tebo_KlingelNr1.TextChanged += new System.EventHandler(this.tebo_KlingelNr_TextChanged);
            this.tebo_KlingelNr1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.tebo_KlingelNr1.MouseHover += new System.EventHandler(this.Hlp_Bellnumber);
            // 
            // tebo_KlingelNr2
            // 
            this.tebo_KlingelNr2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tebo_KlingelNr2.Location = new System.Drawing.Point(49, 46);
            this.tebo_KlingelNr2.MaxLength = 20;
            this.tebo_KlingelNr2.Name = "tebo_KlingelNr2";
            this.tebo_KlingelNr2.Size = new System.Drawing.Size(181, 20);
            this.tebo_KlingelNr2.TabIndex = 52;
            this.tebo_KlingelNr2.Tag = "1";
            this.tebo_KlingelNr2.TextChanged += new System.EventHandler(this.tebo_KlingelNr_TextChanged);
            this.tebo_KlingelNr2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.tebo_KlingelNr2.MouseHover += new System.EventHandler(this.Hlp_Bellnumber);
            // 
            // tebo_KlingelNr3
            // 
            this.tebo_KlingelNr3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tebo_KlingelNr3.Location = new System.Drawing.Point(49, 72);
            this.tebo_KlingelNr3.MaxLength = 20;
            this.tebo_KlingelNr3.Name = "tebo_KlingelNr3";
            this.tebo_KlingelNr3.Size = new System.Drawing.Size(181, 20);
            this.tebo_KlingelNr3.TabIndex = 51;
            this.tebo_KlingelNr3.Tag = "2";
            this.tebo_KlingelNr3.TextChanged += new System.EventHandler(this.tebo_KlingelNr_TextChanged);
            this.tebo_KlingelNr3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.tebo_KlingelNr3.MouseHover += new System.EventHandler(this.Hlp_Bellnumber);
            // 
            // numupdo_KlingelZeit1
            // 
            this.numupdo_KlingelZeit1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numupdo_KlingelZeit1.Enabled = false;
            this.numupdo_KlingelZeit1.Location = new System.Drawing.Point(266, 20);
            this.numupdo_KlingelZeit1.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numupdo_KlingelZeit1.Name = "numupdo_KlingelZeit1";
            this.numupdo_KlingelZeit1.Size = new System.Drawing.Size(46, 20);
            this.numupdo_KlingelZeit1.TabIndex = 53;
            this.numupdo_KlingelZeit1.ValueChanged += new System.EventHandler(this.numupdo_KlingelZeit1_ValueChanged);
            // 
            // chebo_KlingelOpenDoor1
            // 
            this.chebo_KlingelOpenDoor1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chebo_KlingelOpenDoor1.AutoSize = true;
            this.chebo_KlingelOpenDoor1.Enabled = false;
            this.chebo_KlingelOpenDoor1.Location = new System.Drawing.Point(383, 23);
            this.chebo_KlingelOpenDoor1.Name = "chebo_KlingelOpenDoor1";
            this.chebo_KlingelOpenDoor1.Size = new System.Drawing.Size(15, 14);
            this.chebo_KlingelOpenDoor1.TabIndex = 56;
            this.chebo_KlingelOpenDoor1.UseVisualStyleBackColor = true;
            this.chebo_KlingelOpenDoor1.CheckedChanged += new System.EventHandler(this.chebo_KlingelOpenDoor1_CheckedChanged);
            // 
            // chebo_KlingelOpenDoor2
            // 
            this.chebo_KlingelOpenDoor2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chebo_KlingelOpenDoor2.AutoSize = true;
            this.chebo_KlingelOpenDoor2.Enabled = false;
            this.chebo_KlingelOpenDoor2.Location = new System.Drawing.Point(383, 49);
            this.chebo_KlingelOpenDoor2.Name = "chebo_KlingelOpenDoor2";
            this.chebo_KlingelOpenDoor2.Size = new System.Drawing.Size(15, 14);
            this.chebo_KlingelOpenDoor2.TabIndex = 57;
            this.chebo_KlingelOpenDoor2.UseVisualStyleBackColor = true;
            this.chebo_KlingelOpenDoor2.CheckedChanged += new System.EventHandler(this.chebo_KlingelOpenDoor2_CheckedChanged);
            // 
            // chebo_KlingelOpenDoor3
            // 
            this.chebo_KlingelOpenDoor3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chebo_KlingelOpenDoor3.AutoSize = true;
            this.chebo_KlingelOpenDoor3.Enabled = false;
            this.chebo_KlingelOpenDoor3.Location = new System.Drawing.Point(383, 75);
            this.chebo_KlingelOpenDoor3.Name = "chebo_KlingelOpenDoor3";
            this.chebo_KlingelOpenDoor3.Size = new System.Drawing.Size(15, 14);
            this.chebo_KlingelOpenDoor3.TabIndex = 58;
            this.chebo_KlingelOpenDoor3.UseVisualStyleBackColor = true;
            this.chebo_KlingelOpenDoor3.CheckedChanged += new System.EventHandler(this.chebo_KlingelOpenDoor3_CheckedChanged);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(495, 454);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(250, 81);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 18;
            this.pictureBox2.TabStop = false;
            // 
            // openUpdateFileDialog
            // 
            this.openUpdateFileDialog.DefaultExt = "bin";
            this.openUpdateFileDialog.FileName = "openFileDialog1";
            this.openUpdateFileDialog.Filter = "MelmeRo Updatefiles (*.bin)|*.bin|All files (*.*)|*.*";
            this.openUpdateFileDialog.Title = "Updatedatei laden";
            // 
            // chebo_DisableWaitForRinging
            // 
            this.chebo_DisableWaitForRinging.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chebo_DisableWaitForRinging.Enabled = false;
            this.chebo_DisableWaitForRinging.Location = new System.Drawing.Point(241, 219);
            this.chebo_DisableWaitForRinging.Name = "chebo_DisableWaitForRinging";
            this.chebo_DisableWaitForRinging.Size = new System.Drawing.Size(161, 17);
            this.chebo_DisableWaitForRinging.TabIndex = 75;
            this.chebo_DisableWaitForRinging.Text = "Rufannahme deaktivieren :   \r\n";
            this.chebo_DisableWaitForRinging.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chebo_DisableWaitForRinging.UseVisualStyleBackColor = true;
            this.chebo_DisableWaitForRinging.CheckedChanged += new System.EventHandler(this.chebo_DisableWaitForRinging_CheckedChanged);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(750, 562);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.panel_config);
            this.Controls.Add(this.panel_help);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "TM3 a/b light  Konfigurator v1.6";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFormFormClosing);
            this.Load += new System.EventHandler(this.MainFormLoad);
            this.Shown += new System.EventHandler(this.MainFormShown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel_help.ResumeLayout(false);
            this.panel_help.PerformLayout();
            this.panel_config.ResumeLayout(false);
            this.panel_config.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupdo_KlingelZeit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numupdo_KlingelZeit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numupdo_KlingelZeit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MenuStrip menuStrip1;
        private ToolStripMenuItem dateiToolStripMenuItem;
        private ToolStripMenuItem ladenToolStripMenuItem;
        private ToolStripMenuItem speichernToolStripMenuItem;
        private ToolStripMenuItem speichernUnterToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem vorschauToolStripMenuItem;
        private ToolStripMenuItem druckenToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem beendenToolStripMenuItem;
        private ToolStripMenuItem konfigurationToolStripMenuItem;
        private ToolStripMenuItem lesenToolStripMenuItem;
        private ToolStripMenuItem übertragenToolStripMenuItem;
        private ToolStripMenuItem werkseinstellungenSetzenToolStripMenuItem;
        private ToolStripMenuItem hilfeToolStripMenuItem;
        private ToolStripMenuItem infoToolStripMenuItem;
        private ToolStripMenuItem spracheToolStripMenuItem;
        private ToolStripMenuItem deutschToolStripMenuItem;
        private ToolStripMenuItem englischToolStripMenuItem;
        private ToolStripMenuItem updateToolStripMenuItem;
        private ToolStrip toolStrip1;
        private ToolStripButton tobtn_connect;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tobtn_load_config;
        private ToolStripButton tobtn_save_config;
        private ToolStripButton tobtn_print_config;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tobtn_default_setting;
        private ToolStripButton tobtn_edit_settings;
        private ToolStripButton tobtn_set_config;
        private ToolStripButton tobtn_exit;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tostla_status;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripProgressBar toProBa_Progress;
        private ToolStripStatusLabel tostla_device;
        private ToolStripStatusLabel tostla_version;
        private Panel panel_help;
        private RichTextBox ritebo_HlpText;
        private Label label4;
        private Label label1;
        private PictureBox pictureBox2;
        private ImageList imgli;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialog;
        private PrintDialog printDialog;
        private System.Drawing.Printing.PrintDocument printDocument;
        private PrintPreviewDialog printPreviewDialog;
        private Panel panel_config;
        private GroupBox groupBox1;
        private CheckBox chebo_busycheck;
        private Label label12;
        private TextBox tebo_manuellSpeaker;
        private CheckBox chebo_SpeakerManuell;
        private TextBox tebo_RefreshSpeechTime;
        private Label label13;
        private CheckBox chebo_Freespeech;
        private Label label11;
        private ComboBox cobo_System;
        private TextBox tebo_FlashCode;
        private Label label10;
        private TextBox tebo_AKZ_Number;
        private Label label9;
        private TextBox tebo_SpeechQuit;
        private TextBox tebo_DoorCode;
        private Label label8;
        private Label label7;
        private Label label6;
        private ComboBox cobo_WahlWaitTime;
        private Label label2;
        private ComboBox cobo_DoorOpenTime;
        private Label label87;
        private Label label17;
        private Label label14;
        private ComboBox cobo_ReadingTime;
        private Label label18;
        private Label label95;
        private GroupBox groupBox8;

        private TableLayoutPanel tableLayoutPanel1;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label88;
        private Label label3;
        private NumericUpDown numupdo_KlingelZeit3;
        private Label label5;
        private NumericUpDown numupdo_KlingelZeit2;
        private TextBox tebo_KlingelNr1;
        private TextBox tebo_KlingelNr2;
        private TextBox tebo_KlingelNr3;
        private NumericUpDown numupdo_KlingelZeit1;
        private CheckBox chebo_KlingelOpenDoor1;
        private CheckBox chebo_KlingelOpenDoor2;
        private CheckBox chebo_KlingelOpenDoor3;
        private OpenFileDialog openUpdateFileDialog;
        private CheckBox chebo_DisableWaitForRinging;
    }
}
