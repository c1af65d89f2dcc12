/*
 * Tests cSimFunktion against a small in-memory game. The game has one home district with a fire
 * station, a rescue station and a hospital destination, plus a town in another district, three
 * vehicles and two missions. The constructor fixes the global game clock and sets private settings
 * in GlobaleVariablen through reflection, then builds cSimFunktion over the game and scenario.
 * Dispose reloads the parameters and the clock so later tests start from the program defaults.
 * Most delays are random, so the tests check the '#'-separated step strings from the mission,
 * approach, departure, destination and duty-time builders with regular expressions.
 */
using System;
using System.Linq;
using System.Reflection;
using Xunit;

namespace ILS_Sim_V4.Tests
{
    // setzt Einstellungen und Spielzeit in GlobaleVariablen: läuft allein mit den Einstellungen-Tests
    [Collection("Einstellungen")]
    public class SimFunktionTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test gets a fresh game and scenario
        /// list.
        /// </summary>
        private readonly cSpiel spiel = new cSpiel();
        private readonly cSzenario_neu szen = new cSzenario_neu();
        /// <summary>
        /// Tests change spiel and szen after construction and expect sim to see those changes, so
        /// it must work on these same objects.
        /// </summary>
        private readonly cSimFunktion sim;

        public SimFunktionTests()
        {
            // Runs before the overrides below so that reloading the parameters does not replace
            // them.
            GlobaleVariablen.FillParameter();
            // Spielzeit Mittwoch 10.12.2014, 10:00
            GlobaleVariablen.Minutenoffset = (new DateTime(2014, 12, 10, 10, 0, 0) - DateTime.Now).TotalMinutes;
            // Hour and day offsets stay zero, so the whole shift lies in Minutenoffset.
            // Set_SimulationTime has to run after all three offsets are set.
            GlobaleVariablen.Stundenoffset = 0;
            GlobaleVariablen.Tagesoffset = 0;
            GlobaleVariablen.Set_SimulationTime();
            // Alarm errors are off by default; HvOAlarmfehlerNurWennZugelassen turns the HvO
            // variant back on to compare.
            Einstellung("keineAlarmfehler", true);
            Einstellung("alarmfehlerHVO", false);
            Einstellung("sprechwunschnachDME", false);
            Einstellung("Zielortfolgetelegramm", false);
            Einstellung("auftragautomatischschliessen", true);
            Einstellung("freimeldungS8FMS", false);

            // The vehicles' Leitstelle "ILS Test" matches this name, and "LK" makes the first two
            // places home territory.
            spiel.Leitstelle.Name = "ILS Test";
            spiel.Leitstelle.Landkreise.Add("LK");
            string khs = "Am Park, Klinikum";
            // The four hospital slots hold the name and street of Orte[1] joined as "street,
            // name".
            spiel.Leitstelle.Wachen.Add(new wachentag { name = "FW Musterstadt", khs1 = khs, khs2 = khs, khs3 = khs, khs4 = khs });
            spiel.Orte.Add(Ort("Musterstadt", "Hauptstraße", "LK"));
            spiel.Orte[0].Zuhause = true;
            // Slot 5 names the rescue station, so vehicle 1 (standing there) gets station number 5
            // in WachID_ermitteln.
            spiel.Orte[0].Wache5 = "RW Musterstadt";
            spiel.Orte.Add(Ort("Klinikum", "Am Park", "LK"));
            // Orte[1] is the only place with Wald, but as a pure destination it may never become
            // an incident location (see NurZielortWirdNieEinsatzort).
            spiel.Orte[1].NurZielort = true;
            spiel.Orte[1].Krankenhaus = true;
            spiel.Orte[1].Wald = true;
            // Orte[2] lies in "LK2", so Ort leaves all its station slots empty.
            spiel.Orte.Add(Ort("Fernstadt", "Ring", "LK2"));
            // Tests address the vehicles by index: 0 fire engine (org 1), 1 ambulance (org 2), 2
            // first responder (org 2, at the fire station).
            spiel.Fahrzeuge.Add(Fz("Florian Musterstadt 1/44", "LF", 1, "FW Musterstadt"));
            spiel.Fahrzeuge.Add(Fz("Rotkreuz Musterstadt 83/1", "RTW", 2, "RW Musterstadt"));
            spiel.Fahrzeuge.Add(Fz("HvO Musterstadt 1", "HVO", 2, "FW Musterstadt"));
            // Anfahrtszeiten_ermitteln(7) fills only this mission; mission 8 is the control whose
            // times must stay zero.
            spiel.Einsaetze.Add(new cEinsatzMain { Einsatzid = 7 });
            spiel.Einsaetze.Add(new cEinsatzMain { Einsatzid = 8 });
            // Scenario 0 is a home fire with the fire brigade required. Its message "S5#Feuer
            // aus#" reappears inside the expected fire-brigade flow.
            szen.Szenario.Add(new cSzenariotag_neu { Einsatztyp = 1, Zuhause = true, Feuerwehr_erf = true,
                Lagemeldungfw = "S5#Feuer aus#", Lagemeldungrd = "", Lagemeldungrdna = "" });
            // These locals hold the same references, so sim works on spiel and szen.
            cSpiel s = spiel;
            cSzenario_neu z = szen;
            sim = new cSimFunktion(ref s, ref z);
        }

