/*
 * Checks the input rules of the settings fields by calling the main window's private handlers
 * through Harness.Call and by setting control values. The rules covered are the key filters, the
 * bell-time steps and range, hands-free against disabled call answering, and which fields the
 * firmware version read from the device enables or shows. TuerMangagerClass.Instance is checked
 * where a field writes through to it.
 */
using System.Windows.Forms;
using Xunit;

namespace TuermanagerIIIH.Tests
{
    public class FieldRuleTests
    {
        /// <summary>
        /// A key counts as refused when the handler sets Handled. The handler gets null as its
        /// sender.
        /// </summary>
        static bool Refused(Harness h, string handler, char key)
        {
            var e = new KeyPressEventArgs(key);
            h.Call(handler, null, e);
            return e.Handled;
        }

        [Fact]
        public void KeyFiltersLetThroughDigitsAndForBellNumbersAlsoDialCharacters()
        {
            using (var h = new Harness())
            {
                // The general filter lets through digits, R and r, '#', '*' and backspace, and
                // refuses letters, '-', '+' and space.
                foreach (char key in "0189Rr#*\b")
                    Assert.False(Refused(h, "textBox_KeyPress", key));
                foreach (char key in "aX-+ ")
                    Assert.True(Refused(h, "textBox_KeyPress", key));
                // The numbers-only filter lets through just digits and backspace.
                foreach (char key in "0159\b")
                    Assert.False(Refused(h, "textBox_KeyPressNumbersAllow", key));
                foreach (char key in "R#*a ")
                    Assert.True(Refused(h, "textBox_KeyPressNumbersAllow", key));
            }
        }

        [Fact]
        public void BellTimeIsZeroOrAtLeastFiveAndTheWheelStepsOnce()
        {
            using (var h = new Harness())
            {
                for (int i = 0; i < 3; i++)
                {
                    var updo = h.Get<NumericUpDown>("numupdo_KlingelZeit" + (i + 1));
                    // Values from 1 to 4 are not allowed: 1 is raised to 5 and 4 drops to 0, so a
                    // bell time is either 0 or at least 5.
                    updo.Value = 1;
                    Assert.Equal(5, updo.Value);
                    updo.Value = 4;
                    Assert.Equal(0, updo.Value);
                    updo.Value = 7;
                    // Each bell's field writes its value to KlingelZeit at the same index, so
                    // field 1 goes to index 0.
                    Assert.Equal(7, TuerMangagerClass.Instance.KlingelZeit[i]);

                    // A delta of 3 * 120 is three wheel notches, yet the value moves by only one
                    // step, from 7 to 8.
                    h.Call("Numupdo_KlingelZeit_MouseWheel", updo, new HandledMouseEventArgs(MouseButtons.None, 0, 0, 0, 3 * 120));
                    Assert.Equal(8, updo.Value);
                    updo.Value = 240;
                    // 240 is the upper end, so a further upward wheel step leaves it at 240.
                    h.Call("Numupdo_KlingelZeit_MouseWheel", updo, new HandledMouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
                    Assert.Equal(240, updo.Value);
                    // Resets the field to 0, because TuerMangagerClass.Instance keeps its values
                    // for the later tests.
                    updo.Value = 0;
                }
            }
        }

        [Fact]
        public void HandsFreeAndDisabledCallAnsweringExcludeEachOther()
        {
            using (var h = new Harness())
            {
                var freeSpeech = h.Get<CheckBox>("chebo_Freespeech");
                var noAnswering = h.Get<CheckBox>("chebo_DisableWaitForRinging");
                freeSpeech.Checked = true;
                noAnswering.Checked = true;
                Assert.False(freeSpeech.Checked);
                Assert.False(TuerMangagerClass.Instance.FreeSpeech);
                freeSpeech.Checked = true;
                Assert.False(noAnswering.Checked);
                Assert.False(TuerMangagerClass.Instance.DisableWaitForRinging);
            }
        }

        [Theory]
        [InlineData("020000", false, false)]
        [InlineData("020100", true, false)]
        [InlineData("020108", true, true)]
        public void FieldsFollowTheFirmwareVersion(string version, bool from20100, bool from20108)
        {
            using (var h = new Harness(version: version))
            {
                h.Connect();
                // The fields follow the version only after the settings have been read from the
                // device, so the test reads them before checking.
                h.Read();
                Assert.Equal(from20100, h.Get<CheckBox>("chebo_SpeakerManuell").Visible);
                Assert.Equal(from20100, h.Get<TextBox>("tebo_manuellSpeaker").Visible);
                Assert.Equal(from20100, h.Get<NumericUpDown>("numupdo_KlingelZeit1").Enabled);
                Assert.Equal(from20100, h.Get<NumericUpDown>("numupdo_KlingelZeit3").Enabled);
                Assert.Equal(from20108, h.Get<CheckBox>("chebo_KlingelOpenDoor2").Enabled);
                Assert.Equal(from20108, h.Get<CheckBox>("chebo_DisableWaitForRinging").Enabled);
            }
        }
    }
}
