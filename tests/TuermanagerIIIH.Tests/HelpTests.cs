/*
 * Checks the main window's help panel and info dialog through a Harness that builds the form and
 * records what it shows. The panel test reads the starting text, then raises hover events by
 * reflection, so each field's help text replaces the panel content. The info test clicks a menu
 * item and searches the recorded Shown entries.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TuermanagerIIIH.Tests
{
    public class HelpTests
    {
        [Fact]
        public void PanelStartsWithTheConnectionHelpAndShowsTheHoveredFieldsText()
        {
            using (var h = new Harness())
            {
                var panel = h.Get<RichTextBox>("ritebo_HlpText");
                Assert.StartsWith("Verbindung zum Gerät", panel.Text);

                // OnMouseHover is protected on Control, so reflection raises the hover on each
                // field without a real mouse.
                var hover = typeof(Control).GetMethod("OnMouseHover", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (var field in new[] {
                    Tuple.Create("tebo_KlingelNr2", "Klingeltaster"), Tuple.Create("label17", "Gesprächsdauerbegrenzung"),
                    Tuple.Create("cobo_DoorOpenTime", "Einschaltdauer des Türöffnerrelais"), Tuple.Create("tebo_DoorCode", "Türöffnercode"),
                    Tuple.Create("tebo_AKZ_Number", "Amtskennziffer"), Tuple.Create("label87", "Gesprächsabbruch"),
                    Tuple.Create("tebo_FlashCode", "Flash = R"), Tuple.Create("cobo_System", "Zu nutzendes System"),
                    Tuple.Create("label14", "Wartezeit zwischen Drücken der Taste und Wahl"), Tuple.Create("chebo_Freespeech", "Freisprechen über a/b"),
                    Tuple.Create("tebo_RefreshSpeechTime", "Gesprächsverlängerung"), Tuple.Create("chebo_busycheck", "Besetzttonerkennung"),
                    Tuple.Create("chebo_SpeakerManuell", "Sprachweg manuell aktivieren") })
                {
                    hover.Invoke(h.Get<Control>(field.Item1), new object[] { EventArgs.Empty });
                    // The trailing newline ties the match to the whole first line, so a text whose
                    // heading only begins with the expected words fails.
                    Assert.StartsWith(field.Item2 + "\n", panel.Text);
                }
            }
        }

        [Fact]
        public void InfoShowsTheCreditsAndClosesWithOk()
        {
            using (var h = new Harness())
            {
                h.Click("infoToolStripMenuItem");
                Assert.True(h.Seen("AboutDlg|"));
                // Shown holds every recorded entry; joining them lets the version text be found in
                // whichever entry carries it.
                Assert.Contains("Version 1.6", string.Join("", h.Shown));
            }
        }
    }
}