        // Einstellungen und Spielzeit wieder wie nach dem Programmstart
        public void Dispose()
        {
            // Restores the settings the constructor overrode.
            GlobaleVariablen.FillParameter();
            GlobaleVariablen.Set_SimulationTime();
        }

        // Wie ein Haken im Einstellungen-Fenster; FillParameter liest sonst die ini des Benutzers.
        private static void Einstellung(string feld, bool wert)
        {
            // GetField returns null for a wrong name, and the call then throws
            // NullReferenceException, so a misspelt setting fails the test.
            typeof(GlobaleVariablen).GetField(feld, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, wert);
        }

        /// <summary>
        /// Fills all twenty Wache properties. Only Wache1 of a place in "LK" names the fire
        /// station; every other slot becomes an empty string, not null.
        /// </summary>
        private static cOrte Ort(string name, string strasse, string landkreis)
        {
            var o = new cOrte { Name = name, Strasse = strasse, Landkreis = landkreis };
            for (int i = 1; i <= 20; i++)
                typeof(cOrte).GetProperty("Wache" + i).SetValue(o, i == 1 && landkreis == "LK" ? "FW Musterstadt" : "");
            return o;
        }

        /// <summary>
        /// Builds a free vehicle (status 2) at its station with no mission (-1). DME is set for
        /// organisation 1 and FME for organisation 2.
        /// </summary>
        private cFahrzeug Fz(string name, string typ, byte org, string wache)
        {
            return new cFahrzeug { Name = name, FZTyp = typ, Organisation = org, Leitstelle = "ILS Test", Standort_wache = wache,
                Standort_akt = wache, Fz_status = 2, Lst_status = "2", Einsatzid = -1, Einsatznummer = -1, Patientenname = "",
                Schicht = "", Statusablauf = "", Ereignis = "", Ist_fahrzeug = true, Hat_fms = true, Ab_wache = true,
                DME = org == 1, FME = org == 2 };
        }

        /// <summary>
        /// Overwrites scenario 0 and runs the master flow on it, so one test can try several
        /// scenario types.
        /// </summary>
        private string Master(cSzenariotag_neu s, ref string rd, ref string ereignis)
        {
            szen.Szenario[0] = s;
            return Master(0, ref rd, ref ereignis);
        }

        /// <summary>
        /// Holds the fire-brigade-required flag from the most recent Master call.
        /// </summary>
        private bool feuerwehrErforderlich;

        /// <summary>
        /// Supplies the many ref outputs that Masterablauf_Einsatz needs and keeps only the
        /// fire-brigade flow (returned), the rescue flow and the event list. An id of -1 runs
        /// without a scenario.
        /// </summary>
        private string Master(int id, ref string rd, ref string ereignis)
        {
            string rdna = "", fw = "";
            int patienten = -1;
            bool na = false, rth = false, fwb = false, pol = false, kit = false, elrd = false, elfw = false;
            sim.Masterablauf_Einsatz(ref rd, ref rdna, ref fw, id, ref ereignis, ref patienten, ref na, ref rth, ref fwb, ref pol, ref kit, ref elrd, ref elfw);
            feuerwehrErforderlich = fwb;
            return fw;
        }

        /// <summary>
        /// Builds the approach flow of vehicle fz for mission 7, starting from an empty string; the
        /// remaining arguments are fixed flags.
        /// </summary>
        private string Anfahrt(int fz, string ereignis)
        {
            string ablauf = "";
            sim.Fahrzeugablauf_Anfahrt(ref ablauf, fz, false, 7, 1, ereignis, false, false, false, false);
            return ablauf;
        }

