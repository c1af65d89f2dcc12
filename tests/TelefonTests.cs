/*
 * Drives the telephone/radio display fTelefon_Funkdisplay as a visible WinForms window over a
 * small game: two places, three vehicles on two radio channels and one scenario for each call
 * type. The constructor reloads parameters, zeroes the clock offsets and every call rate, builds
 * the game, hands it to a main window through reflection and shows the display. Tests reach
 * private controls, fields and handlers through the reflection helpers. Warten pumps the message
 * loop while timers, the autotelefonist worker and speech threads run, and Antworten answers modal
 * windows that a click opens.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ILS_Sim_V4.Tests
{
    // Telefon-/Funkdisplay: gebaut mit einem kleinen Spiel und Szenario, bedient über seine
    // Knöpfe, Listen und die Methoden, die Hauptbild und Einsatzfenster aufrufen.
    [Collection("Einstellungen")]
    public class TelefonTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance per test, so each test gets its own game, form and sound
        /// object.
        /// </summary>
        private readonly cSpiel sp = new cSpiel();
        private readonly cSzenario_neu sz = new cSzenario_neu();
        /// <summary>
        /// Tests read the Pfad of its private sbp field to see which sound file was played last.
        /// </summary>
        private readonly media ton = new media();
        private readonly fHauptbild hb;
        private readonly fTelefon_Funkdisplay f;

        /// <summary>
        /// SetValue throws if the value's type does not fit the field, so call rates are passed as
        /// ints and flags as bools.
        /// </summary>
        private static void Gv(string feld, object wert)
        {
            typeof(GlobaleVariablen).GetField(feld, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, wert);
        }

        private static object Feld(object o, string name)
        {
            // Public and non-public instance fields are both found. A wrong name returns null and
            // the GetValue call throws.
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        private object Aufruf(string methode, params object[] a)
        {
            // Exceptions thrown by the invoked method arrive wrapped in TargetInvocationException.
            return typeof(fTelefon_Funkdisplay).GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(f, a);
        }

        private T Ctl<T>(string name) where T : System.ComponentModel.Component
        {
            return (T)Feld(f, name);
        }

        /// <summary>
        /// Polls until the condition holds or ms milliseconds pass. DoEvents lets timers and
        /// cross-thread updates run on the test thread meanwhile. The condition is checked once
        /// more at the end, so success right at the deadline still counts. Warten(() =&gt; false,
        /// n) serves as a plain wait that keeps pumping.
        /// </summary>
        private static bool Warten(Func<bool> bis, int ms = 5000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!bis() && sw.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(20); }
            return bis();
        }

        // Gesprochener Dialog: was schon im Anzeigefeld steht und was noch wartet
        private string Dialog()
        {
            // Erst die wartenden Zeilen kopieren (ohne Aufzählung: die Ausgabe entfernt sie nebenher),
            // dann das Anzeigefeld: eine Zeile verlässt die Warteliste erst, wenn sie dort steht.
            string[] wartend = ((List<string>)Feld(f, "text")).ToArray();
            // The shown lines come second but are listed first, so the result keeps the spoken
            // order.
            var zeilen = Ctl<ListView>("lv_Telefonanruf").Items.Cast<ListViewItem>().Select(i => i.Text).ToList();
            // Null slots in the waiting list are skipped.
            zeilen.AddRange(wartend.Where(z => z != null));
            return string.Join("\n", zeilen);
        }

        // Beantwortet das nächste modale Fenster (Dialog oder MessageBox), sobald es offen ist.
        private static void Antworten(Action<Form> aktion)
        {
            // Forms open before the action are remembered, so only a window opened afterwards is
            // answered.
            var offen = Application.OpenForms.Cast<Form>().ToList();
            var t = new System.Windows.Forms.Timer { Interval = 100 };
            // A Forms timer fires on the UI thread only while messages are pumped, which happens
            // when the triggering code shows a modal window. It must therefore be registered
            // before the click that opens the window.
            t.Tick += (s, e) =>
            {
                Form neu = Application.OpenForms.Cast<Form>().FirstOrDefault(x => !offen.Contains(x) && x.Visible);
                if (neu == null) return;
                // Stopped before the action so one window is handled only once.
                t.Stop();
                aktion(neu);
            };
            t.Start();
        }

        /// <summary>
        /// Every text field that the tests leave alone is set to an empty string, so no scenario
        /// carries a null text.
        /// </summary>
        private static cSzenariotag_neu Sz(byte typ, string text)
        {
            return new cSzenariotag_neu
            {
                Einsatztyp = typ, Text = text, Zuhause = true, Tageszeit = 0, Jahreszeit = 15, Wochentag = 255,
                Geschlecht = "M", Autotelefonist_Mod = "", Lagemeldungrd = "", Lagemeldungrdna = "", Lagemeldungfw = ""
            };
        }

        /// <summary>
        /// The Leitstelle matches sp.Leitstelle.Name; vehicles start free (status 2) with empty FME
        /// codes and a fixed station.
        /// </summary>
        private static cFahrzeug Fz(string name, string kanal, string typ, byte org)
        {
            return new cFahrzeug
            {
                Name = name, Funkkanal = kanal, FZTyp = typ, Organisation = org, Leitstelle = "Teststadt", Ist_fahrzeug = true,
                Hat_fms = true, Fz_status = 2, Lst_status = "2", FME1 = "", FME2 = "", FME3 = "", Staerke = "1/2",
                Probealarmgebiet = "", Standort_wache = "Wache"
            };
        }

        public TelefonTests()
        {
            // Relative file paths then resolve against the test output folder, not the folder the
            // runner started in.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            GlobaleVariablen.FillParameter();
            GlobaleVariablen.Minutenoffset = 0; GlobaleVariablen.Stundenoffset = 0; GlobaleVariablen.Tagesoffset = 0;
            GlobaleVariablen.Set_SimulationTime();
            // With the flag off, a new call only opens a message window (see
            // DemoGrenzeGiltNurOhneFreeFlag).
            GlobaleVariablen.SetFreeFlag(true);
            // Every call rate is zero, so the call timer creates nothing unless a test raises a
            // rate.
            foreach (string a in new[] { "Anotfall", "Anotarzt", "AKTP", "Afeuerwehr", "Abma", "AohneEinsatz", "Asondereinsatz", "Asonderereignis", "Aproberuf", "AanforderungLst", "Afax" })
                Gv(a, 0);
            // Double-click acceptance is on because the tests accept calls and speech requests
            // through the CellDoubleClick handlers.
            Gv("Abooster", false); Gv("Afeiertag", false); Gv("Autotelefonist", false); Gv("annahmedoppelklick", true);
            Gv("SoundTelefonEin", true); Gv("SoundTelefonEinmal", true); Gv("SprechwunschEinsatzOeffnen", false);
            // These greeting texts are what the dialog assertions look for.
            Gv("EinsatznummerNachEinsatz", false); Gv("ansagetext_telefon", "Leitstelle, Notruf"); Gv("ansagetext_telefon_112", "Notruf 112");
            Gv("ansagetext_funk", "für Leitstelle kommen"); Gv("istServer", true);

            sp.Leitstelle.Name = "Teststadt"; sp.Leitstelle.Leitstellenart = "ILS";
            sp.Leitstelle.Probealarmgebiete.Add("Nord"); sp.Leitstelle.Nachbarleitstellen.Add("ILS Nachbar");
            // Orte[0] is the only place with a fire alarm system (BMA), so the BMA tests always
            // hit row 0.
            sp.Orte.Add(new cOrte { Name = "Adorf", Strasse = "Hauptstrasse", Hausnummer = "1", Gemeinde = "Adorf", Objekttyp = "Firma", Vorwahl = "0891", Telefonnummer = "1234", Zuhause = true, BMA = true });
            // As a hospital and pure destination it fills the hospital grid as "name\r\nstreet".
            sp.Orte.Add(new cOrte { Name = "Klinikum", Strasse = "Kliniksteig", Hausnummer = "2", Gemeinde = "Bstadt", Objekttyp = "KHS", Vorwahl = "0892", Telefonnummer = "5678", Krankenhaus = true, NurZielort = true });
            // Index 0: FME code 12345 on channel K1 in probe-alarm area Nord.
            cFahrzeug fme = Fz("RTW 1", "K1", "RTW", 2); fme.FME = true; fme.FME1 = "12345"; fme.Probealarmgebiet = "Nord";
            // Index 1: DME on channel K2, also in Nord.
            cFahrzeug dme = Fz("RTW 2", "K2", "RTW", 2); dme.DME = true; dme.Probealarmgebiet = "Nord";
            // Index 2 shares K1 and has neither FME nor DME, so it is missing from the FME combo
            // box and adds no new channel.
            sp.Fahrzeuge.AddRange(new[] { fme, dme, Fz("RTH 1", "K1", "RTH", 2) });

            // Scenario indexes 0–14 in this order; Einsatztyp decides which call kind may use each
            // one. Scenario 0 is expected in
            // NeuerEinsatzOeffnetEinsatzfensterMitSzenarioUndNummer.
            sz.Szenario.Add(Sz(2, "Hilfe in #ort#, #strasse#"));
            cSzenariotag_neu na = Sz(2, "Notarzt nach #ort#"); na.Notarzt_erf = true; na.Patientenzahl = 6; sz.Szenario.Add(na);
            cSzenariotag_neu fw = Sz(1, "Brand in #ort#"); fw.Unwettereinsatz = true; sz.Szenario.Add(fw);
            cSzenariotag_neu ktp = Sz(3, "Transport von #ort# nach #zielort#"); ktp.ZielKHS = true; sz.Szenario.Add(ktp);
            cSzenariotag_neu son = Sz(15, "Sanitätsdienst in #ort#"); son.Sanitaetsdiensteinsatz = true; son.Unwettereinsatz = true; sz.Szenario.Add(son);
            sz.Szenario.Add(Sz(9, "BMA #ort#")); sz.Szenario.Add(Sz(10, "Fax aus #ort#")); sz.Szenario.Add(Sz(0, "Auskunft #ort#"));
            sz.Szenario.Add(Sz(8, "Bitte RTH")); sz.Szenario.Add(Sz(5, "Probealarm #fahrzeug#"));
            foreach (byte t in new byte[] { 4, 6, 7, 11, 12 }) sz.Szenario.Add(Sz(t, "#fahrzeug# meldet " + t));

            media m = ton;
            hb = new fHauptbild(ref m);
            // The ?. skips the assignment if no field of that name exists.
            typeof(fHauptbild).GetField("gcspiel", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)?.SetValue(hb, sp);
            cSpiel s = sp; cSzenario_neu z = sz;
            // Showing the form runs its Load code, which the loading test expects to fill the
            // grids and start the timer and worker.
            f = new fTelefon_Funkdisplay(ref s, ref z, hb);
            f.Show();
        }

        public void Dispose()
        {
            // Closed before disposal so its closing code runs while the main window still exists.
            f.Close();
            f.Dispose();
            hb.Dispose();
        }

        /// <summary>
        /// Inserts a call at the current game time. The test relies on the new entry being last in
        /// sp.News.
        /// </summary>
        private cNews Anruf(short weg, string meldung, short status = 0)
        {
            // The number "0891 4711" is what the new mission window must show.
            sp.Insert_Newseintrag(GlobaleVariablen.Get_SimulationTime(), weg, meldung, "0891 4711", "Meier", "Meier", false, status, 0, -1, 0, -1, -1, false);
            return sp.News.Last();
        }

        [Fact]
        public void LadenFuelltKanaeleKlinikenGebieteUndStartetTimerUndTelefonist()
        {
            // Row 0 has four cells: K1 and K2 once each, even though two vehicles use K1.
            Assert.Equal(new object[] { "K1", "K2", null, null }, Ctl<DataGridView>("dgv_Funkkanal").Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            Assert.Equal("Klinikum\r\nKliniksteig", Ctl<DataGridView>("dgv_KHS").Rows[0].Cells[0].Value);
            Assert.Equal("Nord", Ctl<DataGridView>("dgv_Probealarm").Rows[0].Cells[0].Value);
            // Only the FME and DME vehicles are listed.
            Assert.Equal(new[] { "RTW 1", "RTW 2" }, Ctl<ComboBox>("cbFMEFahrzeuge").Items.Cast<string>());
            Assert.True(Ctl<System.Windows.Forms.Timer>("ti_Anrufe").Enabled);
            Assert.True(Ctl<System.ComponentModel.BackgroundWorker>("bwAutotelefonist").IsBusy);
        }

        [Fact]
        public void AnrufeKommenVonSelbstWerdenGelistetKlingelnUndLeuchten()
        {
            // The boost and a high rate let the timer create a call within eight seconds.
            Gv("Abooster", true); Gv("AanforderungLst", 99);
            Assert.True(Warten(() => Ctl<DataGridView>("dgv_Anrufe").Rows.Count > 0, 8000));
            byte[] anzeige = GlobaleVariablen.GetAnrufanzeigen();
            Assert.True(anzeige[0] + anzeige[1] >= 1);
            object sbp = Feld(ton, "sbp");
            Assert.True(Warten(() => ((string)Feld(sbp, "Pfad") ?? "").EndsWith("telefonanlage_klingeln.wav")));
            // The line column shows one of the two emergency numbers.
            Assert.Contains(Ctl<DataGridView>("dgv_Anrufe").Rows[0].Cells["cTelefonLeitung"].Value, new[] { "112", "19222" });
            // Ein Ort ohne Vorwahl gibt eine Nummer ohne Vorwahl oder mit Handyvorwahl
            Assert.All(Enumerable.Range(0, 40).Select(i => (string)Aufruf("Erzeuge_Telefonnummer", null, "1234")), n => Assert.Matches("^(01\\d\\d)?1234$", n));
        }

        [Fact]
        public void DemoGrenzeGiltNurOhneFreeFlag()
        {
            Gv("Abooster", true); Gv("AanforderungLst", 99);
            // Stopping the timer leaves the direct calls below as the only source of calls.
            Ctl<System.Windows.Forms.Timer>("ti_Anrufe").Stop();
            typeof(fTelefon_Funkdisplay).GetField("ct_anrufe", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, 15);
            // Tries up to five times, since a single attempt may create nothing.
            for (int i = 0; i < 5 && sp.News.Count == 0; i++) f.Erzeuge_Telefonanruf();
            Assert.Single(sp.News);

            // With the flag off, the next attempt must open a message window and add no call.
            GlobaleVariablen.SetFreeFlag(false);
            Form meldung = null;
            Antworten(d => { meldung = d; d.Close(); });
            f.Erzeuge_Telefonanruf();
            // Restored before the asserts so a failing assert cannot leave the flag off for the
            // window's Dispose.
            GlobaleVariablen.SetFreeFlag(true);
            Assert.NotNull(meldung);
            Assert.Single(sp.News);
        }

        [Fact]
        public void KontextmenueSpieltAnforderungUndBmaEin()
        {
            // Die übrigen Arten brauchen Namen (cSimFunktion.Melder liest sie unter
            // Application.StartupPath, im Testhost nicht der Programmordner).
            Ctl<ToolStripMenuItem>("anforderungEinspielenToolStripMenuItem").PerformClick();
            // Injecting a request creates one call from the neighbouring control centre.
            Assert.Equal("ILS Nachbar", sp.News.Single().Anrufername);
            Ctl<ToolStripMenuItem>("bMAAlarmEinspielenToolStripMenuItem").PerformClick();
            // The BMA call has Alarmweg 3 and triggers the alarm system of Orte[0].
            Assert.Equal(3, sp.News.Last().Alarmweg);
            Assert.True(sp.Orte[0].Status_BMA);
            Assert.Equal(true, Ctl<DataGridView>("dgv_BMA").Rows[0].Cells["cBMABmastatus"].Value);
            Assert.Equal(new[] { "ILS Nachbar", "Adorf, Hauptstrasse" }, Ctl<DataGridView>("dgv_Anrufe").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["cTelefonAnrufername"].Value));
            byte[] anzeige = GlobaleVariablen.GetAnrufanzeigen();
            // Both injections count once: the sum of the first two counters is 1, and the fourth
            // is 1.
            Assert.Equal(new[] { 1, 1 }, new[] { anzeige[0] + anzeige[1], anzeige[3] });

            // Terminfahrt: ein Transport ohne '#' im Autotelefonisten-Feld hält die Auswahl nicht auf
            Gv("terminfahrtenmoeglich", true);
            cSzenariotag_neu termin = Sz(3, "Termin von #ort#"); termin.Autotelefonist_Mod = "KTP#Dialyse";
            sz.Szenario.Add(termin);
            // 0 is the result the test expects even with a transport scenario whose autotelefonist
            // field holds no '#'.
            Assert.Equal(0, Aufruf("ErzeugeKTP", true));
        }

        [Fact]
        public void SpaeterFaelligeAnrufeUndSprechwuenscheErscheinenMitDemTimer()
        {
            // Both entries are due five minutes ahead, so the timer must hold them back for the
            // 2.5-second wait.
            Anruf(0, "Wiederholungsanruf").Zeit = GlobaleVariablen.Get_SimulationTime().AddMinutes(5);
            Sprechwunsch(0, "ME");
            sp.News.Last().Zeit = GlobaleVariablen.Get_SimulationTime().AddMinutes(5);
            Warten(() => false, 2500);
            Assert.Equal(0, Ctl<DataGridView>("dgv_Anrufe").Rows.Count + Ctl<DataGridView>("dgv_Sprechwunsch").Rows.Count);
            // Six minutes moves game time past both due times.
            GlobaleVariablen.Minutenoffset = 6; GlobaleVariablen.Set_SimulationTime();
            try
            {
                Assert.True(Warten(() => Ctl<DataGridView>("dgv_Anrufe").Rows.Count == 1 && Ctl<DataGridView>("dgv_Sprechwunsch").Rows.Count == 1));
                // Counter 0 holds the waiting call and counter 6 the waiting speech request.
                Assert.Equal(new byte[] { 1, 0, 0, 0, 0, 0, 1 }, GlobaleVariablen.GetAnrufanzeigen());
            }
            finally { GlobaleVariablen.Minutenoffset = 0; GlobaleVariablen.Set_SimulationTime(); }
        }

        [Fact]
        public void AnrufAnnehmenHaltenAuflegen()
        {
            Anruf(0, "Mein Mann ist umgefallen");
            f.Refresh_Anrufe();
            Assert.Equal(1, GlobaleVariablen.GetAnrufanzeigen()[0]);
            var grid = Ctl<DataGridView>("dgv_Anrufe");
            // A double-click accepts the call: status 2, and the waiting-call counter drops back
            // to 0.
            Aufruf("dgv_Anrufe_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, 0));
            Assert.Equal(2, sp.News[0].Status);
            Assert.Equal(0, GlobaleVariablen.GetAnrufanzeigen()[0]);
            // The spoken line can take several seconds to appear, hence the longer wait.
            Assert.True(Warten(() => Ctl<ListView>("lv_Telefonanruf").Items.Cast<ListViewItem>().Any(i => i.Text.Trim() == "Mein Mann ist umgefallen"), 12000));
            Assert.Contains("Notruf 112", Dialog());

            Ctl<Button>("btnHalten").PerformClick();
            // Holding sets status 10, and the grid shows it on its next refresh.
            Assert.Equal(10, sp.News[0].Status);
            Assert.True(Warten(() => Convert.ToInt32(grid.Rows[0].Cells["cTelefonStatus"].Value) == 10));
            Aufruf("dgv_Anrufe_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, 0));
            Assert.Equal(2, sp.News[0].Status);
            // der Anrufer spricht wieder (Ausgabe_Anruf läuft im eigenen Thread), dann auflegen
            Assert.True(Warten(() => Dialog().Contains("Mein Mann ist umgefallen")));

            // Hanging up removes the call from the game and the grid and clears the dialog.
            Ctl<Button>("btnAuflegen").PerformClick();
            Assert.Empty(sp.News);
            Assert.Equal(0, grid.Rows.Count);
            Assert.Empty(Dialog());
        }

        [Fact]
        public void KurzwahlAusgehenderAnrufAntwortUndWeiterleiten()
        {
            // Registered first because the quick-dial click opens a modal window that blocks until
            // answered.
            Antworten(d => ((Button)d.Controls.Find("btEnergieversorger", true).Single()).PerformClick());
            Ctl<Button>("btnKurzwahl").PerformClick();
            Assert.Contains("Servicehotline der Energieversorger", Dialog());
            // The last sound played is one of four dial tones.
            Assert.Matches(@"waehlton[1-4]\.wav$", (string)Feld(Feld(ton, "sbp"), "Pfad"));

            foreach (string b in new[] { "btn_Tel0", "btn_Tel8", "btn_Tel9" }) Ctl<Button>(b).PerformClick();
            Assert.Equal("089", Ctl<TextBox>("tb_Nummer").Text);
            Ctl<Button>("btnAnrufNormal").PerformClick();
            // The outgoing greeting uses the control centre's name.
            Assert.Contains("Guten Tag hier ist die ILS Teststadt mein Name ist", Dialog());

            // The answer window's text box and button are filled in and clicked by name.
            Antworten(d => { d.Controls.Find("tb_Antworttext", true).Single().Text = "Wir kommen."; ((Button)d.Controls.Find("btn_Antwort", true).Single()).PerformClick(); });
            Ctl<Button>("btnAntwort").PerformClick();
            Assert.Contains("Wir kommen.", Dialog());

            // mehr als drei Ziffern: direkt weiter, auflegen und Nummer löschen
            Anruf(1, "Auskunft");
            f.Refresh_Anrufe();
            Aufruf("dgv_Anrufe_CellDoubleClick", Ctl<DataGridView>("dgv_Anrufe"), new DataGridViewCellEventArgs(0, 0));
            Ctl<Button>("btn_Tel1").PerformClick();
            Ctl<Button>("btnWeiterleiten").PerformClick();
            Assert.Empty(sp.News);
            Assert.Equal("", Ctl<TextBox>("tb_Nummer").Text);
        }

        [Fact]
        public void NeuerEinsatzOeffnetEinsatzfensterMitSzenarioUndNummer()
        {
            Anruf(0, "Hilfe");
            f.Refresh_Anrufe();
            Aufruf("dgv_Anrufe_CellDoubleClick", Ctl<DataGridView>("dgv_Anrufe"), new DataGridViewCellEventArgs(0, 0));
            Ctl<Button>("btnAuftrag").PerformClick();
            // Single throws unless exactly one mission window is open.
            Form ein = Application.OpenForms.Cast<Form>().Single(x => x is fEinsatzdaten);
            try
            {
                Assert.Equal("0", ein.Controls.Find("lblSzenario", true).Single().Text);
                Assert.Equal("0891 4711", ein.Controls.Find("tb_Telefonnummer", true).Single().Text);
            }
            finally { ein.Close(); }
        }

        [Fact]
        public void AutotelefonistNimmtAnrufUndLegtEinsatzAn()
        {
            // One autotelefonist and no lead time let it take the call on the first passes.
            Gv("AutotelefonistZahl", 1); Gv("AutotelefonistVorlauf", 0);
            sz.Szenario[0].Autotelefonist_Mod = "Notfall#RD 1#####0###";
            cNews n = Anruf(0, "Hilfe");
            // Marks the call for the autotelefonist and backdates it one minute so it is already
            // due.
            n.Autodisponent = true; n.Zeit = n.Zeit.AddMinutes(-1);
            f.Autotelefonist();
            f.Autotelefonist();
            // Status 20 marks the call as taken, and a mission at the scenario's place exists.
            Assert.Equal(20, n.Status);
            cEinsatzMain em = sp.Einsaetze.Single();
            Assert.Equal("Adorf", em.Einsatzort);
            // Up to twelve more passes must free the call and leave the mission active.
            for (int i = 0; i < 12 && sp.News.Count > 0; i++) f.Autotelefonist();
            Assert.Empty(sp.News);
            Assert.True(em.Aktiv);
        }

        [Fact]
        public void AutotelefonistNimmtZweiAnrufeOhneEinsatzNacheinanderUndGibtBeideFrei()
        {
            // A lead time of 5 must keep both calls below status 20 after two passes.
            Gv("AutotelefonistZahl", 1); Gv("AutotelefonistVorlauf", 5);
            foreach (string nummer in new[] { "0891 1", "0891 2" })
                sp.Insert_Newseintrag(GlobaleVariablen.Get_SimulationTime().AddMinutes(-1), 0, "Auskunft", nummer, "Meier", "Meier", true, 0, 0, -1, 7, -1, -1, false);
            // Die Vorlaufzeit läuft je Durchgang ab, nicht je wartendem Anruf
            f.Autotelefonist();
            f.Autotelefonist();
            Assert.All(sp.News, n => Assert.True(n.Status < 20));
            // Up to twenty further passes must handle both calls and free the slot between them.
            for (int i = 0; i < 20 && sp.News.Count > 0; i++) f.Autotelefonist();
            Assert.Empty(sp.News);
        }

        /// <summary>
        /// Adds a mission at Orte[0] with one sub-mission number; sore sets SoRe, which changes the
        /// acknowledgement text.
        /// </summary>
        private void Einsatz(int nummer, bool sore)
        {
            cEinsatzMain em = new cEinsatzMain { Einsatzort = "Adorf", Einsatzstrasse = "Hauptstrasse", Einsatzhausnummer = "1", Einsatzstation = "", Melder = "Meier", Stichwort = "Sturz", SoRe = sore };
            em.Einsaetze.Add(new cEinsatz { Einsatznummer = nummer, Name = "Huber", Zielort = "", Zielstrasse = "", Zielhausnummer = "", Zielstation = "" });
            sp.Einsaetze.Add(em);
        }

        private void Sprechwunsch(int fz, string meldung)
        {
            // Alarmweg 5 is a speech request from vehicle fz, carrying its name and radio channel.
            sp.Insert_Newseintrag(GlobaleVariablen.Get_SimulationTime(), 5, meldung, "", sp.Fahrzeuge[fz].Name, sp.Fahrzeuge[fz].Funkkanal, false, 0, 100, -1, -1, fz, 100, false);
        }

        [Fact]
        public void SprechwunschErscheintWirdAngenommenUndZurueckgelesen()
        {
            int einsatz = 0, status = 0;
            // Counts the events the form raises for the mission and status views.
            f.RefreshEinsatz += (s, e) => einsatz++;
            f.RefreshStatus += (s, e) => status++;
            Einsatz(100, true);
            // Organisation 1 is set so the request comes from a fire-brigade vehicle.
            sp.Fahrzeuge[0].Organisation = 1;
            Sprechwunsch(0, "ME");
            Assert.True(Warten(() => Ctl<DataGridView>("dgv_Sprechwunsch").Rows.Count == 1));
            Assert.Equal(1, GlobaleVariablen.GetAnrufanzeigen()[6]);

            // Accepting the request removes it, selects the vehicle's channel K1 and raises each
            // event once.
            Aufruf("dgv_Sprechwunsch_CellDoubleClick", Ctl<DataGridView>("dgv_Sprechwunsch"), new DataGridViewCellEventArgs(0, 0));
            Assert.Empty(sp.News);
            Assert.Equal(0, Ctl<DataGridView>("dgv_Sprechwunsch").Rows.Count);
            Assert.Equal("K1 gewählt", sp.Leitstelle.AktiverFunkkanal);
            Assert.Equal(1, einsatz); Assert.Equal(1, status);
            string d = Dialog();
            Assert.Contains("RTW 1 für Leitstelle kommen", d);
            // Quittung bei SoRe mit dem Fahrzeug, nicht dem Patienten
            Assert.Contains("RTW 1, Adorf Hauptstrasse 1 - Verstanden!", d);

            f.Set_Funkansicht();
            // The radio-view buttons read mission data back, addressed to the vehicle.
            Ctl<Button>("bt_Einsatzort").PerformClick();
            Ctl<Button>("bt_Name").PerformClick();
            Assert.Contains("RTW 1 der Einsatzort ist Adorf Hauptstrasse 1", Dialog());
            Assert.Contains("RTW 1 der Name ist Huber", Dialog());

            // Column 1 of the channel grid is K2; switching channels raises the status event a
            // second time.
            Aufruf("dgv_Funkkanal_CellClick", Ctl<DataGridView>("dgv_Funkkanal"), new DataGridViewCellEventArgs(1, 0));
            Assert.Equal("K2 gewählt", sp.Leitstelle.AktiverFunkkanal);
            Assert.Equal(2, status);
        }

        [Fact]
        public void GruppenquittungJGehtAnJedesFahrzeug()
        {
            Einsatz(100, false);
            Sprechwunsch(0, "Lage"); Sprechwunsch(1, "Lage");
            f.Refresh_Sprechwuensche();
            var g = Ctl<DataGridView>("dgv_Sprechwunsch");
            // Both rows are selected so a single acknowledgement covers both vehicles.
            g.Rows[0].Selected = true; g.Rows[1].Selected = true;
            // MinValue makes a status time written by the acknowledgement visible.
            sp.Fahrzeuge[0].Statuszeit = sp.Fahrzeuge[1].Statuszeit = DateTime.MinValue;
            // With false, every selected request is acknowledged: both vehicles get the current
            // game time and both requests leave the list.
            f.Set_Sprechwunschannahme("RTW 1", false);
            Assert.Equal(GlobaleVariablen.Get_SimulationTime(), sp.Fahrzeuge[0].Statuszeit);
            Assert.Equal(GlobaleVariablen.Get_SimulationTime(), sp.Fahrzeuge[1].Statuszeit);
            Assert.Empty(sp.News);
        }

        [Fact]
        public void FunkUndTelefonalarmDesEinsatzfenstersSpielenIhreDialoge()
        {
            var liste = new List<fEinsatzdaten.telalarm> { new fEinsatzdaten.telalarm { fahrzeug = "Polizei", leitstelle = "", fremd = true } };
            // Runs on a background thread while Warten pumps messages, so the form can update
            // meanwhile. IsBackground keeps a hanging call from holding the test process open.
            Thread t = new Thread(() => f.Telefonalarm("Bitte melden", "Adorf", false, liste)) { IsBackground = true };
            t.Start();
            Assert.True(Warten(() => !t.IsAlive, 30000));
            // The dialog must contain the support request, and the alarm flag must be cleared when
            // it finishes.
            Assert.True(Warten(() => Dialog().Contains("Wir bräuchten eure Unterstützung in Adorf") && !f.Get_Alarmierung_TelFunk(), 20000));

            // The radio alarm switches the display to tab 1.
            f.Set_Funkalarm();
            Assert.Equal(1, Ctl<TabControl>("tabControl1").SelectedIndex);
            // Radio alarm for the mission on channel K1 to RTW 1, also on a background thread.
            t = new Thread(() => f.Funkalarm(2, 100, new List<string> { "K1" }, new List<string> { "RTW 1" }, "Adorf", "Hauptstrasse 1", "Huber", "Meier", "", "", "Sturz", "", true, false)) { IsBackground = true };
            t.Start();
            Assert.True(Warten(() => !t.IsAlive && Dialog().Contains("Adorf"), 10000));
            f.Set_Telefonansicht();
            Assert.Equal(0, Ctl<TabControl>("tabControl1").SelectedIndex);
            f.Set_Funkansicht();
            Assert.Equal(1, Ctl<TabControl>("tabControl1").SelectedIndex);
        }

        [Fact]
        public void FmeDmeAlarmMitBestaetigungsknopf()
        {
            // Tab 3 holds the FME/DME controls.
            Ctl<TabControl>("tabControl1").SelectedIndex = 3;
            var cb = Ctl<ComboBox>("cbFMEFahrzeuge");
            // The DME vehicle enables the DME button; the FME vehicle disables it and enables the
            // code box.
            cb.Text = "RTW 2";
            Assert.True(Ctl<Button>("btnAlarmDME").Enabled);
            cb.Text = "RTW 1";
            Assert.False(Ctl<Button>("btnAlarmDME").Enabled);
            Assert.True(Ctl<TextBox>("tbFME1").Enabled);
            Aufruf("tbFME1_Click", null, EventArgs.Empty);
            Ctl<Button>("btnAlarm1").PerformClick();
            // The second button becomes clickable as confirmation once its text changes.
            Assert.True(Warten(() => Ctl<Button>("btnAlarm2").Text.StartsWith("innerhalb")));
            Ctl<Button>("btnAlarm2").PerformClick();
            alarmtag a = sp.Alarm.Alarmliste.Single();
            // The single alarm carries the vehicle's FME code, its name and its channel.
            Assert.Equal(new[] { "12345", "RTW 1", "K1" }, new[] { a.fmecode, a.fahrzeug, a.funkkanal });
            Assert.Equal("12345", Ctl<DataGridView>("dgvFME").Rows[0].Cells["cFMEFunkcode"].Value);
        }

        [Fact]
        public void BmaRuecksetzenUndProbealarm()
        {
            Ctl<ToolStripMenuItem>("bMAAlarmEinspielenToolStripMenuItem").PerformClick();
            Assert.True(sp.Orte[0].Status_BMA);
            // ausgelöste Anlage rot, nach dem Rücksetzen nicht mehr
            Assert.Equal(System.Drawing.Color.Red, Ctl<DataGridView>("dgv_BMA").Rows[0].DefaultCellStyle.BackColor);
            Aufruf("dgv_BMA_CellClick", Ctl<DataGridView>("dgv_BMA"), new DataGridViewCellEventArgs(0, 0));
            // Registered before the reset click because the confirmation is modal; Yes lets the
            // reset go through.
            Antworten(d => d.DialogResult = DialogResult.Yes);
            Ctl<ToolStripMenuItem>("bMARücksetzenToolStripMenuItem").PerformClick();
            Assert.False(sp.Orte[0].Status_BMA);
            Assert.NotEqual(System.Drawing.Color.Red, Ctl<DataGridView>("dgv_BMA").Rows[0].DefaultCellStyle.BackColor);

            Antworten(d => d.DialogResult = DialogResult.Yes);
            // A probe alarm for area Nord alarms both vehicles in it: the FME vehicle by its code
            // and the DME vehicle as "DME".
            Aufruf("dgv_Probealarm_CellClick", Ctl<DataGridView>("dgv_Probealarm"), new DataGridViewCellEventArgs(0, 0));
            Assert.Equal(new[] { "12345 RTW 1", "DME RTW 2" }, sp.Alarm.Alarmliste.Select(x => x.fmecode + " " + x.fahrzeug));
        }

        [Fact]
        public void FeiertagZaehltNurEinmal()
        {
            // Sonntag = 2, Feiertag = 1: ein Szenario für "Sonntag oder Feiertag" (Maske 3)
            Gv("Afeiertag", true);
            // Days until the next Sunday, for example Thursday (4): (0 - 4 + 7) % 7 = 3, and
            // Sunday itself gives 0.
            GlobaleVariablen.Tagesoffset = ((int)DayOfWeek.Sunday - (int)DateTime.Now.DayOfWeek + 7) % 7;
            GlobaleVariablen.Set_SimulationTime();
            // Every scenario is limited to mask 3, so a single injected request shows that Sunday
            // plus holiday still matches once.
            sz.Szenario.ForEach(s => s.Wochentag = 3);
            try
            {
                Ctl<ToolStripMenuItem>("anforderungEinspielenToolStripMenuItem").PerformClick();
                Assert.Single(sp.News);
            }
            finally { GlobaleVariablen.Tagesoffset = 0; GlobaleVariablen.Set_SimulationTime(); }
        }
    }
}
