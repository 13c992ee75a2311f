/*
 * Builds a fixed-size info dialog that shows credits from the resources as RTF in a read-only rich
 * text box, with one OK button that closes it.
 */
using System;
using System.Windows.Forms;

namespace TuermanagerIIIH
{
    /// <summary>
    /// Info-Dialog, zeigt die Credits aus den Ressourcen
    /// </summary>
    public class AboutDlg : Form
    {
        private RichTextBox ritebo_Credits;
        private Button btn_OK;

        public AboutDlg()
        {
            this.ritebo_Credits = new RichTextBox();
            this.btn_OK = new Button();
            this.SuspendLayout();

            this.ritebo_Credits.BackColor = System.Drawing.Color.White;
            this.ritebo_Credits.Location = new System.Drawing.Point(12, 12);
            this.ritebo_Credits.Name = "ritebo_Credits";
            this.ritebo_Credits.ReadOnly = true;
            this.ritebo_Credits.Size = new System.Drawing.Size(300, 120);
            // The resource bytes become one char per byte, so the credits must be stored as
            // single-byte RTF text. Setting Rtf to text that is not valid RTF throws
            // ArgumentException, so a broken resource stops the dialog in its constructor.
            this.ritebo_Credits.Rtf = helperfunc.ByteArrayToString(strressourcen.credits);

            this.btn_OK.DialogResult = DialogResult.OK;
            this.btn_OK.Location = new System.Drawing.Point(237, 140);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.Text = "OK";

            this.AcceptButton = this.btn_OK;
            // The same OK button is both accept and cancel button, so Enter and Escape both close
            // the dialog with DialogResult.OK.
            this.CancelButton = this.btn_OK;
            this.ClientSize = new System.Drawing.Size(324, 175);
            this.Controls.Add(this.ritebo_Credits);
            this.Controls.Add(this.btn_OK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Info";
            this.ResumeLayout(false);
        }
    }
}
