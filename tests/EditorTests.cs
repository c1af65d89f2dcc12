/*
 * Drives the mod editor end to end as a user would. Each test starts EditorMain, then a 50 ms
 * timer answers the startup choice, the folder and file pickers and the message boxes from a
 * queue, while the test sets fields and presses buttons. Results are checked in the editor's
 * private game object, its grids, the files it writes and the exact sequence of message texts
 * recorded. All work happens in a fresh mods\editortest folder under the user's ILS-SimV4
 * documents folder. The constructor seeds the templates and moves beta1.ini aside, and Dispose
 * puts back everything moved aside. Mod files are written and read with BinaryFormatter, in the
 * same form the editor saves them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;

namespace ILS_Sim_V4.Tests
{
    // Der Mod-Editor, bedient wie ein Benutzer: Startabfrage, Ordner-/Dateiwahl und Rückfragen
    // beantwortet ein Timer, Felder und Knöpfe werden gesetzt und gedrückt.
    [Collection("Formulare")]
    public class EditorTests : IDisposable
    {
        /// <summary>
        /// The base folder under the Personal special folder. Templates, ini and szenarioeditor
        /// paths are all built from it.
        /// </summary>
        private static readonly string Sim = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "ILS-SimV4");
        private readonly string ordner = Path.Combine(Sim, "mods", "editortest");
        /// <summary>
        /// Answers are used first in, first out: the startup button caption, then message box
        /// button captions. When the queue is empty, a message box gets its first button instead.
        /// </summary>
        private readonly Queue<string> antworten = new Queue<string>();
        private readonly List<string> meldungen = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so it also fires inside the message loop
        /// of a modal dialog or message box the editor has opened. That is how those blocking
        /// windows get answered.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 50 };
        /// <summary>
        /// Restore actions registered by Beiseite. Dispose runs them in the order they were added.
        /// </summary>
        private readonly List<Action> aufraeumen = new List<Action>();
        private string datei;
        private Editor.EditorMain ed;

        public EditorTests()
        {
            // Points the working directory at the test binaries, so the relative data\mods\neu
            // path below resolves.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // Die Vorlagen liegen dort, wohin fBoot beim ersten Start data\mods verschiebt
            Directory.CreateDirectory(Path.Combine(Sim, "mods", "neu"));
            // A template is copied only when it is missing, so existing template files are never
            // overwritten.
            foreach (string n in new[] { "neu_AAO.ils4", "szenario.ils4" })
                if (!File.Exists(Path.Combine(Sim, "mods", "neu", n)))
                    File.Copy(Path.Combine("data", "mods", "neu", n), Path.Combine(Sim, "mods", "neu", n));
            // The test folder is deleted and created again, so each test starts with an empty mod
            // folder.
            if (Directory.Exists(ordner)) Directory.Delete(ordner, true);
            Directory.CreateDirectory(ordner);
            // beta1.ini is moved aside for every test. Without it the scenario tab stays locked;
            // Szenarioeditor creates an empty one when a test needs it.
            Beiseite(Path.Combine(Sim, "ini", "beta1.ini"));
            // Bedienen is attached and the timer started before any editor exists, so the first
            // startup query is answered.
            timer.Tick += Bedienen;
            timer.Start();
        }

        public void Dispose()
        {
            // The timer is stopped first so no tick touches a disposed editor. Then the editor is
            // disposed, the test folder removed, and the user's files restored.
            timer.Stop();
            if (ed != null) ed.Dispose();
            Directory.Delete(ordner, true);
            aufraeumen.ForEach(a => a());
        }

        // Legt eine Datei oder einen Ordner des Benutzers für die Dauer des Tests beiseite
        private void Beiseite(string pfad)
        {
            // A file or folder is renamed with a fixed suffix, whichever of the two exists.
            string weg = pfad + ".editortest";
            if (File.Exists(pfad)) File.Move(pfad, weg);
            if (Directory.Exists(pfad)) Directory.Move(pfad, weg);
            // On restore, anything the test created at the path is deleted first and the original
            // is moved back. If nothing existed before, only the deletion happens.
            aufraeumen.Add(() =>
            {
                if (File.Exists(pfad)) File.Delete(pfad);
                if (Directory.Exists(pfad)) Directory.Delete(pfad, true);
                if (File.Exists(weg)) File.Move(weg, pfad);
                if (Directory.Exists(weg)) Directory.Move(weg, pfad);
            });
        }

        /// <summary>
        /// Depth-first search that also tests the start control itself. It returns the first match
        /// or null.
        /// </summary>
        private static Control Suche(Control c, Func<Control, bool> p)
        {
            if (p(c)) return c;
            foreach (Control k in c.Controls) { Control r = Suche(k, p); if (r != null) return r; }
            return null;
        }

        /// <summary>
        /// Depth-first search over the tree by node text. It returns the first node with that text
        /// at any depth, or null.
        /// </summary>
        private static TreeNode Knoten(TreeNodeCollection nc, string text)
        {
            foreach (TreeNode n in nc) { if (n.Text == text) return n; TreeNode r = Knoten(n.Nodes, text); if (r != null) return r; }
            return null;
        }

        /// <summary>
        /// Finds a button by its visible caption, such as "OK", "Open" or "Yes". The cast throws if
        /// no button has that caption.
        /// </summary>
        private static void Druecke(Form f, string text)
        {
            ((Button)Suche(f, c => c is Button && c.Text == text)).PerformClick();
        }

        // Beantwortet die Fenster, die der Editor modal öffnet
        private void Bedienen(object sender, EventArgs e)
        {
            // The open forms are copied into a list first, because pressing a button can close a
            // form and change Application.OpenForms while it is being walked. The editor itself is
            // skipped.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != ed).ToList())
            {
                // The startup form always takes the next queued answer, so the choice must be
                // queued before the editor is created.
                if (f is Editor.Startup)
                    Druecke(f, antworten.Dequeue());
                else if (f.GetType().Name == "DialogForm" && Suche(f, c => c is TreeView) != null)
                {
                    TreeView tv = (TreeView)Suche(f, c => c is TreeView);
                    TreeNode ziel = Knoten(tv.Nodes, "editortest");
                    // If "editortest" is not in the tree yet, "mods" is expanded and the picker is
                    // tried again on the next tick.
                    if (ziel == null) { Knoten(tv.Nodes, "mods").Expand(); continue; }
                    tv.SelectedNode = ziel;
                    Druecke(f, "OK");
                }
                else if (f.GetType().Name == "DialogForm")
                {
                    // Any other DialogForm is treated as the file picker: the path from datei goes
                    // into its second ComboBox, then Open is pressed.
                    f.Controls.OfType<ComboBox>().ElementAt(1).Text = datei;
                    Druecke(f, "Open");
                }
                else if (f.GetType().Name == "MessageBoxForm")
                {
                    // The text comes from the private msgbox_text field and is added to meldungen,
                    // so tests can compare the full sequence of messages.
                    meldungen.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    Druecke(f, antworten.Count > 0 ? antworten.Dequeue() : f.Controls.OfType<Button>().First().Text);
                }
            }
        }

        private Editor.EditorMain Starten(string wahl, string mod = null)
        {
            // The startup answer and the file to open are stored before the editor is created, so
            // they are waiting when the timer finds the dialogs. DoEvents then lets pending window
            // messages run.
            antworten.Enqueue(wahl);
            datei = mod;
            ed = new Editor.EditorMain();
            ed.Show();
            Application.DoEvents();
            return ed;
        }

        private T C<T>(string name) where T : Control { return (T)ed.Controls.Find(name, true).Single(); }
        private object Feld(string name) { return typeof(Editor.EditorMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ed); }
        /// <summary>
        /// The editor's live game object. Changes made through it act directly on the editor's
        /// data, without using its controls.
        /// </summary>
        private cSpiel Spiel { get { return (cSpiel)Feld("gcspiel"); } }
        private void Tab(int i)
        {
            TabControl tc = C<TabControl>("tabControl1");
            // If tab i is already selected, the code first switches to the next tab, wrapping
            // around with the modulo, so that selecting i again really changes the selection and
            // the tab is filled anew. For example, Tab(0) with tab 0 already open goes to 1 and
            // back to 0.
            if (tc.SelectedIndex == i) tc.SelectedIndex = (i + 1) % tc.TabCount;
            tc.SelectedIndex = i;
            Application.DoEvents();
        }
        private void Klick(string knopf, params string[] antwort)
        {
            // Answers are queued before the click, because PerformClick blocks while the handler
            // shows a modal box, and the timer can only answer from what is already queued.
            foreach (string a in antwort) antworten.Enqueue(a);
            C<Button>(knopf).PerformClick();
            Application.DoEvents();
        }
        private void Zeile(string grid, int zeile)
        {
            // Calls the private CellClick handler with column 0 and the given row, which stands in
            // for clicking that row.
            typeof(Editor.EditorMain).GetMethod(grid + "_CellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ed, new object[] { ed, new DataGridViewCellEventArgs(0, zeile) });
        }
        private void Menue(string eintrag, params string[] antwort)
        {
            foreach (string a in antwort) antworten.Enqueue(a);
            // Only second-level menu entries are searched, by Name, and Single throws if there is
            // none. Unlike Klick, no DoEvents follows the click.
            ToolStripMenuItem m = ed.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.OfType<ToolStripMenuItem>()).Single(i => i.Name == eintrag);
            m.PerformClick();
        }

        private static void Schreiben(string pfad, object o)
        {
            // FileMode.Create overwrites an existing file, so a test can replace a mod in place.
            using (FileStream fs = new FileStream(pfad, FileMode.Create)) new BinaryFormatter().Serialize(fs, o);
        }
        private static T Lesen<T>(string pfad)
        {
            using (FileStream fs = new FileStream(pfad, FileMode.Open)) return (T)new BinaryFormatter().Deserialize(fs);
        }

        [Fact]
        public void NeueLeereModImGewaehltenOrdner()
        {
            // An empty mod has no places, vehicles or AAO. szenario.ils4 appears in the chosen
            // folder and mod_frei is set; saving writes mod.ils4 with an empty AAO.
            Starten("Neue leere Modifikation");

            Assert.Equal(0, Spiel.Orte.Count + Spiel.Fahrzeuge.Count + Spiel.AAO.Count);
            Assert.True(File.Exists(Path.Combine(ordner, "szenario.ils4")));
            Assert.True((bool)Feld("mod_frei"));
            Menue("modSpeichernToolStripMenuItem");
            Assert.Empty(Lesen<cSpiel>(Path.Combine(ordner, "mod.ils4")).AAO);
        }

        [Fact]
        public void NeueModMitGrunddatenAusDerVorlage()
        {
            // The template is read before starting, so its AAO and keyword counts can be compared
            // with the grid rows on tabs 3 and 4.
            cSpiel vorlage = Lesen<cSpiel>(Path.Combine(Sim, "mods", "neu", "neu_AAO.ils4"));
            Starten("Neue Modifikation mit Grunddaten");

            Assert.True(File.Exists(Path.Combine(ordner, "mod.ils4")));
            Assert.True(File.Exists(Path.Combine(ordner, "szenario.ils4")));
            Assert.Equal(vorlage.Leitstelle.Name, Spiel.Leitstelle.Name);
            Tab(3);
            Assert.Equal(vorlage.AAO.Count, C<DataGridView>("dataGridView3").Rows.Count);
            Tab(4);
            Assert.Equal(vorlage.Stichworte.Count, C<DataGridView>("dataGridView4").Rows.Count);
        }

        // Eine kleine Mod mit Leitstelle, zwei Orten, zwei Fahrzeugen und einer Beschriftung
        private string TestMod(string export)
        {
            // The export argument is stored in the Leitstelle. A non-empty value such as
            // "gesperrt" blocks the vehicle export.
            cSpiel s = new cSpiel();
            s.Leitstelle.Name = "ILS Test";
            s.Leitstelle.Leitstellenart = "RLST";
            s.Leitstelle.Export = export;
            s.Leitstelle.Tabs.Add("Feuerwehr");
            s.Leitstelle.Landkreise.Add("LK Test");
            s.Leitstelle.Wachen.Add(new wachentag { name = "RW Nord, Ring 1" });
            s.Orte.Add(new cOrte { Name = "Klinikum", Strasse = "Hauptstr. 2", Krankenhaus = true });
            s.Orte.Add(new cOrte { Name = "Wohnung", Strasse = "Ring 5" });
            foreach (string n in new[] { "Rotkreuz 1/83", "Florian 2/40" })
                s.Fahrzeuge.Add(new cFahrzeug { Name = n, FZTyp = "RTW", Leitstelle = "ILS Test", Standort_wache = "RW Nord, Ring 1", Schicht = "", Optionen = new List<string>(), Tab = 0, Xpos = 2, Ypos = (short)(s.Fahrzeuge.Count + 1), FME1 = "", FME2 = "", FME3 = "" });
            // The second vehicle is moved to tab 1. The FMS check expects its row on the grid it
            // reads to stay empty.
            s.Fahrzeuge[1].Tab = 1;
            s.FZLabel.Add(new labeltag("Wache Nord", 0, 2, 0));
            string pfad = Path.Combine(ordner, "mod.ils4");
            Schreiben(pfad, s);
            return pfad;
        }

        [Fact]
        public void BestehendeModOeffnenSpeichernUndWiederOeffnen()
        {
            string pfad = TestMod("");
            Starten("Bestehende Modifikation bearbeiten", pfad);
            Assert.Equal("Rotkreuz 1/83", Spiel.Fahrzeuge[0].Name);

            Spiel.Fahrzeuge[0].Name = "Rotkreuz 1/84";
            // The rename is saved through the menu. The editor is then disposed and the mod
            // reopened, to prove the name was written to the file.
            Menue("modSpeichernToolStripMenuItem");
            ed.Dispose();
            Starten("Bestehende Modifikation bearbeiten", pfad);
            Assert.Equal("Rotkreuz 1/84", Spiel.Fahrzeuge[0].Name);
            Assert.Equal(2, Spiel.Orte.Count);

            // Eine Mod-Datei mit einem Typ, der nicht zum Programm gehört: er wird nicht angelegt
            ed.Dispose();
            // A file holding a type that does not belong to the program. Record.Exception catches
            // whatever the failed open throws, and the static flag shows whether an object of that
            // type was created while loading.
            Schreiben(pfad, new Fremd());
            Record.Exception(() => Starten("Bestehende Modifikation bearbeiten", pfad));
            Assert.False(Fremd.angelegt);
        }

        [Fact]
        public void BeendenFragtUndSpeichert()
        {
            Starten("Bestehende Modifikation bearbeiten", TestMod(""));
            Spiel.Orte.Clear();
            // Two "Yes" answers: one to confirm quitting, one to confirm saving. Afterwards the
            // file must hold the now empty list of places.
            Menue("beendenToolStripMenuItem", "Yes", "Yes");

            Assert.Equal(new[] { "Wollen sie den Editor beenden?", "Alle Änderungen in Mod-Datei speichern?" }, meldungen);
            Assert.True(ed.IsDisposed || !ed.Visible);
            Assert.Empty(Lesen<cSpiel>(Path.Combine(ordner, "mod.ils4")).Orte);

            // Scheitert das Speichern, bleibt der Editor offen
            string pfad = TestMod("");
            Starten("Bestehende Modifikation bearbeiten", pfad);
            // A directory now stands where the mod file was, so writing the file fails. The editor
            // must show its save error and stay open.
            File.Delete(pfad);
            Directory.CreateDirectory(pfad);
            Menue("beendenToolStripMenuItem", "Yes", "Yes");
            Assert.Equal("Fehler beim Speichern in Datei", meldungen.Last());
            Assert.True(ed.Visible);
        }

        /// <summary>
        /// The merkmal suffix names a checkbox, for example "Zuhause" gives cb_OrtZuhause.
        /// </summary>
        private void Ort(string name, string strasse, string merkmal)
        {
            C<TextBox>("tb_OrtName").Text = name;
            C<TextBox>("tb_OrtStrasse").Text = strasse;
            C<ComboBox>("cb_OrtLandkreis").Text = "LK Test";
            C<CheckBox>("cb_Ort" + merkmal).Checked = true;
        }

        [Fact]
        public void OrteAnlegenBearbeitenLeerenUndLoeschen()
        {
            Starten("Neue leere Modifikation");
            Tab(1);
            Ort("Musterdorf", "Hauptstr.", "Zuhause");
            C<TextBox>("tb_OrtLat").Text = "48.5";
            Klick("btnOrteSpeichern");
            Ort("Musterdorf", "Kirchweg", "Kirche");
            // This button saves the place but keeps the name and clears the street, so that
            // further streets of the same place can be entered.
            Klick("btnOrteSpeichernStrasse");
            Assert.Equal("Musterdorf", C<TextBox>("tb_OrtName").Text);
            Assert.Equal("", C<TextBox>("tb_OrtStrasse").Text);
            Assert.Equal(48.5, Spiel.Orte[0].LAT);

            Zeile("dataGridView2", 1);
            Assert.True(C<CheckBox>("cb_OrtKirche").Checked);
            Assert.False(C<CheckBox>("cb_OrtZuhause").Checked);
            C<TextBox>("tb_OrtName").Text = "Musterstadt";
            // Saving after a row was loaded updates that entry in place, so the list keeps two
            // entries, and the ID field is cleared.
            Klick("btnOrteSpeichern");
            Assert.Equal(new[] { "Musterdorf", "Musterstadt" }, Spiel.Orte.Select(o => o.Name));
            Assert.Equal("", C<TextBox>("tb_OrtID").Text);

            Zeile("dataGridView2", 0);
            // Felder clears the input fields without changing the data.
            Klick("btnOrteFelder");
            Assert.Equal("", C<TextBox>("tb_OrtName").Text + C<TextBox>("tb_OrtID").Text);
            Zeile("dataGridView2", 0);
            Klick("btnOrteLoeschen", "Yes");
            Assert.Equal("Kirchweg", Spiel.Orte.Single().Strasse);
            Klick("btOrteAllesLoeschen", "Yes");
            Assert.Empty(Spiel.Orte);
            Assert.Equal(0, C<DataGridView>("dataGridView2").Rows.Count);
        }

        // Eine Zeile des Orte-Imports: 80 Spalten, Merkmale ab Spalte 30
        private static string OrtZeile(string name, string lat, string lon, int merkmal)
        {
            // Cells used: 0 name, 1 street, 4 county, 8 and 9 coordinates. The feature column gets
            // "WAHR", and the trailing CRLF ends the row.
            string[] z = Enumerable.Repeat("", 80).ToArray();
            z[0] = name; z[1] = "Weg"; z[4] = "LK Test"; z[8] = lat; z[9] = lon;
            z[merkmal] = "WAHR";
            return string.Join("\t", z) + "\r\n";
        }

        [Fact]
        public void OrteImportUndWachfolgeNachEntfernung()
        {
            Starten("Neue leere Modifikation");
            Tab(1);
            // One degree of latitude is about 111 km. FW at 0.005° is about 0.56 km away, RW Nah
            // at 0.01° about 1.1 km, and RW Fern at 0.027° about 3.0 km. All three are within 5
            // km, so they are sorted in that order and the fourth slot stays empty.
            Clipboard.SetText(OrtZeile("Wohnung", "48.0", "11.0", 50) + OrtZeile("RW Fern", "48.027", "11.0", 31)
                              + OrtZeile("RW Nah", "48.01", "11.0", 31) + OrtZeile("FW", "48.005", "11.0", 32));
            Klick("btImportOrte");

            Assert.Equal(4, Spiel.Orte.Count);
            Assert.True(Spiel.Orte[0].Zuhause && Spiel.Orte[1].Rettungswache && !Spiel.Orte[1].Polizei);
            Assert.Equal(48.027, Spiel.Orte[1].LAT);
            Klick("btnOrteAutoWachfolge");
            // Die nächsten Wachen bis 5 km der Entfernung nach
            Assert.Equal(new[] { "FW, Weg", "RW Nah, Weg", "RW Fern, Weg", "" }, new[] { Spiel.Orte[0].Wache1, Spiel.Orte[0].Wache2, Spiel.Orte[0].Wache3, Spiel.Orte[0].Wache4 });
        }

        /// <summary>
        /// The type is given in lowercase; the test expects it to be saved as "RTW".
        /// </summary>
        private void Fahrzeug(string name, string typ = "rtw")
        {
            C<TextBox>("tb_FzRufzeichen").Text = name;
            C<ComboBox>("cb_FzStandort").Text = "RW Nord, Ring 1";
            C<ComboBox>("cb_FzLandkreis").Text = "LK Test";
            C<ComboBox>("cb_FzLeitstelle").Text = "ILS Test";
            C<ComboBox>("cb_FzOrganisation").SelectedIndex = 2;
            C<ComboBox>("cb_FzFZTyp").Text = typ;
        }

        [Fact]
        public void FahrzeugeAnlegenBearbeitenLoeschenUndRuecksetzen()
        {
            Starten("Neue leere Modifikation");
            Tab(2);
            Fahrzeug("Rotkreuz 1/83");
            C<MaskedTextBox>("mtb_FzSchicht1Start").Text = "06:00";
            C<MaskedTextBox>("mtb_FzSchicht1Ende").Text = "18:00";
            C<CheckBox>("cb_S1Mo").Checked = true;
            Klick("btnFahrzeugSpeichern");
            Fahrzeug("Rotkreuz 1/84", "ktw");
            Klick("btnFahrzeugSpeichern");

            cFahrzeug fz = Spiel.Fahrzeuge[0];
            Assert.Equal("RTW", fz.FZTyp);
            Assert.Equal(2, fz.Organisation);
            // Three 18-character shift blocks, 54 characters in all: start time, end time and
            // eight digits. The Monday box sets the first digit. An unused block keeps the mask
            // placeholders "__:__" and zeros.
            Assert.Equal("06:0018:0010000000__:____:__00000000__:____:__00000000", fz.Schicht);
            Assert.Equal(2, fz.Fz_status);

            Zeile("dataGridView1", 0);
            Assert.Equal("18:00", C<MaskedTextBox>("mtb_FzSchicht1Ende").Text);
            C<TextBox>("tb_FzRufzeichen").Text = "Rotkreuz 1/85";
            Klick("btnFahrzeugSpeichern");
            Assert.Equal(new[] { "Rotkreuz 1/85", "Rotkreuz 1/84" }, Spiel.Fahrzeuge.Select(f => f.Name));

            Spiel.Fahrzeuge[1].Fz_status = 3;
            Spiel.Fahrzeuge[1].Standort_akt = "Ring 5";
            // The reset sets the status back to 2 and the current location back to the home
            // station.
            Klick("btFahrzeugeruecksetzen", "OK");
            Assert.Equal(2, Spiel.Fahrzeuge[1].Fz_status);
            Assert.Equal("RW Nord, Ring 1", Spiel.Fahrzeuge[1].Standort_akt);

            Zeile("dataGridView1", 1);
            Klick("btnFahrzeugFelder");
            Assert.Equal("", C<TextBox>("tb_FzID").Text);
            Zeile("dataGridView1", 0);
            Klick("btnFahrzeugLoeschen", "Yes");
            Assert.Equal("Rotkreuz 1/84", Spiel.Fahrzeuge.Single().Name);
            Klick("bt_AlleFahrzeugeloeschen", "Yes");
            Assert.Empty(Spiel.Fahrzeuge);
        }

        [Fact]
        public void FahrzeugeImportExportUndExportsperre()
        {
            Starten("Neue leere Modifikation");
            Tab(2);
            // Row one has 14 cells plus 13 tabs, giving 27 cells with an empty tail. The empty
            // position cell comes back as Xpos -1. Row two fills all 27 cells: 16 and 17 hold the
            // position, 24 the Gong and 26 the options, separated by "^".
            Clipboard.SetText("RW Nord\tLK Test\tILS Test\tRotkreuz 1/83\trtw\tTrue\tFalse\t\t\t\tTrue\tK1\t\t2" + new string('\t', 13) + "\r\n"
                              + "RW Nord\tLK Test\tILS Test\tRotkreuz 1/84\tktw\tTrue\tFalse\t\t\t\tTrue\tK1\t\t2\t\t0\t3\t4\t2\tFalse\tTrue\tFalse\tTrue\tFalse\t5\tTrue\tBeatmung^Trage^\r\n");
            Klick("btFahrzeugeImport");
            Assert.Equal(2, Spiel.Fahrzeuge.Count);
            Assert.Equal(-1, Spiel.Fahrzeuge[0].Xpos);
            Assert.Equal(54, Spiel.Fahrzeuge[0].Schicht.Length);
            cFahrzeug ktw = Spiel.Fahrzeuge[1];
            Assert.True(ktw.Telefon && ktw.DME && ktw.GPS && !ktw.Fax);
            Assert.Equal(new[] { "KTW", "3", "4", "5" }, new[] { ktw.FZTyp, ktw.Xpos.ToString(), ktw.Ypos.ToString(), ktw.Gong.ToString() });
            // The trailing "^" produces no empty option.
            Assert.Equal(new[] { "Beatmung", "Trage" }, ktw.Optionen);

            Klick("btFahrzeugeExport", "OK");
            // The second line is the second vehicle, so the export has no header line, and each
            // row has the same 27 cells as the import.
            string[] zellen = Clipboard.GetText().Split(new[] { "\r\n" }, StringSplitOptions.None)[1].Split('\t');
            Assert.Equal(27, zellen.Length);
            Assert.Equal(new[] { "Rotkreuz 1/84", "KTW", "True", "5", "Beatmung^Trage^" }, new[] { zellen[3], zellen[4], zellen[22], zellen[24], zellen[26] });
            // Der Export lässt sich direkt wieder einlesen
            Klick("btFahrzeugeImport");
            Assert.Equal(4, Spiel.Fahrzeuge.Count);
            // Eine Zeile ohne Optionen-Zelle hält den Export nicht auf
            Clipboard.SetText("RW Nord\tLK Test\tILS Test\tRotkreuz 1/85\trtw\tTrue\tFalse\t\t\t\tTrue\tK1\t\t2" + new string('\t', 12) + "\r\n");
            Klick("btFahrzeugeImport");
            Klick("btFahrzeugeExport", "OK");
            Assert.Equal("Die Datensätze stehen zum Export in der Zwischenablage bereit", meldungen.Last());
            ed.Dispose();

            // Eine geschützte Mod (Export gesetzt) lässt sich nicht exportieren
            Starten("Bestehende Modifikation bearbeiten", TestMod("gesperrt"));
            Clipboard.SetText("vorher");
            Tab(2);
            // With a protected mod the export stops with a message and the clipboard keeps its old
            // text.
            Klick("btFahrzeugeExport", "OK");
            Assert.Equal("Sie haben keine Rechte, den Mod zu exportieren", meldungen.Last());
            Assert.Equal("vorher", Clipboard.GetText());
        }

        [Fact]
        public void AaoZeilenUndStichworteBearbeiten()
        {
            Starten("Neue leere Modifikation");
            Tab(3);
            C<TextBox>("tb_AAOStichwort").Text = "RD 2";
            C<NumericUpDown>("nud_RTW").Value = 1;
            C<NumericUpDown>("nud_NEF").Value = 1;
            Klick("btnAAOSpeichern");
            C<TextBox>("tb_AAOStichwort").Text = "B 1";
            C<NumericUpDown>("nud_LF").Value = 1;
            Klick("btnAAOSpeichern");
            // Saving an AAO entry clears the fields, so LF is back at 0.
            Assert.Equal(0m, C<NumericUpDown>("nud_LF").Value);
            Zeile("dataGridView3", 0);
            Assert.Equal(1m, C<NumericUpDown>("nud_NEF").Value);
            C<NumericUpDown>("nud_AB_Ventilator").Value = 2;
            Klick("btnAAOSpeichern");
            // Loading row 0 and saving it updates that entry and does not add one: RTW 1, NEF 1,
            // LF 0, AB_VENTILATOR 2.
            Assert.Equal(new short[] { 1, 1, 0, 2 }, new[] { Spiel.AAO[0].RTW, Spiel.AAO[0].NEF, Spiel.AAO[0].LF, Spiel.AAO[0].AB_VENTILATOR });
            Zeile("dataGridView3", 1);
            Klick("btnAAOLoeschen", "Yes");
            Assert.Equal("RD 2", Spiel.AAO.Single().Stichwort);

            Tab(4);
            // The RD choices on the keyword tab come from the AAO entries, so only "RD 2" is left
            // after the delete.
            Assert.Equal(new object[] { "RD 2" }, C<ComboBox>("cb_StichRd").Items.Cast<object>());
            C<TextBox>("tb_StichSchlagwort").Text = "Atemnot";
            C<ComboBox>("cb_StichRd").Text = "RD 2";
            C<CheckBox>("cb_StichSuchen").Checked = true;
            C<CheckBox>("cb_StichWarnen").Checked = true;
            Klick("btnStichSpeichern");
            // Each module checkbox adds its tag, and the tags are joined with ", ".
            Assert.Equal("SUCH, WARN", Spiel.Stichworte[0].Module);
            Zeile("dataGridView4", 0);
            C<TextBox>("tb_StichSchlagwort").Text = "Atemnot schwer";
            Klick("btnStichSpeichern");
            Assert.Equal("Atemnot schwer", Spiel.Stichworte.Single().Schlagwort);

            // Nine cells per row. The second row has "1" and "x" in its flag cells, and the test
            // expects its SoRe and Absicherung to be set. The first row's "Falsch" leaves
            // Absicherung off.
            Clipboard.SetText("Sturz\t\t\tRD 1\t\t\tTrue\t\tFalsch\r\nBrand Keller\tB 2\t\t\t\t\t1\tWARN\tx\r\n");
            Klick("btImportStichwort");
            Assert.Equal(3, C<DataGridView>("dataGridView4").Rows.Count);
            Assert.True(Spiel.Stichworte[2].SoRe && Spiel.Stichworte[2].Absicherung && !Spiel.Stichworte[1].Absicherung);
            Zeile("dataGridView4", 0);
            Klick("btnStichLoeschen", "Yes");
            Assert.Equal("Sturz", Spiel.Stichworte[0].Schlagwort);
        }

        [Fact]
        public void AllgemeinKzuUndFmsZeigenDieMod()
        {
            Starten("Bestehende Modifikation bearbeiten", TestMod(""));
            Tab(0);
            // Tab 0 shows the Leitstelle data: name, type radio button, first tab name and
            // counties.
            Assert.Equal("ILS Test", C<TextBox>("tb_EigeneLeitstelle").Text);
            Assert.True(C<RadioButton>("rb_RLST").Checked);
            Assert.Equal("Feuerwehr", C<ComboBox>("cb_AllgTab0").Text);
            Assert.Equal("LK Test", C<ComboBox>("cb_AllgLandkreis").Items[0]);
            Tab(5);
            // The hospital list starts with an empty choice and then lists each place marked as
            // hospital as "street, name".
            Assert.Equal(new object[] { "", "Hauptstr. 2, Klinikum" }, C<ComboBox>("cb_KZUHaus1").Items.Cast<object>());
            Assert.Equal("RW Nord, Ring 1", C<ComboBox>("cb_KZUWachgebiet").Items[0]);
            Tab(6);
            DataGridView fms = C<DataGridView>("dgv_FMS");
            // The FMS grid has 30 rows. Row 0 holds the label and row 1 the first vehicle.
            Assert.Equal(30, fms.Rows.Count);
            Assert.Equal("Wache Nord", fms[2, 0].Value);
            Assert.Equal("Rotkreuz 1/83", fms[2, 1].Value);
            Assert.Null(fms[2, 2].Value);
            Assert.Equal(2, C<ListBox>("lbFMSFahrzeuge").Items.Count);
        }

        private static cSzenariotag_neu Szenario(string text, bool mehrfach, bool desinfektion, bool reinigung, string mod)
        {
            // A pool entry with fixed settings; only text, flags and mod text differ between
            // calls.
            return new cSzenariotag_neu { Einsatztyp = 2, Text = text, Mehrfachanruf = mehrfach, Desinfektion = desinfektion, Reinigung = reinigung, Autotelefonist_Mod = mod,
                Autotelefonist_Orig = "", Geschlecht = "W", Lagemeldungfw = "", Lagemeldungrd = "", Lagemeldungrdna = "", Wochentag = 255, Jahreszeit = 15, Zuhause = true };
        }

        private string Szenarioeditor(cSzenario_neu pool, cSzenario_neu sammlung)
        {
            // An empty beta1.ini is written to unlock the scenario tab. The user's szenarioeditor
            // folder is moved aside and replaced by a fresh one, holding the pool and/or the
            // collection as given.
            File.WriteAllText(Path.Combine(Sim, "ini", "beta1.ini"), "");
            string se = Path.Combine(Sim, "szenarioeditor");
            Beiseite(se);
            Directory.CreateDirectory(se);
            if (pool != null) Schreiben(Path.Combine(se, "temp_szenario.sz4"), pool);
            if (sammlung != null) Schreiben(Path.Combine(se, "szenario_gesamt.ils4"), sammlung);
            return se;
        }

        [Fact]
        public void SzenarioTabNurMitBetaBlaetternBearbeitenLoeschen()
        {
            Starten("Neue leere Modifikation");
            Tab(7);
            // Without beta1.ini, saving is disabled and import is hidden.
            Assert.False(C<Button>("btSzenSpeichern").Enabled);
            Assert.False(C<Button>("btImportSzenario").Visible);
            ed.Dispose();

            cSzenario_neu vorlage = Lesen<cSzenario_neu>(Path.Combine(Sim, "mods", "neu", "szenario.ils4"));
            int n = vorlage.Szenario.Count;
            string se = Szenarioeditor(vorlage, null);
            Starten("Neue leere Modifikation");
            // With a pool file the editor opens straight on tab 7 at scenario 1, and creates the
            // collection file itself.
            Assert.Equal(7, C<TabControl>("tabControl1").SelectedIndex);
            Assert.Equal("Szenario 1 von " + n, C<Label>("lblSzenarioIndex").Text);
            Assert.True(File.Exists(Path.Combine(se, "szenario_gesamt.ils4")));

            Klick("btSzenVorwaerts");
            Assert.Equal(vorlage.Szenario[1].Text, C<TextBox>("tBSzenSzenariotext").Text);
            TextBox text = C<TextBox>("tBSzenSzenariotext");
            text.Text = "Es brennt.";
            text.SelectionStart = 0;
            // The context menu inserts "#ort# " at the caret, which is at position 0.
            text.ContextMenuStrip.Items["ortToolStripMenuItem"].PerformClick();
            C<CheckBox>("cbSzenMehrfachanruf").Checked = true;
            C<ComboBox>("cbSzenWochentag").SelectedIndex = 3;
            Klick("btSzenSpeichern");
            cSzenariotag_neu gespeichert = Lesen<cSzenario_neu>(Path.Combine(se, "temp_szenario.sz4")).Szenario[1];
            Assert.Equal("#ort# Es brennt.", gespeichert.Text);
            Assert.True(gespeichert.Mehrfachanruf);
            // Weekday choice 3 is expected to be saved as 6.
            Assert.Equal(6, gespeichert.Wochentag);

            Klick("btSzenRueckwaerts");
            // Going back twice from scenario 2 wraps from 1 to n.
            Klick("btSzenRueckwaerts");
            Assert.Equal("Szenario " + n + " von " + n, C<Label>("lblSzenarioIndex").Text);
            Assert.Equal(vorlage.Szenario[n - 1].Einsatztyp, C<ComboBox>("cbSzenEinsatzart").SelectedIndex);
            Klick("btnSzenLoeschen");
            // After the delete the label still shows position n, but the total drops to n-1.
            Assert.Equal("Szenario " + n + " von " + (n - 1), C<Label>("lblSzenarioIndex").Text);
        }

        [Fact]
        public void SzenarienExportImportUndAnSammlungAnhaengen()
        {
            cSzenario_neu sammlung = new cSzenario_neu();
            sammlung.Szenario.Add(Szenario("Sturz #ort#", false, true, false, ""));
            sammlung.Szenario.Add(Szenario("Atemnot #ort#", true, false, true, "RD 2#####1####"));
            string se = Szenarioeditor(null, sammlung);
            Starten("Neue leere Modifikation");
            Tab(7);

            Klick("btExportSzenario", "OK");
            // Über eine Tabelle zurück: Zeilen enden dann mit CR LF; die Jahreszeiten der ersten als Buchstaben
            string[] zeilen = Clipboard.GetText().Split('\n');
            string[] zellen = zeilen[0].Split('\t');
            zellen[9] = "FS";
            zeilen[0] = string.Join("\t", zellen);
            Clipboard.SetText(string.Join("\r\n", zeilen));
            Klick("btImportSzenario", "OK");
            Assert.Equal("Import erfolgreich", meldungen.Last());
            List<cSzenariotag_neu> pool = Lesen<cSzenario_neu>(Path.Combine(se, "temp_szenario.sz4")).Szenario;
            Assert.Equal(new[] { "Sturz #ort#", "Atemnot #ort#" }, pool.Select(z => z.Text));
            Assert.Equal(new[] { false, true }, pool.Select(z => z.Mehrfachanruf));
            Assert.Equal(new[] { true, false }, pool.Select(z => z.Desinfektion));
            Assert.Equal(new[] { false, true }, pool.Select(z => z.Reinigung));
            Assert.Equal(3, pool[0].Jahreszeit);

            // Answers Yes, No and OK in order. The pool's two scenarios are added to the
            // collection's two, giving 4.
            Klick("button5", "Yes", "No", "OK");
            Assert.Equal(4, Lesen<cSzenario_neu>(Path.Combine(se, "szenario_gesamt.ils4")).Szenario.Count);
            Assert.Equal("Szenario 1 von 2", C<Label>("lblSzenarioIndex").Text);
        }

        [Fact]
        public void HarmloseFehlerGebenDieEigeneMeldung()
        {
            Starten("Neue leere Modifikation");
            Tab(1);
            // Saving an empty place shows the message and marks the name box yellow.
            Klick("btnOrteSpeichern", "OK");
            Assert.Equal(System.Drawing.Color.Yellow, C<TextBox>("tb_OrtName").BackColor);
            Clipboard.Clear();
            Klick("btImportOrte", "OK");
            Tab(2);
            Klick("btnFahrzeugSpeichern", "OK");
            Klick("btFahrzeugeImport", "OK");

            // Four errors, each answered with OK, must appear in this order. No data is added and
            // the editor stays open.
            Assert.Equal(new[] { "Es wurden nicht alle notwendigen Felder ausgefüllt", "Beim Import der Orte ist ein Fehler aufgetreten",
                                 "Es wurden nicht alle notwendigen Felder ausgefüllt", "Beim Import der Fahrzeuge ist ein Fehler aufgetreten" }, meldungen);
            Assert.Empty(Spiel.Orte);
            Assert.True(ed.Visible);
        }

        [Fact]
        public void BearbeitenBehaeltNotfallKhsTelefonUndModul()
        {
            Starten("Neue leere Modifikation");
            Tab(1);
            Ort("Klinikum", "Hauptstr.", "Krankenhaus");
            C<CheckBox>("cb_Ort_IstNotfallKHS").Checked = true;
            Klick("btnOrteSpeichern");
            Zeile("dataGridView2", 0);
            Klick("btnOrteSpeichern");
            // Loading and saving again must keep the emergency hospital flag, which is set only
            // through its checkbox.
            Assert.True(Spiel.Orte.Single().NotfallKHS);

            Tab(2);
            Fahrzeug("Rotkreuz 1/83");
            C<CheckBox>("cb_FzTel").Checked = true;
            Klick("btnFahrzeugSpeichern");
            Zeile("dataGridView1", 0);
            Klick("btnFahrzeugSpeichern");
            Assert.True(Spiel.Fahrzeuge.Single().Telefon);

            Tab(4);
            C<TextBox>("tb_StichSchlagwort").Text = "Öl auf Gewässer";
            C<CheckBox>("cb_StichUgoel").Checked = true;
            Klick("btnStichSpeichern");
            Zeile("dataGridView4", 0);
            // After loading, the oil box stays clear and only the UGOEL tag survives; the test
            // expects exactly ", UGOEL".
            Assert.False(C<CheckBox>("cb_StichOel").Checked);
            Klick("btnStichSpeichern");
            Assert.Equal(", UGOEL", Spiel.Stichworte.Single().Module);
        }
    }

    // Ein Typ, der nicht zum Programm gehört; merkt sich, ob das Laden einer Datei ihn angelegt hat
    [Serializable]
    public class Fremd
    {
        /// <summary>
        /// Static, so it can be checked after loading ends. Deserialization calls the
        /// OnDeserialized method once an instance has been rebuilt.
        /// </summary>
        public static bool angelegt;
        [System.Runtime.Serialization.OnDeserialized]
        private void Angelegt(System.Runtime.Serialization.StreamingContext c) { angelegt = true; }
    }
}
