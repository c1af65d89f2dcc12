/*
 * Drives the start screen fBoot as a user would, inside the test process. A 100 ms WinForms timer
 * runs Bedienen, which records every further visible form by type and every message box text. It
 * answers the file dialog with datei, cancels the editor startup, closes the main view once a
 * shift is loaded, and closes the remaining forms. The constructor saves the two current-shift
 * files in mods and creates a test mod folder. Dispose closes all forms, removes that folder and
 * restores or deletes those files. Kindprozesse finds the programs the update buttons launch and
 * kills them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ILS_Sim_V4.Tests
{
    // Der Startbildschirm, bedient wie ein Benutzer: modale Fenster beantwortet ein Timer.
    [Collection("Formulare")]
    public class StartTests : IDisposable
    {
        private static readonly string Sim = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "ILS-SimV4");
        private static readonly string Mods = Path.Combine(Sim, "mods");
        private static readonly string[] Schicht = { "akt_mod.ils4", "akt_szenario.ils4" };
        /// <summary>
        /// Null for a shift file that did not exist, so Dispose deletes that file instead of
        /// writing it back.
        /// </summary>
        private readonly Dictionary<string, byte[]> vorher = new Dictionary<string, byte[]>();
        /// <summary>
        /// Type names of forms, each listed once, in the order they first appeared. Message boxes
        /// go to meldungen instead.
        /// </summary>
        private readonly List<string> fenster = new List<string>();
        private readonly List<string> meldungen = new List<string>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread whenever messages are pumped. It therefore also
        /// runs while ShowDialog or Application.DoEvents is waiting.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        private readonly string modordner = Path.Combine(Mods, "starttest");
        /// <summary>
        /// Path the file dialog receives. Each test sets it before the click that opens the dialog.
        /// </summary>
        private string datei;
        private fBoot boot;

        public StartTests()
        {
            // The program's relative paths resolve against the test output folder.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Directory.CreateDirectory(modordner);
            foreach (string d in Schicht) vorher[d] = File.Exists(Path.Combine(Mods, d)) ? File.ReadAllBytes(Path.Combine(Mods, d)) : null;
            timer.Tick += Bedienen;
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
            // Copied with ToList because closing a form changes OpenForms while it is being
            // iterated.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            Directory.Delete(modordner, true);
            foreach (string d in Schicht)
                if (vorher[d] != null) File.WriteAllBytes(Path.Combine(Mods, d), vorher[d]); else File.Delete(Path.Combine(Mods, d));
            GlobaleVariablen.SetAnrufanzeigen(new byte[7]);
        }

        private static Control Suche(Control c, Func<Control, bool> p)
        {
            // Searches the control tree depth-first. The first match wins, and the result is null
            // if nothing matches.
            if (p(c)) return c;
            foreach (Control k in c.Controls) { Control r = Suche(k, p); if (r != null) return r; }
            return null;
        }

        // Merkt sich jedes weitere Fenster und schließt es wieder; die Dateiauswahl bekommt "datei"
        private void Bedienen(object sender, EventArgs e)
        {
            // The start screen and hidden forms are skipped. The list is copied first because
            // forms are closed inside the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != boot && f.Visible).ToList())
            {
                string name = f.GetType().Name;
                // A message box's text is read from its private msgbox_text field and kept for
                // every box, duplicates included.
                if (name == "MessageBoxForm")
                    meldungen.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                else if (!fenster.Contains(name))
                    fenster.Add(name);
                // The file dialog's second combo box receives the file name and Open confirms it.
                // The editor startup is left through Abbruch, the main view stays open until its
                // title names the test mod or Teststadt, and the telephone/radio display is left
                // open.
                if (name == "DialogForm")
                {
                    f.Controls.OfType<ComboBox>().ElementAt(1).Text = datei;
                    ((Button)Suche(f, c => c is Button && c.Text == "Open")).PerformClick();
                }
                else if (f is Editor.Startup)
                    ((Button)Suche(f, c => c is Button && c.Text == "Abbruch")).PerformClick();
                else if (f is fHauptbild)
                {
                    // erst schließen, wenn die Schicht geladen ist und die Uhr läuft
                    if (f.Text.Contains("starttest") || f.Text.Contains("Teststadt")) f.Close();
                }
                else if (!(f is fTelefon_Funkdisplay))
                    f.Close();
            }
        }

        private fBoot Starten()
        {
            boot = new fBoot();
            boot.Show();
            // Lets pending messages run before the test inspects the controls.
            Application.DoEvents();
            return boot;
        }

        // das Hauptbild läuft nicht modal: der Klick kehrt zurück, während es offen und der Startbildschirm verborgen ist;
        // wenn es geschlossen ist, ist der Startbildschirm wieder da
        private void HauptbildAbwarten()
        {
            Assert.True(boot.hauptbild.Visible);
            Assert.False(boot.Visible);
            // Pumps messages every 20 ms for at most 10 s. The timer ticks in between close the
            // main view, and after that the start screen shows again.
            for (DateTime ende = DateTime.Now.AddSeconds(10); !boot.Visible && DateTime.Now < ende; Thread.Sleep(20)) Application.DoEvents();
        }

        /// <summary>
        /// Finds the control by name anywhere under the start screen. Single throws when there is
        /// none or more than one.
        /// </summary>
        private T C<T>(string name) where T : Control { return (T)boot.Controls.Find(name, true).Single(); }

        private static void Schreiben(string pfad, object o)
        {
            // Mods are written as BinaryFormatter graphs, the same format in which the test reads
            // akt_mod.ils4 back.
            using (FileStream fs = File.Create(pfad)) new BinaryFormatter().Serialize(fs, o);
        }

        private void ModSchreiben(bool mitSzenario)
        {
            cSpiel s = new cSpiel();
            // This control-centre name is what Bedienen looks for in the main view's title.
            s.Leitstelle.Name = "Teststadt";
            s.Leitstelle.Leitstellenart = "ILS";
            Schreiben(Path.Combine(modordner, "mod.ils4"), s);
            // Without szenario.ils4 a new shift fails, which ModOhneSzenarioGibtDieFehlermeldung
            // relies on.
            if (mitSzenario) Schreiben(Path.Combine(modordner, "szenario.ils4"), new cSzenario_neu());
        }

        [Fact]
        public void StartbildschirmZeigtVersionUndLizenz()
        {
            Starten();
            Assert.Equal("Version: 4.3.0.0", C<Label>("lblVersion").Text);
            Assert.Equal("Version erfolgreich lizensiert", C<Label>("lblLizenz").Text);
            Assert.True(C<Button>("bSchichtneu").Enabled);
            Assert.True(Directory.Exists(Path.Combine(Sim, "ini")));
            // ein zweiter Start wird abgewiesen, solange der erste läuft
            MethodInfo laeuft = typeof(fBoot).Assembly.GetType("ILS_Sim_V4.Program").GetMethod("IsOtherInstanceRunning");
            Assert.False((bool)laeuft.Invoke(null, null));
            bool zweiter = false;
            Thread t = new Thread(() => zweiter = (bool)laeuft.Invoke(null, null));
            t.Start();
            t.Join();
            Assert.True(zweiter);
        }

        [Fact]
        public void NeueSchichtAusGewaehlterModUndFortsetzen()
        {
            // With no current-shift files, "Schicht fortsetzen" must be disabled.
            foreach (string d in Schicht) File.Delete(Path.Combine(Mods, d));
            ModSchreiben(true);
            Starten();
            Assert.False(C<Button>("bSchichtfort").Enabled);

            datei = Path.Combine(modordner, "mod.ils4");
            // The click opens the file dialog, which the timer answers with the test mod. Starting
            // the shift copies the mod to akt_mod.ils4, which is checked below by the
            // control-centre name.
            C<Button>("bSchichtneu").PerformClick();
            HauptbildAbwarten();
            Assert.Contains("fHauptbild", fenster);
            Assert.Empty(meldungen);
            using (FileStream fs = File.OpenRead(Path.Combine(Mods, "akt_mod.ils4")))
                Assert.Equal("Teststadt", ((cSpiel)new BinaryFormatter().Deserialize(fs)).Leitstelle.Name);
            // nach dem Hauptbild ist "Schicht fortsetzen" frei, und die Schicht läuft weiter
            Assert.True(boot.Visible);
            Assert.True(C<Button>("bSchichtfort").Enabled);
            fenster.Clear();
            // Continuing must reopen the main view from the saved shift without any message.
            C<Button>("bSchichtfort").PerformClick();
            HauptbildAbwarten();
            Assert.Contains("fHauptbild", fenster);
            Assert.Empty(meldungen);
        }

        [Fact]
        public void ModOhneSzenarioGibtDieFehlermeldung()
        {
            // Both current-shift files get a text marker, which is compared after the failed
            // start.
            foreach (string d in Schicht) File.WriteAllText(Path.Combine(Mods, d), "alte Schicht");
            ModSchreiben(false);
            Starten();
            datei = Path.Combine(modordner, "mod.ils4");
            C<Button>("bSchichtneu").PerformClick();
            Assert.DoesNotContain("fHauptbild", fenster);
            // The failed start must give exactly one message box, the start error, and no main
            // view.
            Assert.StartsWith("Fehler beim starten einer neuen Schicht.", Assert.Single(meldungen));
            // die bestehende Schicht bleibt erhalten
            foreach (string d in Schicht) Assert.Equal("alte Schicht", File.ReadAllText(Path.Combine(Mods, d)));
        }

        [Fact]
        public void EinstellungenEditorUndHistoryOeffnenSich()
        {
            Starten();
            // Each button opens a form that the timer records and closes. fenster keeps these
            // forms in order of appearance.
            C<Button>("btEinstellungen").PerformClick();
            C<Button>("btn_EditorStart").PerformClick();
            C<Button>("btHistory").PerformClick();
            // Subset allows extra forms in the list, while the first and last entries pin the
            // order.
            Assert.Subset(new HashSet<string>(fenster), new HashSet<string> { "Einstellungen", "EditorMain", "Startup", "fHistory" });
            Assert.Equal("Einstellungen", fenster.First());
            Assert.Equal("fHistory", fenster.Last());
        }

        [Fact]
        public void UpdateKnopfStartetDenUpdaterUndBeendenSchliesst()
        {
            Starten();
            // The update button launches wyUpdate.exe. Kindprozesse must find at least one such
            // process and kill it.
            C<Button>("bUpdate").PerformClick();
            Assert.NotEmpty(Kindprozesse.Beenden("wyUpdate.exe"));

            // bEnde is the form's CancelButton, so Escape triggers it as well. Clicking it must
            // close or hide the start screen.
            Assert.Same(C<Button>("bEnde"), boot.CancelButton);
            C<Button>("bEnde").PerformClick();
            Assert.True(boot.IsDisposed || !boot.Visible);
        }

        [Fact]
        public void UpdateModsStartetDenUpdaterImHomeverzeichnis()
        {
            // der Start hat wyUpdate.exe dorthin verschoben (im Test liegt es im Testordner)
            string updater = Path.Combine(Sim, "wyUpdate.exe");
            // The updater is copied into the home folder only if it was missing, and only that
            // copy is deleted afterwards.
            bool da = File.Exists(updater);
            if (!da) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wyUpdate.exe"), updater);
            try
            {
                Starten();
                // This button starts the updater from the home folder and leaves the start screen
                // visible.
                C<Button>("btUpdateMods").PerformClick();
                Assert.NotEmpty(Kindprozesse.Beenden(updater));
                Assert.True(boot.Visible);
            }
            finally
            {
                if (!da) File.Delete(updater);
            }
        }
    }

    // gestartete Programme: wartet bis zu 5 s auf die Prozesse, deren Befehlszeile den Text enthält, und beendet sie
    public static class Kindprozesse
    {
        public static int[] Beenden(string befehl)
        {
            // Lists the numeric /proc entries whose cmdline contains the text. cmdline separates
            // arguments with NUL bytes, and Contains matches across the whole string.
            Func<int[]> suchen = () => Directory.GetDirectories("/proc").Select(p => Path.GetFileName(p))
                .Where(p => p.All(char.IsDigit) && File.Exists("/proc/" + p + "/cmdline")
                    && File.ReadAllText("/proc/" + p + "/cmdline").Contains(befehl)).Select(int.Parse).ToArray();
            int[] laeuft = suchen();
            // Retries every 100 ms, up to 50 times, while nothing matches.
            for (int i = 0; i < 50 && laeuft.Length == 0; i++) { Thread.Sleep(100); laeuft = suchen(); }
            // Kills every match and returns the process ids. The array is empty if no process
            // appeared.
            foreach (int pid in laeuft) System.Diagnostics.Process.GetProcessById(pid).Kill();
            return laeuft;
        }
    }
}