        [Fact]
        public void SzenarioGibtEinsatzAblaeufeUndEreignisse()
        {
            string rd = "", ereignis = "";
            string fw = Master(0, ref rd, ref ereignis);
            // The fire flow carries the scenario's message between GIE and a five-digit wait. The
            // rescue flow has no message because Lagemeldungrd is empty.
            Assert.Matches("^GIE#S5#Feuer aus#W\\d{5}#EE#$", fw);
            Assert.Matches("^GIE#W\\d{5}#EE#$", rd);
            Assert.True(feuerwehrErforderlich);
            // Events are random, so only the form is checked: zero or more known tokens, each
            // followed by ';'.
            Assert.Matches("^((HNR|NFNAME|EIU|UNF|DEFEKT|NEF_A|POL_A|TANK|DESINF|DEFEKT_Z);)*$", ereignis);
        }

        [Fact]
        public void JederEinsatzAblaufEndetMitEE()
        {
            string rd = "", ereignis = "";
            // Without a scenario (-1) the fire flow ends with the "nobody ordered us" message and
            // WALLE.
            Assert.EndsWith("#S5#Hier hat uns niemand bestellt - wir sind wieder frei#WALLE#EE#", Master(-1, ref rd, ref ereignis));
            // Transport zwischen zwei Krankenhäusern
            string fw = Master(new cSzenariotag_neu { Einsatztyp = 3, Patientenzahl = 1, Lagemeldungfw = "" }, ref rd, ref ereignis);
            Assert.EndsWith("#EE#", fw);
            Assert.Matches("^GIE#W\\d{5}#WALLE#EE#$", rd);
            // A type 5 scenario gives a flow with only a wait, WALLE and EE.
            Assert.Matches("^GIE#W\\d{5}#WALLE#EE#$", Master(new cSzenariotag_neu { Einsatztyp = 5 }, ref rd, ref ereignis));
        }

        [Fact]
        public void AlarmiertesFahrzeugBekommtAnfahrt()
        {
            // Slot 1 (Wache1) gets 40. The expected wait W0004[0-3] means the travel time comes
            // out between 40 and 43.
            spiel.Einsaetze[0].Anfahrtszeiten[1] = 40;
            Assert.Matches("^AL#W\\d{5}#S3#W0004[0-3]#S4#GIE#$", Anfahrt(0, ""));
        }

        [Fact]
        public void PanneUnterwegsSchaltetStatus6Und1()
        {
            // Select is lazy and First stops at the first flow containing "Fahrzeugpanne". If none
            // appears in 500 tries, First throws and the test fails.
            string ablauf = Enumerable.Range(0, 500).Select(i => Anfahrt(0, "EIU;")).First(a => a.Contains("Fahrzeugpanne"));
            string[] schritte = ablauf.Split('#');
            Assert.Contains("S6", schritte);
            Assert.Contains("S1", schritte);
            // After the breakdown the vehicle never reports arrival.
            Assert.DoesNotContain("S4", schritte);
        }

        [Fact]
        public void HvOAlarmfehlerNurWennZugelassen()
        {
            // Both asserts compare whole flows: a flow that is exactly "AL#" counts as an alarm
            // error. With the setting off, none of 300 may be that; with it on, at least one must
            // be.
            Assert.DoesNotContain("AL#", Enumerable.Range(0, 300).Select(i => Anfahrt(2, "")));
            Einstellung("alarmfehlerHVO", true);
            Assert.Contains("AL#", Enumerable.Range(0, 300).Select(i => Anfahrt(2, "")));
        }

        [Fact]
        public void AbfahrtZumZielUndHeimfahrt()
        {
            spiel.Fahrzeuge[1].Transportplaetze = 1;
            // Target -1 means no destination. The wait W000[23]\d lies between 20 and 39.
            Assert.Matches("^S1#BE#W000[23]\\d#S2#$", sim.Fahrzeugablauf_Abfahrt(0, -1, 30, 20, false, 0));
            // Target 1 is the hospital: status 7, a wait of 30–49, then status 8.
            Assert.Matches("^S7#W000[34]\\d#S8#$", sim.Fahrzeugablauf_Abfahrt(1, 1, 30, 20, false, 0));
            Assert.Matches("^W\\d{5}#S1#S5#[^#]+#S1#BE#W\\d{5}#S2#$", sim.Fahrzeugablauf_Zielort(1, 20, 0));
            // Notarzt nachgefordert: jeder Zufallswert gibt Anforderung, Abfahrt und Ankunft
            spiel.Fahrzeuge[1].Ereignis = "NEF_A";
            Assert.All(Enumerable.Range(0, 60).Select(i => sim.Fahrzeugablauf_Abfahrt(1, 1, 30, 20, false, 0)), a => Assert.Matches("^S5#[^#]+#WNA#W\\d{5}#S7#.*S8#$", a));
        }

