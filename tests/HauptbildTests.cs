/*
 * Runs the main simulation window against a shift it writes itself. The tests serialize a small
 * shift and a scenario into the two current-shift files under the personal folder, open the main
 * form, and drive its menus, key handlers and grid events. Private fields and handlers are reached
 * through the reflection helpers Feld and Aufruf. A WinForms timer answers message boxes and feeds
 * queued actions into modal dialogs. Each test instance saves the shift files and some global
 * settings before running and puts them back in Dispose, so tests in the collection must run one
 * at a time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ILS_Sim_V4.Tests
{
    // Hauptbild, Simulation und Schichtdateien in $HOME (Mono liest HOME nur beim Start): allein laufen
    [CollectionDefinition("Hauptbild", DisableParallelization = true)]
    public class HauptbildSammlung { }

    /// <summary>
    /// Every test class in the "Hauptbild" collection shares the non-parallel definition above,
    /// because all of them write the same files and static globals.
    /// </summary>
    [Collection("Hauptbild")]
    public class HauptbildTests : IDisposable
    {
        /// <summary>
        /// Folder holding the current shift and scenario files. It is resolved once per process
        /// from the personal folder, so changing HOME later does not move it.
        /// </summary>
        private static readonly string mods = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "ILS-SimV4", "mods");
        private static readonly string[] dateien = { "akt_mod.ils4", "akt_szenario.ils4" };
        /// <summary>
        /// File name mapped to its bytes before the test ran; null means the file did not exist, so
        /// Dispose deletes it instead of restoring it.
        /// </summary>
        private readonly Dictionary<string, byte[]> vorher = new Dictionary<string, byte[]>();
        /// <summary>
        /// Captions of every message box the timer answered, in order; tests check these, for
        /// example for "Fehler".
        /// </summary>
        private readonly List<string> meldungen = new List<string>();
        /// <summary>
        /// This timer fires on the UI thread, so it also ticks inside modal message loops and while
        /// Pumpen or Warten call DoEvents.
        /// </summary>
        private readonly System.Windows.Forms.Timer bediener = new System.Windows.Forms.Timer();
        /// <summary>
        /// One-shot action for the next modal form that is not a message box; a test sets it just
        /// before the click that opens the dialog.
        /// </summary>
        private Action<Form> dialog = null;

        public HauptbildTests()
        {
            // Makes relative paths resolve against the test output folder, not against wherever
            // the test runner started.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Directory.CreateDirectory(mods);
            // The snapshot is taken before anything is written, so Dispose can restore the user's
            // own shift files byte for byte.
            foreach (string d in dateien) vorher[d] = File.Exists(Path.Combine(mods, d)) ? File.ReadAllBytes(Path.Combine(mods, d)) : null;
            GlobaleVariablen.FillParameter();
            GlobaleVariablen.SetFreeFlag(true);
            // Global parameters and simulation time are prepared before any main form is created,
            // since the form is constructed inside the tests.
            GlobaleVariablen.Set_SimulationTime();

            // Meldungen mit "Ja"/OK beantworten, modale Dialoge bedienen
            bediener.Interval = 100;
            bediener.Tick += (s, e) =>
            {
                // The open-forms list is copied first because clicking or closing a form changes
                // Application.OpenForms while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Message boxes are recognized by type name only, because they are not a
                    // public form type.
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        meldungen.Add(f.Text);
                        // English and German captions are both accepted; with none of them the box
                        // is closed, which counts as cancel.
                        Button b = f.Controls.OfType<Button>().FirstOrDefault(x => x.Text == "Yes" || x.Text == "Ja" || x.Text == "OK");
                        if (b != null) b.PerformClick(); else f.Close();
                    }
                    else if (f.Modal && dialog != null)
                    {
                        // The action is cleared before it runs, so a later tick, or a second modal
                        // form opened by the action, cannot run it twice.
                        Action<Form> a = dialog;
                        dialog = null;
                        a(f);
                    }
                }
            };
            // From here on, any message box raised during a test is answered within about 100 ms
            // instead of blocking the test thread.
            bediener.Start();
        }

        public void Dispose()
        {
            // The timer stops first so it cannot click into forms that are being closed below.
            bediener.Stop();
            // Closes every form a test left open, including dialogs and displays that a failed
            // assertion skipped.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            foreach (string d in dateien)
            {
                // Restores the saved bytes, or deletes a file the test created where none existed
                // before.
                if (vorher[d] != null) File.WriteAllBytes(Path.Combine(mods, d), vorher[d]); else File.Delete(Path.Combine(mods, d));
            }
            // Undoes the winter offset that AlarmwarteschlangeUndWetter sets, so later tests run
            // on the real date.
            GlobaleVariablen.Tagesoffset = 0;
            // Resets the call displays with a new seven-element array, then reloads the parameters
            // that tests may have changed.
            GlobaleVariablen.SetAnrufanzeigen(new byte[7]);
            GlobaleVariablen.FillParameter();
        }

        // Schicht: RTW mit FMS im Notfall 101, RTW ohne FMS frei, HLF frei; KTP 102 in der Planung
        private static cFahrzeug Fz(string name, byte org, bool fms, short status, int nummer, int id, short x)
        {
            // FZTyp follows the organisation code: 2 gives "RTW" and any other value gives "HLF".
            // Lst_status starts as the status in text, for example 3 gives "3". All vehicles share
            // Ypos 1, and x sets the column, so the three vehicles sit at columns 0, 1 and 2.
            return new cFahrzeug
            {
                Name = name, FZTyp = org == 2 ? "RTW" : "HLF", Organisation = org, Hat_fms = fms,
                Funkkanal = "Kanal 410", Leitstelle = "Teststadt", Standort_wache = "Wache Nord", Standort_akt = "Wache Nord",
                FME1 = "", FME2 = "", FME3 = "", Fz_status = status, Lst_status = status.ToString(),
                Einsatznummer = nummer, Einsatzid = id, Zielort_Index = -1, NA_FZIndex = -1, Patientenname = "",
                Statuszeit = DateTime.Now, Tab = 0, Xpos = x, Ypos = 1
            };
        }

        private static cEinsatzMain Einsatz(int id, int nummer, bool sore, string stichwort, DateTime termin)
        {
            // Each main incident gets exactly one sub-incident carrying the number, so a vehicle
            // whose Einsatznummer matches is linked to it.
            cEinsatzMain e = new cEinsatzMain
            {
                Einsatzid = id, Aktiv = true, SoRe = sore, Stichwort = stichwort, Einsatzort = "Teststadt", Einsatzstrasse = "Hauptstraße",
                Einsatzhausnummer = "1", Einsatzstation = "", Vorplanung = "", Aufnahmezeit = DateTime.Now, Terminzeit = termin
            };
            // The string fields are set to empty rather than left null.
            e.Einsaetze.Add(new cEinsatz { Einsatznummer = nummer, Aktiv = true, Name = "Patient", Zielort = "", Zielstrasse = "", Zielhausnummer = "", Zielstation = "", Rueckmeldung = "" });
            return e;
        }

        private static cSpiel NeueSchicht()
        {
            // Vehicle 0 is busy on incident 1 with number 101 and terminated now with special
            // rights. Incident 2 with number 102 is a KTP job five minutes ahead without special
            // rights, and most tests expect it in the planning grid.
            cSpiel s = new cSpiel();
            s.Leitstelle.Name = "Teststadt";
            s.Leitstelle.Leitstellenart = "ILS";
            s.Leitstelle.Tabs.Add("Rettungsdienst");
            s.Leitstelle.Wachen.Add(new wachentag { name = "Wache Nord" });
            s.Leitstelle.Wachen.Add(new wachentag { name = "Wache Süd" });
            s.Fahrzeuge.Add(Fz("RK Nord 83-1", 2, true, 3, 101, 1, 0));
            s.Fahrzeuge.Add(Fz("RK Nord 83-2", 2, false, 2, -1, -1, 1));
            s.Fahrzeuge.Add(Fz("FL Nord 40-1", 1, true, 2, -1, -1, 2));
            s.Einsaetze.Add(Einsatz(1, 101, true, "RD 2", DateTime.Now));
            s.Einsaetze.Add(Einsatz(2, 102, false, "KTP", DateTime.Now.AddMinutes(5)));
            return s;
        }

        private static void Schreiben(cSpiel spiel)
        {
            // ein Unwettereinsatz der Feuerwehr, zu jeder Zeit
            cSzenario_neu szen = new cSzenario_neu();
            // Jahreszeit and Wochentag of 255 with Tageszeit 0 make the single scenario match at
            // any time, which is how the test file's own comment above reads it.
            szen.Szenario.Add(new cSzenariotag_neu { Einsatztyp = 1, Unwettereinsatz = true, Feuerwache = true, Tageszeit = 0, Jahreszeit = 255, Wochentag = 255,
                Text = "Baum auf Fahrbahn", Geschlecht = "m", Autotelefonist_Mod = "" });
            // Adds a place to the shift passed in, so every shift written here has a fire station
            // in Teststadt besides the places a test adds.
            spiel.Orte.Add(new cOrte { Name = "Teststadt", Strasse = "Wachstraße", Feuerwache = true, Vorwahl = "0841", Telefonnummer = "1" });
            BinaryFormatter f = new BinaryFormatter();
            // Both files are replaced completely, so each test starts from exactly the shift it
            // built.
            using (FileStream s = File.Create(Path.Combine(mods, "akt_mod.ils4"))) f.Serialize(s, spiel);
            using (FileStream s = File.Create(Path.Combine(mods, "akt_szenario.ils4"))) f.Serialize(s, szen);
        }

        /// <summary>
        /// The form takes the media object by ref, so it is created locally. The 300 ms of pumping
        /// lets Load and the first timer ticks run before the test inspects the form.
        /// </summary>
        private static fHauptbild Starten()
        {
            media m = new media();
            fHauptbild f = new fHauptbild(ref m);
            f.Show();
            Pumpen(300);
            return f;
        }

        private static void Pumpen(int ms)
        {
            // Pumps the message loop in 20 ms steps until the time has passed, so form timers and
            // the dialog timer keep running while the test waits.
            for (DateTime ende = DateTime.Now.AddMilliseconds(ms); DateTime.Now < ende; Thread.Sleep(20)) Application.DoEvents();
        }

        private static bool Warten(Func<bool> bedingung, int ms)
        {
            // Stops early once the condition holds.
            for (DateTime ende = DateTime.Now.AddMilliseconds(ms); !bedingung() && DateTime.Now < ende; Thread.Sleep(20)) Application.DoEvents();
            // The condition is checked once more after the loop, so a condition that became true
            // on the last pass still counts as success when time has run out.
            return bedingung();
        }

        /// <summary>
        /// Reads an instance field of any visibility by exact name. A wrong name makes GetField
        /// return null, and the following GetValue throws NullReferenceException.
        /// </summary>
        private static T Feld<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>
        /// Picks the first method with that name and argument count, so overloads with the same
        /// count are not told apart. Exceptions from the target arrive wrapped in
        /// TargetInvocationException.
        /// </summary>
        private static object Aufruf(object o, string name, params object[] args) =>
            o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(o, args);

        /// <summary>
        /// The 100 ms of pumping after the click lets follow-up dialogs open and be handled by the
        /// timer.
        /// </summary>
        private static void Klick(fHauptbild f, string item) { Feld<ToolStripMenuItem>(f, item).PerformClick(); Pumpen(100); }

        /// <summary>
        /// Calls a key handler directly, with the form as sender. No key is sent through Windows,
        /// so modifier state exists only through the KeyDown and KeyUp handlers the test calls.
        /// </summary>
        private static void Taste(fHauptbild f, string handler, Keys k) => Aufruf(f, handler, f, new KeyEventArgs(k));

        // Zeile einer Liste anklicken
        private static void ZeileWaehlen(fHauptbild f, string grid, int zeile) =>
            Aufruf(f, grid + "_CellClick", Feld<DataGridView>(f, grid), new DataGridViewCellEventArgs(1, zeile));

        /// <summary>
        /// Reads the status bar grid; the tests treat row 0 as the speak-request row and row 1 as
        /// the normal status row.
        /// </summary>
        private static string Zelle(fHauptbild f, int zeile, int spalte) =>
            Convert.ToString(Feld<DataGridView>(f, "dgv_Statusleiste").Rows[zeile].Cells[spalte].Value);

        /// <summary>
        /// Formats history entries as "vehicle: message", the form the assertions compare against.
        /// </summary>
        private static List<string> Verlauf(cSpiel s) => s.Verlauf.Verlauf.Select(v => v.fahrzeugname + ": " + v.meldung).ToList();

        // Simulation anhalten, damit der Test die Schritte selbst ausführt
        private static cMainFunktion Angehalten(fHauptbild f)
        {
            cMainFunktion fu = Feld<cMainFunktion>(f, "fu_main");
            // After this the test calls Statusgenerator itself, so steps happen only when the test
            // triggers them. The 200 ms pump lets work already queued on the UI finish first.
            fu.ThreadClose();
            Pumpen(200);
            return fu;
        }

        [Fact]
        public void SchichtLaedtUndLaeuft()
        {
            // The shift must be on disk before Starten, because the form reads it while loading.
            Schreiben(NeueSchicht());
            fHauptbild f = Starten();
            cSpiel s = Feld<cSpiel>(f, "gcspiel");

            // The window title ends with the control centre type and name taken from the shift.
            Assert.EndsWith("Integrierte Leitstelle ILS Teststadt", f.Text);
            Assert.Contains(Application.OpenForms.Cast<Form>(), x => x is fTelefon_Funkdisplay);

            // Notruf steht an, Fahrzeug meldet Status 3 per FMS
            s.Insert_Newseintrag(DateTime.Now.AddMinutes(-1), 0, "Hilfe, mein Mann ist umgefallen", "0841 1", "", "Frau Huber", false, 0, 0, -1, 0, -1, -1, false);
            s.Insert_Statuseintrag(3, "", "Kanal 410", "RK Nord 83-1", true);
            string uhr = Feld<Label>(f, "label1").Text;
            // 2.6 seconds covers at least two full clock seconds, so the clock label must have
            // changed.
            Pumpen(2600);

            Assert.NotEqual("00:00:00", Feld<Label>(f, "label1").Text);
            Assert.NotEqual(uhr, Feld<Label>(f, "label1").Text);
            // The 112 panel may show either colour because it alternates while a call is waiting.
            Assert.Contains(Feld<Panel>(f, "pan_112").BackColor, new[] { Color.Red, Color.Maroon });

            DataGridView planung = Feld<DataGridView>(f, "dgv_Planung");
            DataGridView laufend = Feld<DataGridView>(f, "dgv_Laufend");
            // Only the KTP job 102 is in planning; job 101 already has a vehicle and shows up
            // under the running list instead.
            Assert.Equal("102", planung.Rows.Cast<DataGridViewRow>().Single().Cells["cVID"].Value);
            Assert.Equal("RK Nord 83-1", laufend.Rows.Cast<DataGridViewRow>().Single().Cells["cLFahrzeug"].Value);

            Color hinten = Color.Empty, vorn = Color.Empty;
            // GetColorRD fills the background and foreground colours for a status through ref
            // parameters; the status cell must use that background.
            GlobaleVariablen.GetColorRD(3, ref hinten, ref vorn);
            Assert.Equal(3, Feld<DataGridView>(f, "dgv_Statusleiste").Rows.Count);
            Assert.Equal("RK Nord 83-1 - 3", Zelle(f, 1, 0));
            Assert.Equal(hinten, Feld<DataGridView>(f, "dgv_Statusleiste").Rows[1].Cells[0].Style.BackColor);
            f.Close();
        }

        [Fact]
        public void KarteNurMitGISStartort()
        {
            cSpiel neu = NeueSchicht();
            neu.Orte.Add(new cOrte { Name = "RW Nord", Strasse = "Ring", LAT = 48.1, LON = 11.5, Rettungswache = true });
            neu.Einsaetze.ForEach(e => { e.Einsatz_Lat = 48.11; e.Einsatz_Lon = 11.51; });
            Schreiben(neu);
            // ohne Startort, was immer die ini des Benutzers sagt
            FieldInfo startort = typeof(GlobaleVariablen).GetField("gis_startort", BindingFlags.Static | BindingFlags.NonPublic);
            startort.SetValue(null, "");
            fHauptbild ohne = Starten();
            Assert.Null(Feld<GIS>(ohne, "gis"));
            ohne.Close();

            startort.SetValue(null, "Teststadt");
            fHauptbild f = Starten();
            GIS gis = Feld<GIS>(f, "gis");
            // Exactly one station marker, because only "RW Nord" is flagged as an ambulance
            // station; the Teststadt place added by Schreiben is a fire station.
            Assert.Single(gis.mo_RD_Wache.Markers);
            // Both incidents got coordinates above, so each gets one marker.
            Assert.Equal(2, gis.mo_RD_Einsatz.Markers.Count);
            Assert.Equal("GIS bereit", Feld<Label>(f, "lb_GISStatus").Text);
            Form karte = Feld<Form>(f, "fKarte");
            f.Close();
            // Closing the main form also disposes the map form it owns.
            Assert.True(karte.IsDisposed);
        }

        [Fact]
        public void FahrzeugeDurchlaufenIhreStatusfolge()
        {
            Schreiben(NeueSchicht());
            fHauptbild f = Starten();
            cSpiel s = Feld<cSpiel>(f, "gcspiel");
            cMainFunktion fu = Angehalten(f);

            // The sequence lists steps separated by '#'. Each Statusgenerator call is expected to
            // apply one step, so six calls give the six statuses in order.
            s.Fahrzeuge[0].Statusablauf = "S3#S4#S7#S8#S1#S2#";
            List<short> folge = new List<short>();
            for (int i = 0; i < 6; i++)
            {
                Aufruf(fu, "Statusgenerator");
                folge.Add(s.Fahrzeuge[0].Fz_status);
            }
            Assert.Equal(new short[] { 3, 4, 7, 8, 1, 2 }, folge);
            // Each of the six steps must produce its own FMS entry for the vehicle.
            Assert.Equal(6, s.Status.Count(x => x.FMS && x.Name == "RK Nord 83-1"));
            Assert.Contains("RK Nord 83-1: RK Nord 83-1 - Status 8", Verlauf(s));

            // Sprechwunsch in der obersten Zeile der Statusleiste
            s.Fahrzeuge[0].Statusablauf = "S5#Wir brauchen noch einen NEF#";
            Aufruf(fu, "Statusgenerator");
            Pumpen(1200);
            Assert.Equal("RK Nord 83-1 - 5", Zelle(f, 0, 0));
            Assert.Equal("RK Nord 83-1 - 2", Zelle(f, 1, 0));

            // Fahrzeug ohne FMS: Funkmeldung, deren Status übernommen wird
            s.Fahrzeuge[1].Statusablauf = "S4#";
            Aufruf(fu, "Statusgenerator");
            Pumpen(1200);
            fFunkmeldung fm = Application.OpenForms.OfType<fFunkmeldung>().Single();
            Assert.Equal("RK Nord 83-2", fm.Controls.Find("lb_Rufname", true)[0].Text);
            Assert.Equal(2, s.Fahrzeuge[1].Fz_status);
            ((Button)fm.Controls.Find("bt_Status", true)[0]).PerformClick();
            Assert.Equal(4, s.Fahrzeuge[1].Fz_status);
            Assert.Contains("RK Nord 83-2: RK Nord 83-2 - Manueller Status LST - 4", Verlauf(s));
            Pumpen(1200);
            // After the status is taken over, the radio message window closes by itself within the
            // pumping time.
            Assert.Empty(Application.OpenForms.OfType<fFunkmeldung>());
            f.Close();
        }

        [Fact]
        public void AlarmwarteschlangeUndWetter()
        {
            cSpiel neu = NeueSchicht();
            // Vehicle 2 is linked to incident 103 so that its alarms carry an incident.
            neu.Fahrzeuge[2].Einsatznummer = 103;
            neu.Fahrzeuge[2].Einsatzid = 3;
            Schreiben(neu);
            fHauptbild f = Starten();
            cSpiel s = Feld<cSpiel>(f, "gcspiel");

            // gleicher Fünftonruf zweimal: nur einmal ausgelöst
            s.Alarm.NeuerEintrag("23451", "FL Nord 40-1", "Kanal 410", 103, 3, false);
            // The identical second alarm must not cause a second alarm; the assertion below allows
            // exactly one history line for it.
            s.Alarm.NeuerEintrag("23451", "FL Nord 40-1", "Kanal 410", 103, 3, false);
            s.Alarm.NeuerEintrag("DME", "RK Nord 83-1", "--", 101, 1, false);
            s.Alarm.NeuerEintrag("GONG 2", "FL Nord 40-1", "Wache Nord", 103, 3, false);
            // The result is not checked here; if the queue is still busy after 30 seconds, the
            // history assertions below fail instead.
            Warten(() => s.Alarm.Alarmliste.All(a => a.erledigt), 30000);

            List<string> v = Verlauf(s);
            Assert.Single(v, x => x.Contains("Alarmierung FL Nord 40-1 FME: 23451"));
            Assert.Contains("RK Nord 83-1: Alarmierung RK Nord 83-1 DME: DME", v);
            Assert.Contains("FL Nord 40-1: Alarmierung FL Nord 40-1 GONG 2", v);

            // Unwetter von Hand im Winter: Warnung, das Funkdisplay zieht ein Unwetterszenario
            // (den Anruf selbst schreibt es nur mit den Namenslisten neben dem Programm, nicht neben dem Testhost)
            GlobaleVariablen.Tagesoffset = (new DateTime(DateTime.Now.Year + 1, 1, 15) - DateTime.Now).TotalDays;
            GlobaleVariablen.Set_SimulationTime();
            s.Leitstelle.Wetterablauf = "";
            fTelefon_Funkdisplay tf = Application.OpenForms.OfType<fTelefon_Funkdisplay>().Single();
            // The call timer of the display is stopped so it cannot pick a scenario at the same
            // time as the manual storm.
            Feld<System.Windows.Forms.Timer>(tf, "ti_Anrufe").Stop();
            cSzenariotag_neu sturm = Feld<cSzenario_neu>(f, "gcszenario").Szenario[0];
            // Resets the last-use time so the scenario is eligible. Afterwards it must lie after
            // now, which shows that exactly this scenario was picked.
            sturm.LetzteZeit = DateTime.MinValue;
            f.SetUnwetterManuell();
            // Manual storm weather must start the weather sequence with W8 and add a warning from
            // the weather service to the news.
            Assert.StartsWith("W8#", s.Leitstelle.Wetterablauf);
            Assert.Contains(s.News, n => n.Anrufername == "Wetterdienst" && n.Meldung.StartsWith("Unwetterwarnung"));
            Assert.True(sturm.LetzteZeit > DateTime.Now);
            f.Close();
        }

        [Fact]
        public void KontextmenueUndTastenDerListen()
        {
            Schreiben(NeueSchicht());
            fHauptbild f = Starten();
            cSpiel s = Feld<cSpiel>(f, "gcspiel");
            Angehalten(f);

            // Fahrzeug 0 ist das erste der Liste: manueller Status geht auch für Index 0
            ZeileWaehlen(f, "dgv_Laufend", 0);
            // Vehicle 0 is row 0 of the running list, so this checks that index 0 is not mistaken
            // for "no selection".
            Klick(f, "cm_LaufStatus4");
            Assert.Equal(4, s.Fahrzeuge[0].Fz_status);
            Assert.Equal("RK Nord 83-1: RK Nord 83-1 - Manueller Status LST - 4", Verlauf(s).Last());

            // Rückmeldung über fInput
            dialog = d => { d.Controls.Find("tb_Input", true)[0].Text = "Patient übergeben"; d.AcceptButton.PerformClick(); };
            Klick(f, "cm_LaufAuftragRueckmeldung");
            Assert.Equal("RK Nord 83-1: RM: Patient übergeben", Verlauf(s).Last());

            // Melder auslösen
            s.Fahrzeuge[0].FME = true;
            s.Fahrzeuge[0].FME1 = "23452";
            Klick(f, "cm_LaufAlarmMelder");
            Assert.Contains(s.Alarm.Alarmliste, a => a.fmecode == "23452" && a.fahrzeug == "RK Nord 83-1");

            // Tasten: C = zur Einsatzübernahme melden; mit Alt keine Einzeltasten
            ZeileWaehlen(f, "dgv_Laufend", 0);
            // Key C sends the "report for incident" telegram: the status stays 4 and the control
            // centre status becomes "4C".
            Taste(f, "dgv_Laufend_KeyDown", Keys.C);
            Assert.Equal("4C", s.Fahrzeuge[0].Lst_status);
            Assert.Equal("RK Nord 83-1: Telegramm LST->FZ, zur Einsatzübernahme melden", Verlauf(s).Last());
            // Alt held down through the form's KeyDown blocks single-key statuses in the grid, so
            // D7 leaves status 4; after KeyUp the same key sets status 7.
            Taste(f, "Hauptbild_KeyDown", Keys.Menu);
            Taste(f, "dgv_Laufend_KeyDown", Keys.D7);
            Assert.Equal(4, s.Fahrzeuge[0].Fz_status);
            Taste(f, "Hauptbild_KeyUp", Keys.Menu);
            Taste(f, "dgv_Laufend_KeyDown", Keys.D7);
            Assert.Equal(7, s.Fahrzeuge[0].Fz_status);

            // Unterbrechen: Rückfahrt ohne Einsatz
            ZeileWaehlen(f, "dgv_Laufend", 0);
            Klick(f, "cm_LaufAuftragUnterbrechen");
            // Interrupting makes the vehicle return without an incident: the sequence starts with
            // status 1 and an UE step, and the control centre status becomes "7H".
            Assert.StartsWith("S1#UE#W", s.Fahrzeuge[0].Statusablauf);
            Assert.Equal("7H", s.Fahrzeuge[0].Lst_status);

            // Öffnen (Doppelklick) und Abschließen in der Planung
            Aufruf(f, "dgv_Planung_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0));
            Assert.Single(Application.OpenForms.OfType<fEinsatzdaten>());
            ZeileWaehlen(f, "dgv_Planung", 0);
            Klick(f, "cm_PlanAuftragAbschliessen");
            Assert.True(s.Einsaetze.Single(e => e.Einsatzid == 2).Beendet);
            // After job 2 is closed, the planning grid is empty because it was the only planning
            // row.
            Assert.Equal(0, Feld<DataGridView>(f, "dgv_Planung").Rows.Count);
            f.Close();
        }

        [Fact]
        public void UebersichtFahrzeugdatenAbmeldenUndFortsetzen()
        {
            Schreiben(NeueSchicht());
            fHauptbild f = Starten();
            cSpiel s = Feld<cSpiel>(f, "gcspiel");
            Angehalten(f);

            // Statusübersicht: nur einmal, Fahrzeuge an ihrer Stelle in Statusfarbe
            Klick(f, "fMSÜbersichtLadenToolStripMenuItem");
            // Clicking twice must leave a single overview window; Single fails if a second one
            // opened.
            Klick(f, "fMSÜbersichtLadenToolStripMenuItem");
            FMSScreen fms = Application.OpenForms.OfType<FMSScreen>().Single();
            // The grid is the first control of the first tab page inside tc_FMS.
            DataGridView tableau = (DataGridView)fms.Controls.Find("tc_FMS", true)[0].Controls[0].Controls[0];
            // Row 1 and columns 0 and 1 match the vehicles' Ypos 1 and Xpos 0 and 1. The cell
            // shows name and status separated by two spaces.
            Assert.Equal("RK Nord 83-1  3", tableau.Rows[1].Cells[0].Value);
            s.Fahrzeuge[1].Fz_status = 6;
            // The refresh handler is called directly with null arguments; the overview must update
            // the status text and colour.
            f.status_RefreshStatus(null, null);
            Pumpen(200);
            Color hinten = Color.Empty, vorn = Color.Empty;
            GlobaleVariablen.GetColorRD(6, ref hinten, ref vorn);
            Assert.Equal("RK Nord 83-2  6", tableau.Rows[1].Cells[1].Value);
            Assert.Equal(hinten, tableau.Rows[1].Cells[1].Style.BackColor);

            // Fahrzeugdaten: Wache und FMS ändern
            Klick(f, "fahrzeugdatenEditierenToolStripMenuItem");
            Fahrzeugdaten fd = Application.OpenForms.OfType<Fahrzeugdaten>().Single();
            DataGridView liste = (DataGridView)fd.Controls.Find("dgv_Fahrzeuge", true)[0];
            // The selection goes to row 1 so the edits below apply to vehicle 1.
            liste.CurrentCell = liste.Rows[1].Cells["cFzName"];
            ((ComboBox)fd.Controls.Find("cb_Wache", true)[0]).SelectedItem = "Wache Süd";
            ((CheckBox)fd.Controls.Find("cb_FMS", true)[0]).Checked = true;
            ((Button)fd.Controls.Find("bt_Speichern", true)[0]).PerformClick();
            Assert.Equal("Wache Süd", s.Fahrzeuge[1].Standort_wache);
            Assert.True(s.Fahrzeuge[1].Hat_fms);

            // Telefon-/Funkdisplay geschlossen: das Menü öffnet ein neues; Einsatz erfassen (auch Strg+E)
            fTelefon_Funkdisplay alt = Application.OpenForms.OfType<fTelefon_Funkdisplay>().Single();
            alt.Close();
            Klick(f, "anrufmonitorLadenToolStripMenuItem");
            fTelefon_Funkdisplay neuTf = Application.OpenForms.OfType<fTelefon_Funkdisplay>().Single();
            Assert.NotSame(alt, neuTf);
            // The main form must hold the new display in its field, not the closed one.
            Assert.Same(neuTf, Feld<fTelefon_Funkdisplay>(f, "anrufemonitor"));
            Klick(f, "einsatzdatenErfassenToolStripMenuItem");
            // Ctrl is pressed and released through the form's own handlers, since Taste does not
            // change the real keyboard state.
            Taste(f, "Hauptbild_KeyDown", Keys.ControlKey);
            Taste(f, "Hauptbild_KeyDown", Keys.E);
            Taste(f, "Hauptbild_KeyUp", Keys.ControlKey);
            // The menu item and Ctrl+E each open a data entry form, giving two.
            Assert.Equal(2, Application.OpenForms.OfType<fEinsatzdaten>().Count());

            // Einstellungen aus dem Menü
            bool einstellungen = false;
            // The action records the dialog type and closes it so the click returns.
            dialog = d => { einstellungen = d is Einstellungen; d.Close(); };
            Klick(f, "einstellungenToolStripMenuItem1");
            Assert.True(einstellungen);

            // Abmelden: alles zu, Schicht gespeichert; fortsetzen liest sie wieder
            Klick(f, "abmeldenToolStripMenuItem");
            // Logging out may either dispose or only hide the main form; both are accepted.
            Assert.True(f.IsDisposed || !f.Visible);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), x => x is fTelefon_Funkdisplay || x is FMSScreen || x is Fahrzeugdaten);

            // A new main form reads the shift saved at logout, so both the station change and
            // status 6 must still be there.
            fHauptbild weiter = Starten();
            cSpiel w = Feld<cSpiel>(weiter, "gcspiel");
            Assert.Equal("Wache Süd", w.Fahrzeuge[1].Standort_wache);
            Assert.Equal(6, w.Fahrzeuge[1].Fz_status);
            weiter.Close();
        }

        [Fact]
        public void FehlendeSchichtMeldetUndSchliesst_DemoNurOhneFreiflag()
        {
            // Without shift files the start must show an error, hide the form within 3 seconds,
            // and not create a shift file.
            foreach (string d in dateien) File.Delete(Path.Combine(mods, d));
            fHauptbild f = Starten();
            Assert.True(Warten(() => !f.Visible, 3000));
            Assert.Contains("Fehler", meldungen);
            Assert.False(File.Exists(Path.Combine(mods, "akt_mod.ils4")));

            // eine Schichtdatei mit einem Typ, der nicht zum Programm gehört: er wird nicht angelegt
            Schreiben(NeueSchicht());
            // The scenario file is replaced by a serialized object of a test type; the start must
            // fail and Fremd.angelegt must stay false.
            using (FileStream s = File.Create(Path.Combine(mods, "akt_szenario.ils4"))) new BinaryFormatter().Serialize(s, new Fremd());
            fHauptbild fremd = Starten();
            Assert.True(Warten(() => !fremd.Visible, 3000));
            Assert.False(Fremd.angelegt);

            Schreiben(NeueSchicht());
            // With the free flag off, the demo timer must be running; with it on, the form must
            // leave the timer field null.
            GlobaleVariablen.SetFreeFlag(false);
            fHauptbild demo = Starten();
            Assert.True(Feld<System.Windows.Forms.Timer>(demo, "tDemo").Enabled);
            demo.Close();
            GlobaleVariablen.SetFreeFlag(true);
            fHauptbild frei = Starten();
            Assert.Null(Feld<System.Windows.Forms.Timer>(frei, "tDemo"));
            frei.Close();
        }

        [Fact]
        public void OnlinesupportStartetDenSupportStandInUndDieSchichtLaeuftWeiter()
        {
            // im Test ist Application.StartupPath der Ordner des Testhosts: dort liegt der Support-Ordner für diesen Test
            string ordner = Path.Combine(Application.StartupPath, "support");
            // Records whether the folder already existed, so the finally block removes only a
            // folder this test created.
            bool da = Directory.Exists(ordner);
            string programm = Path.Combine(ordner, "NV_Support_Participant.exe");
            Directory.CreateDirectory(ordner);
            // The copy in the test output folder is copied into the support folder, overwriting an
            // older copy.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NV_Support_Participant.exe"), programm, true);
            try
            {
                Schreiben(NeueSchicht());
                fHauptbild f = Starten();
                Klick(f, "onlinesupportStartenToolStripMenuItem");
                // Kindprozesse.Beenden must return a non-empty result for the started program, and
                // the main form must stay open.
                Assert.NotEmpty(Kindprozesse.Beenden(programm));
                Assert.True(f.Visible);
                f.Close();
            }
            finally
            {
                // Runs even when an assertion fails, so the copied program is removed.
                File.Delete(programm);
                if (!da) Directory.Delete(ordner);
            }
        }

        [Fact]
        public void PlanungsansichtenNachSonderrechtenFeuerwehrUndTermin()
        {
            // in der Planung: KTP 102 (Termin in 5 min), Notfall 103, Brand 105 (Feuerwehr)
            cSpiel neu = NeueSchicht();
            neu.Einsaetze.Add(Einsatz(3, 103, true, "Sturz", DateTime.Now));
            cEinsatzMain brand = Einsatz(5, 105, true, "Brand Wohnung", DateTime.Now);
            // Only job 105 is a fire brigade job. Jobs 103 and 105 have special rights, and only
            // 102 has a term in the future.
            brand.FW_Einsatz = true;
            neu.Einsaetze.Add(brand);
            Schreiben(neu);
            fHauptbild f = Starten();
            Angehalten(f);
            // Each call clicks a view filter in the menu and then reads the IDs of the planning
            // grid.
            Func<string, IEnumerable<object>> ansicht = item =>
            {
                Klick(f, item);
                return Feld<DataGridView>(f, "dgv_Planung").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["cVID"].Value);
            };
            Assert.Equal(new object[] { "102" }, ansicht("nurKTPToolStripMenuItem"));
            Assert.Equal(new object[] { "103", "105" }, ansicht("nurNotfälleToolStripMenuItem"));
            Assert.Equal(new object[] { "105" }, ansicht("nurFeuerwehrToolStripMenuItem"));
            Assert.Equal(new object[] { "102" }, ansicht("nurTerminierteToolStripMenuItem"));
            // The full view is expected to list the emergency jobs 103 and 105 before the KTP job
            // 102.
            Assert.Equal(new object[] { "103", "105", "102" }, ansicht("alleEinsätzeToolStripMenuItem"));
            f.Close();
        }

        [Fact]
        public void AnsichtenOhneDoppelteZeilen_ErledigterSprechwunschUeberschreibtNichts_StatusProtokollNenntFahrzeug()
        {
            cSpiel neu = NeueSchicht();
            cEinsatzMain fertig = Einsatz(4, 104, true, "RD 1", DateTime.Now);
            fertig.Beendet = true;
            // Both the main and the sub-incident are marked finished, so job 104 must appear only
            // in the "finished" view.
            fertig.Einsaetze[0].Beendet = true;
            neu.Einsaetze.Add(fertig);
            Schreiben(neu);
            fHauptbild f = Starten();
            cSpiel s = Feld<cSpiel>(f, "gcspiel");
            Angehalten(f);
            DataGridView laufend = Feld<DataGridView>(f, "dgv_Laufend");

            Klick(f, "cm_LaufSortNotfall");
            // The emergency view must show the single running job once, without duplicate rows.
            Assert.Equal(1, laufend.Rows.Count);
            Klick(f, "cm_LaufSortBeendet");
            Assert.Equal("104", laufend.Rows.Cast<DataGridViewRow>().Single().Cells["cLID"].Value);

            // neueste zuerst: 4, erledigte 5, dann 3 — jede in ihrer eigenen Zelle
            s.Status.Clear();
            s.Insert_Statuseintrag(3, "", "Kanal 410", "RK Nord 83-1", true);
            s.Insert_Statuseintrag(5, "", "Kanal 410", "RK Nord 83-2", true);
            // Marks one of the two entries already inserted as done. The assertion below expects
            // that entry to stay in row 1 rather than move to the speak-request row.
            s.Status[1].Erledigt = true;
            s.Insert_Statuseintrag(4, "", "Kanal 410", "FL Nord 40-1", true);
            Pumpen(1200);
            // Row 1 must show the three entries newest first, one per cell.
            Assert.Equal(new[] { "FL Nord 40-1 - 4", "RK Nord 83-2 - 5", "RK Nord 83-1 - 3" }, new[] { Zelle(f, 1, 0), Zelle(f, 1, 1), Zelle(f, 1, 2) });

            // Status aus dem Funkdisplay für ein anderes Fahrzeug als das gewählte
            ZeileWaehlen(f, "dgv_Laufend", 0);
            // Row 0, vehicle 0, is selected, but the call passes index 2, so the history must name
            // vehicle 2 and not the selected one.
            f.Status_aendern(2, "6", 6);
            Assert.Equal("FL Nord 40-1: FL Nord 40-1 - Manueller Status LST - 6", Verlauf(s).Last());
            f.Close();
        }
    }
}
