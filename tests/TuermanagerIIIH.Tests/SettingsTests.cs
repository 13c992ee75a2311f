/*
 * Exercises reading, sending, saving and validating settings, both through the main window's
 * controls and directly on the TuerMangagerClass singleton. Window tests connect and read first
 * wherever the device is needed, then compare control values after a round trip. Message boxes are
 * answered through MessageAnswer, and outcomes are checked against Shown entries whose parts are
 * joined by '|'. The singleton lives beyond each Harness, so the direct tests reset it with
 * setDefault.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TuermanagerIIIH.Tests
{
    public class SettingsTests
    {
        static string Text(Harness h, string box) => h.Get<TextBox>(box).Text;

        [Fact]
        public void ReadingWhenNotConnectedOffersToConnect()
        {
            using (var h = new Harness())
            {
                // Answering No to the not-connected question must leave the connection closed.
                h.MessageAnswer = text => DialogResult.No;
                h.Click("lesenToolStripMenuItem");
                Assert.True(h.Seen(Harness.Res("strNotConnected")));
                Assert.False(ConnectClass.Instance.Connected);

                // Only the connect question gets Yes; every other box, such as the success
                // message, gets OK so the read can run to its end.
                h.MessageAnswer = text => text == Harness.Res("strNotConnected") ? DialogResult.Yes : DialogResult.OK;
                h.Click("lesenToolStripMenuItem");
                // Connecting and reading finish after the click returns, so the test waits for the
                // success message before checking state.
                h.UntilShown(Harness.Res("strTransmissionSuccess"));
                Assert.True(h.Seen("DeviceDlg"));
                Assert.True(ConnectClass.Instance.Connected);
                Assert.Equal("ABA", h.Get<ToolStripStatusLabel>("tostla_device").Text);
            }
        }

        [Fact]
        public void SentSettingsComeBackWhenReadAgain()
        {
            using (var h = new Harness())
            {
                // Connect and Read first so the form holds device values; the edits then cover
                // text boxes, combo indexes, a numeric field and check boxes.
                h.Connect();
                h.Read();
                h.Get<TextBox>("tebo_DoorCode").Text = "123";
                h.Get<TextBox>("tebo_KlingelNr1").Text = "0815#";
                h.Get<TextBox>("tebo_AKZ_Number").Text = "0";
                h.Get<TextBox>("tebo_SpeechQuit").Text = "7";
                h.Get<TextBox>("tebo_FlashCode").Text = "*#";
                h.Get<TextBox>("tebo_manuellSpeaker").Text = "12";
                h.Get<ComboBox>("cobo_ReadingTime").SelectedIndex = 5;
                h.Get<ComboBox>("cobo_DoorOpenTime").SelectedIndex = 1;
                h.Get<ComboBox>("cobo_System").SelectedIndex = 0;
                h.Get<NumericUpDown>("numupdo_KlingelZeit2").Value = 30;
                h.Get<CheckBox>("chebo_busycheck").Checked = false;
                h.Get<CheckBox>("chebo_KlingelOpenDoor3").Checked = true;
                h.Get<CheckBox>("chebo_DisableWaitForRinging").Checked = true;

                h.Send();

                // Resetting the singleton before the read proves the values come back from the
                // device and not from what the send left in memory.
                TuerMangagerClass.Instance.setDefault();
                h.Read();
                Assert.Equal("123", Text(h, "tebo_DoorCode"));
                Assert.Equal("0815#", Text(h, "tebo_KlingelNr1"));
                Assert.Equal("0", Text(h, "tebo_AKZ_Number"));
                Assert.Equal("7", Text(h, "tebo_SpeechQuit"));
                Assert.Equal("*#", Text(h, "tebo_FlashCode"));
                Assert.Equal("12", Text(h, "tebo_manuellSpeaker"));
                Assert.Equal(5, h.Get<ComboBox>("cobo_ReadingTime").SelectedIndex);
                Assert.Equal(1, h.Get<ComboBox>("cobo_DoorOpenTime").SelectedIndex);
                Assert.Equal(0, h.Get<ComboBox>("cobo_System").SelectedIndex);
                Assert.Equal(30, h.Get<NumericUpDown>("numupdo_KlingelZeit2").Value);
                Assert.False(h.Get<CheckBox>("chebo_busycheck").Checked);
                Assert.True(h.Get<CheckBox>("chebo_KlingelOpenDoor3").Checked);
                Assert.True(h.Get<CheckBox>("chebo_DisableWaitForRinging").Checked);
            }
        }

        [Fact]
        public void DoorCodeChangedTwiceWithoutReadingIsTakenBothTimes()
        {
            using (var h = new Harness())
            {
                h.Connect();
                h.Read();
                // Two sends with no read in between must both reach the device; the final read has
                // to show the second code, 654.
                foreach (string code in new[] { "321", "654" })
                {
                    h.Get<TextBox>("tebo_DoorCode").Text = code;
                    h.Send();
                }
                h.Read();
                Assert.Equal("654", Text(h, "tebo_DoorCode"));
            }
        }

        [Fact]
        public void SavedConfigurationIsLoadedAgain()
        {
            // Works on the singleton without a window; the finally block deletes the temp file and
            // restores defaults even when an assertion fails.
            TuerMangagerClass t = TuerMangagerClass.Instance;
            string file = Path.GetTempFileName();
            try
            {
                t.setDefault();
                t.DoorCode = "123";
                // Bell numbers mix digits with # and *, including a leading **, to check they
                // survive the file unchanged.
                t.BellNumber = new[] { "1", "2#", "**9" };
                t.ReadingTime = 5;
                t.saveConfig(file);
                t.setDefault();
                // loadConfig returns 1 when the file was read.
                Assert.Equal(1, t.loadConfig(file));
                Assert.Equal("123", t.DoorCode);
                Assert.Equal(new[] { "1", "2#", "**9" }, t.BellNumber);
                Assert.Equal(5, t.ReadingTime);
            }
            finally
            {
                File.Delete(file);
                t.setDefault();
            }
        }

        [Fact]
        public void FactorySettingsAfterOkOnly()
        {
            using (var h = new Harness())
            {
                h.Get<TextBox>("tebo_DoorCode").Text = "555";
                // Cancel on the factory-settings question must keep the typed 555.
                h.MessageAnswer = text => DialogResult.Cancel;
                h.Click("tobtn_default_setting");
                Assert.True(h.Seen(Harness.Res("strWerkseinstellungQuestion")));
                Assert.Equal("555", Text(h, "tebo_DoorCode"));

                h.MessageAnswer = text => DialogResult.OK;
                h.Click("werkseinstellungenSetzenToolStripMenuItem");
                // After OK the factory door code 29 is in both the text box and the singleton.
                Assert.Equal("29", Text(h, "tebo_DoorCode"));
                Assert.Equal("29", TuerMangagerClass.Instance.DoorCode);
            }
        }

        [Fact]
        public void InvalidNumberStopsTheSendBeforeConnecting()
        {
            using (var h = new Harness())
            {
                // An empty door code fails the range check; neither the not-connected question nor
                // the device dialog appears, so validation runs before any connection attempt.
                h.Get<TextBox>("tebo_DoorCode").Text = "";
                h.Click("tobtn_set_config");
                Assert.True(h.Seen(Harness.Res("MainFormError.ParameterWrong") + "|" +
                                   string.Format(Harness.Res("strError.WrongWertebereich"), "Türöffnercode")));
                Assert.False(h.Seen(Harness.Res("strNotConnected")));
                Assert.False(h.Seen("DeviceDlg"));
            }
        }

        [Fact]
        public void CheckCorrectAcceptsOneToThreeDigitsInEachNumber()
        {
            TuerMangagerClass t = TuerMangagerClass.Instance;
            // Factory defaults must pass with no errors added.
            t.setDefault();
            var errors = new List<string>();
            Assert.True(t.checkCorrect(ref errors));
            Assert.Empty(errors);

            // Four bad values add four errors: 1234 has four digits, 9a has a letter, the empty
            // string and null have no digits; in order, the third entry is the one for
            // Gesprächsverlängerung.
            t.DoorCode = "1234";
            t.SpeechQuitCode = "9a";
            t.RefreshSpeechTime = "";
            t.SpeakerNr = null;
            Assert.False(t.checkCorrect(ref errors));
            Assert.Equal(4, errors.Count);
            Assert.Contains("Gesprächsverlängerung", errors[2]);

            t.DoorCode = "999";
            t.SpeechQuitCode = "0";
            // 999 is the three-digit maximum, 0 the single-digit minimum, and 05 shows a leading
            // zero counts as a digit.
            t.RefreshSpeechTime = "05";
            t.SpeakerNr = "12";
            Assert.True(t.checkCorrect(ref errors));
            t.setDefault();
        }

        [Fact]
        public void RejectedValueEndsInCommunicationErrorAndTheWindowStaysUsable()
        {
            using (var h = new Harness())
            {
                h.Connect();
                // AB passes the form's own check, so the send goes out and the device rejects it;
                // the error entry carries the rejected command text FLAB;.
                h.Get<TextBox>("tebo_FlashCode").Text = "AB";
                h.Click("tobtn_set_config");
                h.UntilShown(Harness.Res("strTransmissionFailed"));
                Assert.True(h.Seen(Harness.Res("strKommunikationError") + "|FLAB;"));
                // Until polls for the form to be enabled again; a valid value, a read and a send
                // afterwards prove the window still works after the failure.
                h.Until(() => h.Form.Enabled);

                h.Get<TextBox>("tebo_FlashCode").Text = "***";
                h.Read();
                h.Send();
            }
        }

        [Fact]
        public void SilentDeviceEndsInConnectAbort()
        {
            using (var h = new Harness())
            {
                h.Connect();
                // With FTSTUB_SILENT set the device gives no answer, so the request ends in the
                // connect-abort error; the 10000 wait leaves room for that timeout.
                Environment.SetEnvironmentVariable("FTSTUB_SILENT", "1");
                h.Click("tobtn_edit_settings");
                h.UntilShown(Harness.Res("strTransmissionFailed"), 10000);
                Assert.True(h.Seen(Harness.Res("strKommunikationError") + "|" + Harness.Res("charlyClassError.ConnectAbort")));
                h.Until(() => h.Form.Enabled);
            }
        }
    }
}