        [Fact]
        public void AbfahrtAusDemBereichUndMitFolgetelegramm()
        {
            spiel.Fahrzeuge[1].Transportplaetze = 1;
            // Target 2 is Fernstadt in "LK2". The flow ends with a sign-off message and a wait
            // instead of status 8.
            Assert.Matches("^S7#W\\d{5}#S5#Wir schalten weiter, bis später#W\\d{5}#$", sim.Fahrzeugablauf_Abfahrt(1, 2, 30, 20, false, 0));
            Einstellung("Zielortfolgetelegramm", true);
            // With the follow-up telegram setting on, the flow is prefixed by ZT and the
            // destination index 1.
            Assert.Matches("^ZT#1#S7#W\\d{5}#S8#$", sim.Fahrzeugablauf_Abfahrt(1, 1, 30, 20, false, 0));
        }

        [Fact]
        public void WachplatzUndAnfahrtszeitenEinesOrtes()
        {
            int wache = 0, zeit = 0, heim = 0, ab = 0;
            sim.WachID_ermitteln(ref wache, "Musterstadt", "Hauptstraße", 1, ref zeit, ref heim, ref ab);
            // 5 comes from Orte[0].Wache5 matching vehicle 1's station.
            Assert.Equal(5, wache);
            Assert.InRange(heim, 30, 29 + GlobaleVariablen.GetAnfahrtszeitWache2() * 2);

            // 1 is the result the test expects for mission 7.
            Assert.Equal(1, sim.Anfahrtszeiten_ermitteln(7));
            int[] a = spiel.Einsaetze[0].Anfahrtszeiten;
            Assert.InRange(a[0], 30, 69);
            // Group starts must reach lower bounds: a[1] at least six times the Wache1 minimum,
            // a[5] ≥ 30, a[11] ≥ 48, a[16] ≥ 60.
            Assert.True(a[1] >= GlobaleVariablen.GetAnfahrtszeitWache1_Min() * 6 && a[5] >= 30 && a[11] >= 48 && a[16] >= 60);
            // Skipping 1, 5, 11 and 16 checks that times never decrease within the groups 1–4,
            // 5–10, 11–15 and 16–20.
            foreach (int i in new[] { 2, 3, 4, 6, 7, 8, 9, 10, 12, 13, 14, 15, 17, 18, 19, 20 })
                Assert.True(a[i] >= a[i - 1]);
            Assert.All(spiel.Einsaetze[1].Anfahrtszeiten, z => Assert.Equal(0, z));
        }

        [Fact]
        public void WachplatzNachAbsicherungUndFremderWache()
        {
            int wache = 0, zeit = 0, heim = 0, ab = 0;
            // A vehicle on standby at the rescue station still gets that station's slot 5.
            spiel.Fahrzeuge[0].AufAbsicherung = true;
            spiel.Fahrzeuge[0].Standort_akt = "RW Musterstadt";
            sim.WachID_ermitteln(ref wache, "Musterstadt", "Hauptstraße", 0, ref zeit, ref heim, ref ab);
            Assert.Equal(5, wache);
            spiel.Fahrzeuge[0].Standort_akt = "FW Anderswo";
            sim.WachID_ermitteln(ref wache, "Musterstadt", "Hauptstraße", 0, ref zeit, ref heim, ref ab);
            // A vehicle standing at a station unknown to the place gets 20. The ab time then falls
            // within 60 to 59 plus twice the Wache4 time.
            Assert.Equal(20, wache);
            Assert.InRange(ab, 60, 59 + GlobaleVariablen.GetAnfahrtszeitWache4() * 2);
        }

        [Fact]
        public void EinsatzortZielUndFreiesFahrzeugFuerSzenario()
        {
            // Start values of -5 show whether a search wrote its result.
            int ort = -5, ziel = -5, fz = -5;
            sim.Suche_Einsatzort(0, ref ort);
            Assert.Equal(0, ort);
            sim.Suche_Zielort(ort, ref ziel, true, false, false, false);
            Assert.Equal(1, ziel);
            // The engine, vehicle 0, is the free fire-brigade vehicle for the home location 0.
            Assert.True(sim.Suche_Fahrzeug(true, false, false, ort, ref fz));
            Assert.Equal(0, fz);
        }

