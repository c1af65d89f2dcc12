/*
 * Tests the settings dialog and the global parameters that are loaded from the settings file in
 * the user's home folder. The constructor keeps the file's bytes and deletes the file, so every
 * test starts with no file and gets the built-in defaults. Dispose writes the old file back, or
 * removes the one a test wrote, and then reloads the globals and the game clock. Bedienen opens
 * the real dialog modally and changes its controls from inside the dialog's message loop before
 * pressing OK or Cancel. The tests then check what FillParameter takes over from the saved file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ILS_Sim_V4.Tests
{
    // GlobaleVariablen ist statisch und die Einstellungsdatei liegt in $HOME: diese Tests laufen allein
    [CollectionDefinition("Einstellungen", DisableParallelization = true)]
    public class EinstellungenSammlung { }

    [Collection("Einstellungen")]
    public class EinstellungenTests : IDisposable
    {
        /// <summary>
        /// Settings file under the Personal folder. It is backed up and removed around each test.
        /// </summary>
        private static readonly string datei = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "ILS-SimV4", "ini", "einstellungen.ini");
        /// <summary>
        /// Null means no file existed before the test, so Dispose deletes the file instead of
        /// restoring it.
        /// </summary>
        private readonly byte[] vorher;

        public EinstellungenTests()
        {
            vorher = File.Exists(datei) ? File.ReadAllBytes(datei) : null;
            // Removing the file makes the tests see the defaults, which
            // OhneDateiTragenDieVorgabenEineErsteSchicht relies on. File.Delete does nothing when
            // the file is missing.
            File.Delete(datei);
        }

        public void Dispose()
        {
            if (vorher != null) File.WriteAllBytes(datei, vorher); else File.Delete(datei);
            // Reloads from the restored state so that later code sees the original values. The
            // game clock is then recomputed, because SpielzeitIstJetztPlusVersatz sets the offsets
            // directly.
            GlobaleVariablen.FillParameter();
            GlobaleVariablen.Set_SimulationTime();
        }

        // öffnet den Dialog wie ein Benutzer, ändert Werte und drückt OK oder Abbrechen
        private static DialogResult Bedienen(Action<Einstellungen> aendern, bool ok)
        {
            using (var f = new Einstellungen())
            {
                // Fills the controls from the stored settings first, so an OK saves those values
                // together with the test's changes.
                f.ReadEinstellungen();
                // ShowDialog blocks until the dialog closes, so the changes are queued with
                // BeginInvoke from Shown and run on the dialog's own message loop once it is
                // visible. The button click then closes the dialog with that button's
                // DialogResult, which ShowDialog returns.
                f.Shown += (s, e) => f.BeginInvoke(new Action(() => { aendern(f); (ok ? f.bOK : f.bAbbrechen).PerformClick(); }));
                return f.ShowDialog();
            }
        }

        [Fact]
        public void OkSpeichertUndFillParameterUebernimmtDieWerte()
        {
            Assert.Equal(DialogResult.OK, Bedienen(f =>
            {
                f.sb_Notfall.Value = 77;
                f.tb_DisponentName.Text = "Huber";
                f.tb_DisponentVorname.Text = "Eva";
                f.rd_S3.BackColor = Color.Purple;
                f.nudStundenoffset.Value = 2;
                f.nudMinutenoffset.Value = -15;
            }, true));

            // A fresh instance reads the settings back. This shows that the OK click saved them
            // and did not just leave them in the closed form.
            var neu = new Einstellungen(true);
            neu.ReadEinstellungen();
            Assert.Equal(77, neu.sb_Notfall.Value);
            Assert.Equal(2.0, neu.stundenoffset);

            GlobaleVariablen.FillParameter();
            Assert.Equal(77, GlobaleVariablen.anruf_notfall());
            // FillParameter joins the last name and the first name with a single space.
            Assert.Equal("Huber Eva", GlobaleVariablen.GetDisponent());
            Color hinten = Color.Empty, vorn = Color.Empty;
            GlobaleVariablen.GetColorRD(3, ref hinten, ref vorn);
            // Compared as ARGB because a named colour such as Color.Purple is not equal under
            // Color.Equals to an unnamed colour with the same ARGB value.
            Assert.Equal(Color.Purple.ToArgb(), hinten.ToArgb());
            Assert.Equal(2.0, GlobaleVariablen.Stundenoffset);
            // The negative minute offset comes back as -15, not clamped or wrapped.
            Assert.Equal(-15.0, GlobaleVariablen.Minutenoffset);
        }

        [Fact]
        public void AbbrechenBehaeltDieGespeichertenWerte()
        {
            // First saves 12 with OK, so the cancelled dialog below has a stored value to keep.
            Bedienen(f => f.sb_Notfall.Value = 12, true);
            // Cancel must return DialogResult.Cancel and discard both the new weight and the new
            // last name.
            Assert.Equal(DialogResult.Cancel, Bedienen(f => { f.sb_Notfall.Value = 99; f.tb_DisponentName.Text = "Neu"; }, false));

            GlobaleVariablen.FillParameter();
            Assert.Equal(12, GlobaleVariablen.anruf_notfall());
            // The last name is still the default, since no dialog saved a change to it.
            Assert.Equal("Mustermann", GlobaleVariablen.GetDisponentNachname());
        }

        [Fact]
        public void OhneDateiTragenDieVorgabenEineErsteSchicht()
        {
            GlobaleVariablen.FillParameter();

            // All eleven call-type weights must be above zero when no file exists.
            int[] gewichte = { GlobaleVariablen.anruf_notfall(), GlobaleVariablen.anruf_notarzt(), GlobaleVariablen.anruf_ktp(),
                GlobaleVariablen.anruf_feuerwehr(), GlobaleVariablen.anruf_bma(), GlobaleVariablen.anruf_anforderunglst(),
                GlobaleVariablen.anruf_proberuf(), GlobaleVariablen.anruf_ohneeinsatz(), GlobaleVariablen.anruf_sonderereignis(),
                GlobaleVariablen.anruf_sondereinsatz(), GlobaleVariablen.anruf_fax() };
            Assert.All(gewichte, g => Assert.True(g > 0));
            Assert.InRange(GlobaleVariablen.anruf_haeufigkeit(), 1, 100);

            // Default travel times have lower bounds of 2, 6, 9 and 11 for stations 1 to 4. Each
            // minimum must not exceed its matching maximum.
            Assert.True(GlobaleVariablen.GetAnfahrtszeitWache1() >= 2 && GlobaleVariablen.GetAnfahrtszeitWache2() >= 6
                && GlobaleVariablen.GetAnfahrtszeitWache3() >= 9 && GlobaleVariablen.GetAnfahrtszeitWache4() >= 11);
            Assert.True(GlobaleVariablen.GetAnfahrtszeitWache1_Min() <= GlobaleVariablen.GetAnfahrtszeitWache1());
            Assert.True(GlobaleVariablen.GetMinMeldezeitRDWache() <= GlobaleVariablen.GetMeldezeitRDWache());
            Assert.True(GlobaleVariablen.GetMinMeldezeitFWWache() <= GlobaleVariablen.GetMeldezeitFWWache());
            Assert.True(GlobaleVariablen.GetMinMeldezeitRDNichtWache() <= GlobaleVariablen.GetMeldezeitRDNichtWache());
            Assert.True(GlobaleVariablen.GetMinMeldezeitFWNichtWache() <= GlobaleVariablen.GetMeldezeitFWNichtWache());

            // The defaults give 0 to 5 automatic call-takers and an incident counter that starts
            // at 1 or higher.
            Assert.InRange(GlobaleVariablen.GetAutotelefonistZahl(), 0, 5);
            Assert.True(GlobaleVariablen.GetEinsatznummer() >= 1);
            // Network defaults: standalone mode, acting as server, the loopback address and port
            // 19222.
            Assert.False(GlobaleVariablen.GetNetzwerkbetrieb());
            Assert.True(GlobaleVariablen.GetIstServer());
            Assert.Equal("127.0.0.1", GlobaleVariablen.GetIPAdresse());
            Assert.Equal(19222, GlobaleVariablen.GetPort());

            // der Name wird in die Meldetexte eingesetzt, kein Platzhalter bleibt stehen
            Assert.NotEqual("", GlobaleVariablen.GetDisponentNachname());
            Assert.DoesNotContain("#", GlobaleVariablen.GetAnsagetext_Telefon());
            Assert.DoesNotContain("#", GlobaleVariablen.GetAnsagetext_Telefon_112());

            // For each of the status colours 1 to 9, the background must differ from the text
            // colour and be fully opaque (alpha 255).
            for (int s = 1; s <= 9; s++)
            {
                Color hinten = Color.Empty, vorn = Color.Empty;
                GlobaleVariablen.GetColorRD(s, ref hinten, ref vorn);
                Assert.NotEqual(hinten.ToArgb(), vorn.ToArgb());
                Assert.Equal(255, hinten.A);
            }
        }

        [Fact]
        public void SpielzeitIstJetztPlusVersatz()
        {
            GlobaleVariablen.Tagesoffset = 1;
            GlobaleVariablen.Stundenoffset = 2;
            GlobaleVariablen.Minutenoffset = 30;
            DateTime vor = DateTime.Now;
            // vor and nach bracket the call, so the expected time is that window shifted by 1 day,
            // 2 h and 30 min. For example, a call at Monday 10:00 must give Tuesday 12:30.
            GlobaleVariablen.Set_SimulationTime();
            DateTime nach = DateTime.Now;

            TimeSpan versatz = new TimeSpan(1, 2, 30, 0);
            Assert.InRange(GlobaleVariablen.Get_SimulationTime(), vor + versatz, nach + versatz);
        }
    }
}
