/*
 * Drives the incident window fEinsatzdaten and the vehicle search fFahrzeugsuchen through their
 * private controls and handlers, reached by reflection, against an in-memory game state built in
 * the constructor. The constructor resets the global parameters and overrides five switches. It
 * fills a cSpiel with one place, one keyword, two dispatch rules and two fire engines, then shows
 * the window. Dispose closes the window and resets the parameters again. Each test types into text
 * boxes, fires handlers through Rufe, answers modal dialogs through MitDialog from a timer, and
 * asserts on sp, the alarm grid or the log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ILS_Sim_V4.Tests
{
    // Einsatzfenster fEinsatzdaten und Fahrzeugsuche fFahrzeugsuchen, bedient über ihre eigenen Handler
    [Collection("Einstellungen")]
    public class EinsatzdatenTests : IDisposable
    {
        /// <summary>
        /// Instance members of any visibility, so GetField and GetMethod also find the window's
        /// private controls and event handlers.
        /// </summary>
        private const BindingFlags Alle = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        /// <summary>
        /// Game state passed by reference to every window; tests add vehicles and rules to it
        /// directly and read saved incidents back from it.
        /// </summary>
        private cSpiel sp;
        private cSzenario_neu sz = new cSzenario_neu();
        private fEinsatzdaten f;
        /// <summary>
        /// Set only by the RefreshEinsatz subscription below, so the first test can check that
        /// saving raised the event.
        /// </summary>
        private bool refresh;

        public EinsatzdatenTests()
        {
            // Reset first so each test starts from the same globals before the switches below are
            // overwritten.
            GlobaleVariablen.FillParameter();
            // These are private static fields, so they stay changed until Dispose resets them;
            // classes in one xunit collection run one after another, which keeps other tests from
            // seeing these values mid-run.
            foreach (string feld in new[] { "PolizeiAutoVerstaendigen", "DispovorschlagAus", "auflegenBeiAlarmieren", "NEFstattRTH" })
                Einstellung(feld, false);
            Einstellung("keineAlarmfehler", true);
            sz.Szenario = new List<cSzenariotag_neu>();
            sp = new cSpiel();
            sp.Leitstelle.Name = "ILS Test";
            sp.Leitstelle.Leitstellenart = "ILS";
            // The place lists FW Musterstadt as Wache1 and FW Nachbarort as Wache2; the search and
            // dispatch tests rely on exactly these two stations and on the county "LK".
            sp.Orte.Add(Neu<cOrte>(o => { o.Name = "Musterstadt"; o.Strasse = "Hauptstraße"; o.Landkreis = "LK"; o.Objekttyp = "Wohnhaus"; o.Gemeinde = "Mustergemeinde"; o.Wache1 = "FW Musterstadt"; o.Wache2 = "FW Nachbarort"; o.LAT = 48.1; o.LON = 11.5; }));
            sp.Stichworte.Add(Neu<cStichworte>(s => { s.Schlagwort = "B1"; s.SW_Brand = "B1"; s.Module = "SUCH, WARN"; }));
            // Rule B1 asks for one LF, rule RD2 for two NEF and two KTW; the Erfassen helper uses
            // B1.
            sp.AAO.Add(Neu<cAAO>(a => { a.Stichwort = "B1"; a.LF = 1; }));
            sp.AAO.Add(Neu<cAAO>(a => { a.Stichwort = "RD2"; a.NEF = 2; a.KTW = 2; }));
            // Insertion order matters: sp.Fahrzeuge[0] is the Nachbarort engine and
            // sp.Fahrzeuge[1] the Musterstadt engine, and later tests index them that way.
            Fz("Florian Nachbarort 1", "LF", "FW Nachbarort");
            Fz("Florian Musterstadt 1", "LF", "FW Musterstadt");
            // Both trailing arguments are null here; the clinic test builds its own window with a
            // phone display in the third slot.
            f = new fEinsatzdaten(ref sp, ref sz, null, null);
            f.RefreshEinsatz += (s, e) => refresh = true;
            // Shown modelessly, so the window itself is never the modal form that MitDialog
            // answers.
            f.Show();
        }

        public void Dispose()
        {
            // Tests may replace f with a new window, so this disposes whichever instance is
            // current.
            f.Dispose();
            GlobaleVariablen.FillParameter();
        }

        // wie ein Haken im Einstellungen-Fenster
        private static void Einstellung(string feld, bool wert)
        {
            // GetField returns null for an unknown name, so a misspelt switch throws here and
            // fails the constructor of every test.
            typeof(GlobaleVariablen).GetField(feld, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, wert);
        }

        // Objekt mit leeren statt null-Strings, wie es der Editor speichert
        private static T Neu<T>(Action<T> setzen) where T : new()
        {
            T o = new T();
            // Every writable string property is set to "" first, and the caller's setter runs
            // afterwards, so its values win and everything it leaves out is empty rather than
            // null.
            foreach (PropertyInfo p in typeof(T).GetProperties().Where(p => p.PropertyType == typeof(string) && p.CanWrite))
                p.SetValue(o, "");
            setzen(o);
            return o;
        }

        /// <summary>
        /// Builds a free, idle vehicle and appends it to sp.Fahrzeuge; it returns the object so
        /// callers can bind it to an incident or change its organisation after it is already
        /// listed.
        /// </summary>
        private cFahrzeug Fz(string name, string typ, string wache)
        {
            cFahrzeug fz = Neu<cFahrzeug>(z => { z.Name = name; z.FZTyp = typ; z.Standort_wache = wache; z.Standort_akt = wache; z.Leitstelle = "ILS Test"; z.Landkreis = "LK";
                // Organisation is 1 only for type "LF" and 2 for every other type, so a DL, RW or
                // WRW that should count as 1 must be overridden by the caller; the -1 ids mark no
                // incident.
                z.Organisation = (byte)(typ == "LF" ? 1 : 2); z.Fz_status = 2; z.Lst_status = "2"; z.Einsatzid = -1; z.Einsatznummer = -1; z.Zielort_Index = -1; z.NA_FZIndex = -1;
                z.Ist_fahrzeug = true; z.Hat_fms = true; z.DME = true; z.Ab_wache = true; });
            sp.Fahrzeuge.Add(fz);
            return fz;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the field holds another control type than T.
        /// </summary>
        private T C<T>(string name) { return (T)typeof(fEinsatzdaten).GetField(name, Alle).GetValue(f); }
        private object Wert(string name) { return typeof(fEinsatzdaten).GetField(name, Alle).GetValue(f); }
        private object Rufe(string methode, params object[] a)
        {
            // With no arguments it passes (f, null) as sender and event args, which fits the click
            // handlers; key and drag handlers get their full argument list from the caller.
            return typeof(fEinsatzdaten).GetMethod(methode, Alle).Invoke(f, a.Length == 0 ? new object[] { f, null } : a);
        }

        // Bedient den nächsten modalen Dialog (Suche, Fahrzeugsuche, MessageBox), während ausloesen läuft
        private static void MitDialog(Func<Form, bool> bedienen, Action ausloesen)
        {
            // A Forms timer ticks from the message loop, and ShowDialog inside ausloesen pumps
            // that loop, so the ticks run while the handler is blocked in its dialog.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // The list is copied before the loop so forms that close while being answered
                // don't disturb the enumeration; if bedienen returns false for every form, the
                // timer keeps ticking until finally stops it.
                foreach (Form d in Application.OpenForms.Cast<Form>().ToList())
                    if (d.Modal && d.Visible && bedienen(d)) { t.Stop(); return; }
            };
            t.Start();
            // If no dialog ever opens, ausloesen simply returns and the timer is stopped and
            // disposed unused.
            try { ausloesen(); } finally { t.Stop(); t.Dispose(); }
        }

        /// <summary>
        /// Setting DialogResult on a modal form ends its ShowDialog with that value; returning true
        /// lets the predicates chain it with &amp;&amp;.
        /// </summary>
        private static bool Antwort(Form d, DialogResult r) { d.DialogResult = r; return true; }

        private List<string> Grid()
        {
            // Rows whose vehicle cell is empty are skipped; the rest keep their grid order, which
            // several assertions compare exactly.
            return C<DataGridView>("dgv_Alarm").Rows.Cast<DataGridViewRow>().Where(r => r.Cells["cEDFahrzeug"].Value != null)
                .Select(r => r.Cells["cEDFahrzeug"].Value.ToString()).ToList();
        }

        /// <summary>
        /// Fills the minimal incident: the place and street match the single cOrte entry and the
        /// keyword matches rule B1.
        /// </summary>
        private void Erfassen()
        {
            C<TextBox>("tb_Name").Text = "Max Mustermann";
            C<TextBox>("tb_Melder").Text = "Ehemann";
            C<TextBox>("tb_OrtEinsatzort").Text = "Musterstadt";
            C<TextBox>("tb_OrtStrasse").Text = "Hauptstraße";
            C<TextBox>("tb_OrtHausnummer").Text = "1";
            C<TextBox>("tb_Stichwort").Text = "B1";
            C<TextBox>("tb_SchlagwortBrand").Text = "B1";
        }

        [Fact]
        public void NeuerEinsatzAusAnrufWirdGespeichert()
        {
            // wie "Neuer Einsatz" im Telefondisplay: Szenario und Telefonnummer nach Show
            C<Label>("lblSzenario").Text = "-1";
            // Set after Show, as in a call taken from the phone display, so the values survive the
            // window's load.
            C<TextBox>("tb_Telefonnummer").Text = "0123 4567";
            // Ort über die Suche (Enter), Stichwort über die Suche: die Module des Stichworts werden angehakt
            C<TextBox>("tb_OrtEinsatzort").Text = "Muster";
            // Enter in the location field opens fSuchen with the partial text "Muster"; confirming
            // it fills street and county from the matching cOrte entry.
            MitDialog(d => d is fSuchen && Antwort(d, DialogResult.OK), () => Rufe("tb_OrtEinsatzort_KeyDown", f, new KeyEventArgs(Keys.Return)));
            Assert.Equal("Hauptstraße", C<TextBox>("tb_OrtStrasse").Text);
            Assert.Equal("LK", C<TextBox>("tb_OrtLandkreis").Text);
            C<TextBox>("tb_Stichwort").Text = "B1";
            MitDialog(d => d is fSuchen && Antwort(d, DialogResult.OK), () => Rufe("tb_Stichwort_KeyDown", f, new KeyEventArgs(Keys.Return)));
            Assert.Equal("B1", C<TextBox>("tb_SchlagwortBrand").Text);
            // The keyword's module string "SUCH, WARN" is split and both modules are ticked in
            // that order.
            Assert.Equal(new[] { "SUCH", "WARN" }, C<CheckedListBox>("clb_Module").CheckedItems.Cast<string>());
            C<TextBox>("tb_OrtHausnummer").Text = "1";
            C<TextBox>("tb_Melder").Text = "Ehemann";

            // F2 goes through the form's key handler, the same save path as the button.
            Rufe("Einsatzdaten_KeyDown", f, new KeyEventArgs(Keys.F2));

            cEinsatzMain em = Assert.Single(sp.Einsaetze);
            Assert.Equal("Musterstadt", em.Einsatzort);
            Assert.Equal("0123 4567", em.Telefonnummer);
            // The stored module list puts a comma before each ticked module, so two modules give
            // ",SUCH,WARN" rather than the comma-space form of cStichworte.
            Assert.Equal(",SUCH,WARN", em.Module);
            Assert.Equal(-1, em.Szenarionummer);
            Assert.StartsWith("GIE#", em.Statusablauf_FW);
            // The window shows the number of the first sub-incident after saving.
            Assert.Equal(em.Einsaetze[0].Einsatznummer.ToString(), C<TextBox>("tb_Einsatznummer").Text);
            Assert.Contains(sp.Verlauf.Verlauf, v => v.meldung == "Auftrag angelegt" && v.einsatzid == em.Einsatzid);
            Assert.True(refresh);
            Assert.True(C<Button>("btn_Alarm").Enabled);
        }

        [Fact]
        public void LeerePflichtfelderWerdenMarkiertUndNachgefragt()
        {
            // "Nein" auf die Frage: nichts gespeichert, Pflichtfelder rot
            MitDialog(d => !(d is fEinsatzdaten) && Antwort(d, DialogResult.No), () => Rufe("btn_Speichern_Click"));
            // With "No" the save stops before anything reaches sp.Einsaetze, and the empty
            // mandatory fields keep their red marking.
            Assert.Empty(sp.Einsaetze);
            Assert.Equal(System.Drawing.Color.Red, C<TextBox>("tb_OrtEinsatzort").BackColor);
            Assert.Equal(System.Drawing.Color.Red, C<TextBox>("tb_Stichwort").BackColor);
            // "Ja": trotzdem gespeichert
            MitDialog(d => !(d is fEinsatzdaten) && Antwort(d, DialogResult.Yes), () => Rufe("btn_Speichern_Click"));
            // The same empty form saved with "Yes" gives exactly one incident, so the earlier "No"
            // left nothing behind.
            Assert.Single(sp.Einsaetze);
        }

        [Fact]
        public void DispoVorschlagNimmtDieNaechsteWache()
        {
            Erfassen();
            Rufe("Einsatzdaten_KeyDown", f, new KeyEventArgs(Keys.F3));
            // Rule B1 asks for one LF; of the two free engines, only the one from Wache1 is
            // proposed even though the Nachbarort engine was added first.
            Assert.Equal(new[] { "Florian Musterstadt 1" }, Grid());
        }

        [Fact]
        public void DispoVorschlagZiehtVorhandeneKtwUndNefNurEinmalAb()
        {
            // je ein NEF und KTW schon am Einsatz, die AAO will je zwei: je eines fehlt noch
            Erfassen();
            // Switches the saved incident to rule RD2, two NEF and two KTW.
            C<TextBox>("tb_SchlagwortBrand").Text = "RD2";
            Rufe("btn_Speichern_Click");
            int id = sp.Einsaetze[0].Einsatzid;
            // Bound after saving, so the incident already holds one NEF and one KTW when the
            // proposal runs.
            Fz("NEF 1", "NEF", "FW Musterstadt").Einsatzid = id;
            Fz("KTW 1", "KTW", "FW Musterstadt").Einsatzid = id;
            Fz("NEF 2", "NEF", "FW Musterstadt");
            Fz("KTW 2", "KTW", "FW Musterstadt");
            Rufe("btn_Dispovorschlag_Click");
            // Trace: need 2 − 1 present = 1 of each, so exactly one free NEF and one free KTW join
            // the bound pair; subtracting the bound ones twice would give 0 and leave NEF 2 and
            // KTW 2 out.
            Assert.Equal(new[] { "NEF 1", "KTW 1", "NEF 2", "KTW 2" }, Grid());
        }

        [Fact]
        public void DispoVorschlagNimmtDlUndRwNurVomEigenenTyp()
        {
            // Rule B2 asks for two LF, one DL and one RW.
            sp.AAO.Add(Neu<cAAO>(a => { a.Stichwort = "B2"; a.LF = 2; a.DL = 1; a.RW = 1; }));
            // Organisation 1 overrides the default of 2 that Fz gives every non-LF type.
            Fz("Florian Musterstadt 30-1", "DL", "FW Musterstadt").Organisation = 1;
            // ein Wasserrettungswagen ist kein RW: weder der am Einsatz noch der freie zählt dafür
            Fz("Florian Musterstadt 59-1", "WRW", "FW Musterstadt").Organisation = 1;
            Fz("Florian Musterstadt 52-1", "RW", "FW Musterstadt").Organisation = 1;
            Erfassen();
            C<TextBox>("tb_SchlagwortBrand").Text = "B2";
            Rufe("btn_Speichern_Click");
            // A WRW bound to the incident after saving; if it counted as the RW, the free RW 52-1
            // would not be proposed.
            Fz("Florian Musterstadt 59-2", "WRW", "FW Musterstadt").Einsatzid = sp.Einsaetze[0].Einsatzid;
            Rufe("btn_Dispovorschlag_Click");
            Assert.Contains("Florian Musterstadt 30-1", Grid());
            Assert.Contains("Florian Musterstadt 52-1", Grid());
            Assert.DoesNotContain("Florian Musterstadt 59-1", Grid());
        }

        [Fact]
        public void FahrzeugeVonHandSucheUndDragDrop()
        {
            Assert.Contains("Polizei", C<ComboBox>("cb_Vorplanung").Items.Cast<string>());
            C<ComboBox>("cb_Vorplanung").Text = "Polizei";
            // F9 adds the chosen entry from cb_Vorplanung; it appears in the grid as
            // "Polizei-TEL".
            Rufe("Einsatzdaten_KeyDown", f, new KeyEventArgs(Keys.F9));
            Fz("Florian Fremd 1", "LF", "FW Fremd");
            // Already bound to incident 5, so the search leaves this engine out.
            Fz("Florian Nachbarort 2", "LF", "FW Nachbarort").Einsatzid = 5;
            // Fahrzeugsuche (F7), vorbelegt mit den Wachen des Einsatzortes: alle gelisteten übernehmen
            Erfassen();
            MitDialog(d =>
            {
                if (!(d is fFahrzeugsuchen)) return false;
                DataGridView g = (DataGridView)typeof(fFahrzeugsuchen).GetField("dgv_Fahrzeuge", Alle).GetValue(d);
                g.SelectAll();
                // All listed rows are selected and bOk_Click is called directly, which hands them
                // to the incident window.
                typeof(fFahrzeugsuchen).GetMethod("bOk_Click", Alle).Invoke(d, new object[] { d, null });
                return true;
            }, () => Rufe("Einsatzdaten_KeyDown", f, new KeyEventArgs(Keys.F7)));
            // Drag & Drop eines Fahrzeugnamens auf die Alarmliste
            DataObject daten = new DataObject(DataFormats.Text, "Florian Fremd 1");
            // Dropping plain text adds the vehicle of that name, here one whose station is not one
            // of the place's stations.
            Rufe("dgv_Alarm_DragDrop", f, new DragEventArgs(daten, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            // Order: the Polizei entry, then the search results in vehicle-list order, then the
            // dropped engine.
            Assert.Equal(new[] { "Polizei-TEL", "Florian Nachbarort 1", "Florian Musterstadt 1", "Florian Fremd 1" }, Grid());
        }

        [Fact]
        public void FahrzeugsucheFiltertFreieFahrzeugeNachOrtLeitstelleUndLandkreis()
        {
            Fz("Florian Fremd 1", "LF", "FW Fremd");
            Fz("Florian Musterstadt 2", "LF", "FW Musterstadt").Einsatzid = 3;
            Fz("Nachbar-LF", "LF", "FW Musterstadt").Leitstelle = "Andere";
            Fz("Kreis-LF", "LF", "FW Musterstadt").Landkreis = "LK2";
            // The last argument 0 selects the one cOrte entry, which presets its two stations; -1
            // below means no place.
            fFahrzeugsuchen fs = new fFahrzeugsuchen(ref sp, ref sz, 0);
            fs.Show();
            Func<IEnumerable<object>> liste = () => ((DataGridView)typeof(fFahrzeugsuchen).GetField("dgv_Fahrzeuge", Alle).GetValue(fs)).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value);
            // Excluded: the FW Fremd engine (other station), the engine bound to incident 3, the
            // one of another control centre and the one of county LK2.
            Assert.Equal(new object[] { "Florian Nachbarort 1", "Florian Musterstadt 1" }, liste());
            // Wache 2 abhaken, Typfilter
            ((CheckedListBox)typeof(fFahrzeugsuchen).GetField("clb_Wachen", Alle).GetValue(fs)).SetItemChecked(1, false);
            Assert.Equal(new object[] { "Florian Musterstadt 1" }, liste());
            ((TextBox)typeof(fFahrzeugsuchen).GetField("tb_Typ", Alle).GetValue(fs)).Text = "RTW";
            // Every remaining vehicle is an LF, so the type filter "RTW" leaves an empty list.
            Assert.Empty(liste());
            fs.Dispose();
            // ohne bekannten Ort: keine Wachenvorgabe
            fs = new fFahrzeugsuchen(ref sp, ref sz, -1);
            fs.Show();
            // Without a place there is no station or county preset, so the FW Fremd and LK2
            // engines return, while the bound engine and the one of another control centre stay
            // out.
            Assert.Equal(new object[] { "Florian Nachbarort 1", "Florian Musterstadt 1", "Florian Fremd 1", "Kreis-LF" }, liste());
            fs.Dispose();
        }

        [Fact]
        public void AlarmBindetFahrzeugeUndNachalarmProtokolliert()
        {
            Erfassen();
            Rufe("btn_Speichern_Click");
            Rufe("btn_Dispovorschlag_Click");
            // F4 alarms the proposed engine.
            Rufe("Einsatzdaten_KeyDown", f, new KeyEventArgs(Keys.F4));
            // Index 1 is Florian Musterstadt 1, the engine the B1 proposal picks.
            cFahrzeug fz = sp.Fahrzeuge[1];
            cEinsatzMain em = sp.Einsaetze[0];
            Assert.Equal(em.Einsatzid, fz.Einsatzid);
            Assert.Equal(em.Einsaetze[0].Einsatznummer, fz.Einsatznummer);
            Assert.Equal("2C", fz.Lst_status);
            Assert.StartsWith("AL#", fz.Statusablauf);
            Assert.Contains(sp.Alarm.Alarmliste, a => a.fmecode == "DME" && a.fahrzeug == fz.Name);
            // The only alarmed vehicle is marked Masterfahrzeug.
            Assert.True(fz.Masterfahrzeug);
            // F6 after the alarm writes a Nachalarmierung entry for the vehicle and a matching row
            // in the window's log grid.
            Rufe("Einsatzdaten_KeyDown", f, new KeyEventArgs(Keys.F6));
            Assert.Contains(sp.Verlauf.Verlauf, v => v.meldung == "Nachalarmierung" && v.fahrzeugname == fz.Name);
            Assert.Contains(C<DataGridView>("dgv_Verlauf").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[1].Value == fz.Name + " - Zum Einsatz zugefügt");
        }

        [Fact]
        public void AbschlussEntbindetAlleFahrzeugeMitIhrenUnternummern()
        {
            // LF (Feuerwehr), RTW und NEF (Rettungsdienst) alarmiert: jedes Fahrzeug bekommt eine eigene Unternummer
            Fz("RTW 1", "RTW", "FW Musterstadt");
            Fz("NEF 1", "NEF", "FW Musterstadt");
            Erfassen();
            Rufe("btn_Speichern_Click");
            Rufe("btn_Dispovorschlag_Click");
            C<ComboBox>("cb_Vorplanung").Text = "RTW 1";
            // The adds need no proposal rule for RTW or NEF: cb_Vorplanung plus btn_FZzufuegen
            // puts any listed vehicle in the grid.
            Rufe("btn_FZzufuegen_Click");
            C<ComboBox>("cb_Vorplanung").Text = "NEF 1";
            Rufe("btn_FZzufuegen_Click");
            Rufe("Einsatzdaten_KeyDown", f, new KeyEventArgs(Keys.F4));
            List<cFahrzeug> gebunden = sp.Fahrzeuge.FindAll(z => z.Einsatzid == sp.Einsaetze[0].Einsatzid);
            // The LF, RTW and NEF are bound with three different sub numbers.
            Assert.Equal(3, gebunden.Select(z => z.Einsatznummer).Distinct().Count());

            // "Ja" auf "Einsatz für alle Fahrzeuge (Bereich Rettungsdienst) beenden?": das NEF wird nicht noch einmal entbunden
            MitDialog(d => !(d is fEinsatzdaten) && Antwort(d, DialogResult.Yes) && false, () => Rufe("Einsatzdaten_KeyDown", f, new KeyEventArgs(Keys.F12)));
            // Every bound vehicle gets "BE#" in its Statusablauf.
            Assert.All(gebunden, z => Assert.Contains("BE#", z.Statusablauf));
            // Single fails on a duplicate, so each vehicle's end message must be logged exactly
            // once.
            Assert.All(gebunden, z => Assert.Single(sp.Verlauf.Verlauf, v => v.meldung == z.Name + " - Telegramm LST->FZ, Einsatz beendet"));
        }

        [Fact]
        public void KlinikvoranmeldungUndFunkalarmGehenAnsTelefondisplay()
        {
            cFahrzeug rtw = Fz("RTW 1", "RTW", "FW Musterstadt");
            // Vehicle status 1 and control-centre status "1", unlike the default 2 from Fz.
            rtw.Fz_status = 1;
            rtw.Lst_status = "1";
            cSpiel s = sp;
            fTelefon_Funkdisplay tf = new fTelefon_Funkdisplay(ref s, ref sz, null);
            // The window is rebuilt with the phone display tf so it can pass the clinic notice and
            // radio calls on to it.
            f.Dispose();
            f = new fEinsatzdaten(ref sp, ref sz, tf, null);
            f.Show();
            Erfassen();
            Rufe("btn_Speichern_Click");
            C<TextBox>("tb_Diagnose").Text = "Schenkelhalsfraktur";
            Rufe("btKHAnmelden_Click");
            // The diagnosis text reaches the display's private field unchanged.
            Assert.Equal("Schenkelhalsfraktur", typeof(fTelefon_Funkdisplay).GetField("text_anmeldungkhs", Alle).GetValue(tf));

            // Fahrzeug in Status 1 wird über Funk alarmiert: das Telefondisplay spricht es an
            C<ComboBox>("cb_Vorplanung").Text = "RTW 1";
            Rufe("btn_FZzufuegen_Click");
            Rufe("btn_Alarm_Click");
            Assert.Equal(sp.Einsaetze[0].Einsatzid, rtw.Einsatzid);
            // The control-centre status starts with the vehicle's own status digit here, "1C",
            // against "2C" for the engine alarmed in status 2.
            Assert.Equal("1C", rtw.Lst_status);
            List<string> text = (List<string>)typeof(fTelefon_Funkdisplay).GetField("text", Alle).GetValue(tf);
            // The test pumps no messages while waiting, so the loop checks up to 50 times at 100
            // ms, about 5 s, before asserting.
            for (int i = 0; i < 50 && !text.Contains("RTW 1"); i++) System.Threading.Thread.Sleep(100);
            Assert.Contains("RTW 1", text);
            tf.Dispose();
        }

        [Fact]
        public void ZumEinsatzOhneAlarmGibtEineUnternummer()
        {
            Erfassen();
            Rufe("btn_Speichern_Click");
            int nr = sp.Einsaetze[0].Einsaetze[0].Einsatznummer;
            C<ComboBox>("cb_Vorplanung").Text = "Florian Nachbarort 1";
            Rufe("btn_FZzufuegen_Click");
            // Binds the engine without alarming it.
            Rufe("btZumEinsatz_Click");
            cFahrzeug fz = sp.Fahrzeuge[0];
            Assert.Equal(sp.Einsaetze[0].Einsatzid, fz.Einsatzid);
            // The vehicle gets its own sub number, different from the main one and listed in the
            // incident's Einsaetze.
            Assert.NotEqual(nr, fz.Einsatznummer);
            Assert.Contains(sp.Einsaetze[0].Einsaetze, e => e.Einsatznummer == fz.Einsatznummer);
            // Without an alarm the control-centre status stays "2".
            Assert.Equal("2", fz.Lst_status);
        }

        [Fact]
        public void BestehenderEinsatzLadenKopierenRueckfahrtAbschliessenLoeschen()
        {
            Erfassen();
            // The target place is set so the return trip below can swap it with the incident
            // place.
            C<TextBox>("tb_ZielOrt").Text = "Klinikum";
            C<TextBox>("tb_ZielStrasse").Text = "Klinikstraße";
            Rufe("btn_Speichern_Click");
            int nr = sp.Einsaetze[0].Einsaetze[0].Einsatznummer;
            // Bound by hand, so loading the incident later shows this engine in the grid.
            sp.Fahrzeuge[1].Einsatzid = sp.Einsaetze[0].Einsatzid;
            sp.Fahrzeuge[1].Einsatznummer = nr;
            f.Dispose();

            // Doppelklick im Hauptfenster: neues Fenster, Einsatz_laden
            f = new fEinsatzdaten(ref sp, ref sz, null, null);
            f.Show();
            // Action 0 loads the incident for editing, with its fields, vehicles and log.
            f.Einsatz_laden(nr, 0);
            Assert.Equal("Hauptstraße", C<TextBox>("tb_OrtStrasse").Text);
            Assert.Equal(new[] { "Florian Musterstadt 1" }, Grid());
            Assert.Contains(C<DataGridView>("dgv_Verlauf").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[1].Value == "Auftrag angelegt");
            // Rückmeldung
            C<TextBox>("tb_Rueckmeldung").Text = "Lage unklar";
            Rufe("btSaveRueckmeldung_Click");
            Assert.Contains(sp.Verlauf.Verlauf, v => v.meldung == "RM: Lage unklar" && v.einsatznummer == nr);
            // geänderte Felder zurückgeschrieben
            C<TextBox>("tb_Bemerkung").Text = "2. OG";
            // Saving a loaded incident writes into the existing one instead of adding a second.
            Rufe("btn_Speichern_Click");
            Assert.Equal("2. OG", sp.Einsaetze[0].Memo);
            Assert.Single(sp.Einsaetze);

            // Kopie und Rückfahrt (F10) werden neue Einsätze; die Rückfahrt tauscht Einsatz- und Zielort
            MitDialog(d => d is fSuchen && Antwort(d, DialogResult.OK), () => Rufe("btn_Kopieren_Click"));
            Assert.Equal(2, sp.Einsaetze.Count);
            Assert.Equal("Musterstadt", sp.Einsaetze[1].Einsatzort);
            // (ohne Hausnummer am neuen Einsatzort fragt das Speichern nach)
            MitDialog(d => !(d is fEinsatzdaten) && Antwort(d, DialogResult.Yes), () => Rufe("Einsatzdaten_KeyDown", f, new KeyEventArgs(Keys.F10)));
            Assert.Equal(3, sp.Einsaetze.Count);
            // The return trip's place is the old target "Klinikum" and its target is the old
            // place.
            Assert.Equal("Klinikum", sp.Einsaetze[2].Einsatzort);
            Assert.Equal("Musterstadt", sp.Einsaetze[2].Einsaetze[0].Zielort);

            // Abschluss (F12): ohne Fahrzeug ist der Einsatz sofort beendet, ein gebundenes Fahrzeug fährt heim
            // (danach schließt das Fenster; "Auftrag abschließen" im Hauptfenster lädt mit Aktion 4 in ein neues)
            Rufe("Einsatzdaten_KeyDown", f, new KeyEventArgs(Keys.F12));
            // F12 acts on the incident now in the window, the return trip, which has no vehicle.
            Assert.True(sp.Einsaetze[2].Beendet);
            // Lets the pending close run before checking the window state.
            Application.DoEvents();
            Assert.True(f.IsDisposed || !f.Visible);
            f = new fEinsatzdaten(ref sp, ref sz, null, null);
            f.Show();
            // Action 4 ends the first incident and sends its bound engine home.
            f.Einsatz_laden(nr, 4);
            Assert.Contains("BE#", sp.Fahrzeuge[1].Statusablauf);
            Assert.True(sp.Einsaetze[0].Beendet);
            Application.DoEvents();
            Assert.True(f.IsDisposed || !f.Visible);

            // Löschen nach Rückfrage schließt das Fenster
            f = new fEinsatzdaten(ref sp, ref sz, null, null);
            f.Show();
            f.Einsatz_laden(sp.Einsaetze[1].Einsaetze[0].Einsatznummer, 0);
            // Confirmed with "Yes", deleting leaves the copy ended and inactive.
            MitDialog(d => !(d is fEinsatzdaten) && Antwort(d, DialogResult.Yes), () => Rufe("btn_Loeschen_Click"));
            Assert.True(sp.Einsaetze[1].Beendet);
            Assert.False(sp.Einsaetze[1].Aktiv);
            Assert.True(f.IsDisposed || !f.Visible);
        }

        [Fact]
        public void EreignisseJeFahrzeugGefiltert()
        {
            // Codes, die zum Fahrzeug nicht passen, bekommt es nicht
            Func<string, string, byte, string> ereignis = (codes, typ, org) =>
            {
                object[] a = { codes, typ, org };
                // Takes the codes, the vehicle type and the organisation, and returns the codes
                // that apply to that vehicle.
                return (string)typeof(fEinsatzdaten).GetMethod("Fahrzeugereignis_einzel", Alle).Invoke(f, a);
            };
            // An RTW with organisation 2 keeps both codes, with their semicolons, in input order.
            Assert.Equal("NEF_A;DESINF;", ereignis("NEF_A;DESINF;", "RTW", 2));
            Assert.Equal("", ereignis("NEF_A;DESINF;", "NEF", 2));
            Assert.Equal("", ereignis("TANK;UNF;RTH;", "RTH", 2));
            // For an LF with organisation 1, only "TANK;" of the six codes remains.
            Assert.Equal("TANK;", ereignis("TANK;UNAME;POL_A;FW;NEF_A;DESINF;", "LF", 1));
        }

        [Fact]
        public void GemeindeUndLandkreisSuchenNachIhremFeld()
        {
            string suche = null;
            // Records the filter text fSuchen opened with, then cancels so no field is changed.
            Func<Form, bool> merken = d =>
            {
                if (!(d is fSuchen)) return false;
                suche = ((TextBox)typeof(fSuchen).GetField("tb_Filter", Alle).GetValue(d)).Text;
                return Antwort(d, DialogResult.Cancel);
            };
            C<TextBox>("tb_OrtObjekttyp").Text = "Wohnhaus";
            C<TextBox>("tb_OrtGemeinde").Text = "Mustergemeinde";
            MitDialog(merken, () => Rufe("tb_OrtGemeinde_KeyDown", f, new KeyEventArgs(Keys.Return)));
            // Compared ignoring case, so the search may change the case of the municipality.
            Assert.Equal("Mustergemeinde", suche, ignoreCase: true);
            C<TextBox>("tb_OrtLandkreis").Text = "LK";
            MitDialog(merken, () => Rufe("tb_OrtLandkreis_KeyDown", f, new KeyEventArgs(Keys.Return)));
            // The county search starts with the county field's own text.
            Assert.Equal("LK", suche);
        }
    }
}