        [Fact]
        public void NurZielortWirdNieEinsatzort()
        {
            int ort = -5;
            szen.Szenario[0] = new cSzenariotag_neu { Wald = true };
            sim.Suche_Einsatzort(0, ref ort);
            Assert.Equal(-1, ort);
        }

        [Fact]
        public void FahrzeugsucheOhneFreiesUndImFremdbereich()
        {
            int fz = -5;
            // With the only fire engine busy the search fails and must leave fz untouched at -5.
            spiel.Fahrzeuge[0].Fz_status = 3;
            Assert.False(sim.Suche_Fahrzeug(true, false, false, 0, ref fz));
            Assert.Equal(-5, fz);
            spiel.Fahrzeuge.Add(Fz("Florian Nachbar 1/44", "LF", 1, "FW Nachbar"));
            spiel.Fahrzeuge[3].Leitstelle = "ILS Nachbar";
            spiel.Fahrzeuge[3].Fz_status = 6;
            // With the third flag set and no location (-1), the search finds index 3, which
            // belongs to another control centre and has status 6.
            Assert.True(sim.Suche_Fahrzeug(true, false, true, -1, ref fz));
            Assert.Equal(3, fz);
        }

        [Fact]
        public void IndexsucheOhneTrefferGibtMinusEins()
        {
            // Lookups match name and street together and give -1 when nothing matches.
            Assert.Equal(1, sim.Orts_Index_ermitteln("Klinikum", "Am Park"));
            Assert.Equal(-1, sim.Orts_Index_ermitteln("Kein Transport", "-"));
            Assert.Equal(1, sim.Fahrzeug_Index_ermitteln("Rotkreuz Musterstadt 83/1"));
            Assert.Equal(-1, sim.Fahrzeug_Index_ermitteln("Florian 9/99"));
        }

        /// <summary>
        /// Appended after the first shift block of every Schicht string in the duty-time tests.
        /// </summary>
        private const string Frei = "__:____:__00000000__:____:__00000000";

        [Fact]
        public void DienstzeitenSetzenFahrzeugeInOderAusserDienst()
        {
            // At game time 10:00, vehicle 0 (on duty 08:00–18:00) goes from 6 to 2, and vehicle 1
            // (on duty from 14:00) goes to 6.
            spiel.Fahrzeuge[0].Fz_status = 6;
            spiel.Fahrzeuge[0].Schicht = "08:0018:0011111111" + Frei;
            spiel.Fahrzeuge[1].Schicht = "14:0022:0011111111" + Frei;
            sim.Dienstzeiten_Berechnung(true, false, "");
            Assert.Equal(2, spiel.Fahrzeuge[0].Fz_status);
            Assert.Equal(6, spiel.Fahrzeuge[1].Fz_status);
        }

        [Fact]
        public void DienstendeUndBeginnImLaufUndImEinsatz()
        {
            // Spielzeit 10:00, verglichen wird mit 10:10
            spiel.Fahrzeuge[0].Schicht = "02:0010:1511111111" + Frei;
            // Passing false as the first argument makes changes queue as flows instead of setting
            // the status at once.
            spiel.Fahrzeuge[1].Fz_status = 6;
            spiel.Fahrzeuge[1].Schicht = "10:0518:0011111111" + Frei;
            sim.Dienstzeiten_Berechnung(false, false, "");
            Assert.Matches("^W\\d{5}#+S6#$", spiel.Fahrzeuge[0].Statusablauf);
            Assert.Matches("^W\\d{5}#S5#[^#]+#S2#$", spiel.Fahrzeuge[1].Statusablauf);

            // ausser Dienst während eines Einsatzes: S6 kommt hinter den laufenden Ablauf
            spiel.Fahrzeuge[2].Schicht = "14:0022:0011111111" + Frei;
            spiel.Fahrzeuge[2].Einsatzid = 7;
            spiel.Fahrzeuge[2].Fz_status = 3;
            spiel.Fahrzeuge[2].Statusablauf = "W00030#S4#";
            // The vehicle is in mission 7 with a queued flow. S6 is appended after that flow, and
            // the current status 3 is kept.
            sim.Dienstzeiten_Berechnung(true, true, "HvO Musterstadt 1");
            Assert.Equal("W00030#S4#S6#", spiel.Fahrzeuge[2].Statusablauf);
            Assert.Equal(3, spiel.Fahrzeuge[2].Fz_status);
        }
    }
}
