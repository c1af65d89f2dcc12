/*
 * Generates special kinds of simulated incoming calls, radio reports and faxes for the dispatch
 * simulation. Each generator filters gcszenario.Szenario by type or flag, current time of day and
 * season. It draws a random match whose weekday mask fits, locates that entry's index in the full
 * list, resolves places and vehicles through fu_sim, fills the text placeholders and hands the
 * result to InsertNeuerAnruf. InsertNeuerAnruf maps the route string to a numeric channel and
 * records the entry through gcspiel.Insert_Newseintrag. Generators return 0 when done or when
 * there is nothing to do, and 1 when no scenario fits or an exception occurs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace ILS_Sim_V4 {
    public partial class fTelefon_Funkdisplay : Form {
        /// <summary>
        /// Queues a call from a randomly chosen neighbouring dispatch centre, using scenarios of
        /// type 8. It only does so when this centre owns at least one RTH or ITH vehicle. The
        /// scenario text is passed on without placeholder substitution.
        /// </summary>
        private int ErzeugeAnfLst() {
            try {
                // For an FWEZ centre nothing is generated, and the method falls through to return
                // 0.
                if (gcspiel.Leitstelle.Leitstellenart != "FWEZ") {
                    GlobaleVariablen.Get_SimulationTime();
                    string meldeweg;
                    string melder;
                    int x;
                    int i;
                    byte wk;
                    bool eigener_rth;
                    int dowNow;
                    bool autotelefonist;
                    List<cSzenariotag_neu> passendeSzenarien;
                    int n;
                    int j;
                    int szenariogefunden;
                    int einsatzortid;
                    int zielortid;
                    int fahrzeugid;
                    eigener_rth = false;
                    var fahrzeuge = gcspiel.Fahrzeuge;
                    // Scans every vehicle. The type and the owning centre are compared in upper
                    // case, so "rth", "Ith" and differently cased centre names still count.
                    for (i = 0; i < fahrzeuge.Count; i++) {
                        var fzg = fahrzeuge[i];
                        if (fzg.FZTyp.ToUpper() == "RTH" || fzg.FZTyp.ToUpper() == "ITH") {
                            if (fzg.Leitstelle.ToUpper() == gcspiel.Leitstelle.Name.ToUpper()) {
                                eigener_rth = true;
                            }
                        }
                    }
                    // A centre without its own helicopter returns 0, not 1, so callers see
                    // "nothing to do" rather than a failure.
                    if (!eigener_rth) {
                        return 0;
                    }
                    // The caller is a random entry of Nachbarleitstellen. The same string is later
                    // passed as both melder and caller name.
                    melder = gcspiel.Leitstelle.Nachbarleitstellen[Zufallszahl(gcspiel.Leitstelle.Nachbarleitstellen.Count)];
                    byte tagesZeit = Tageszeit();
                    byte jahresZeit = Jahreszeit();
                    dowNow = Wochentag();
                    // On a public holiday the weekday value is raised by one before the weekday
                    // mask test below.
                    if (GlobaleVariablen.GetFeiertag()) {
                        dowNow = dowNow + 1;
                    }
                    passendeSzenarien = new List<cSzenariotag_neu>();
                    // Keeps type 8 scenarios whose Tageszeit equals the current one or is 0, which
                    // accepts any time of day. The season must share at least one bit with the
                    // current season, for example Jahreszeit 6 & 2 = 2 → accepted, 6 & 1 = 0 →
                    // rejected.
                    passendeSzenarien = gcszenario.Szenario.FindAll((s) => {
                        if (s.Einsatztyp == 8) {
                            if (s.Tageszeit == tagesZeit || s.Tageszeit == 0) {
                                return Convert.ToBoolean((s.Jahreszeit & jahresZeit)) == true;
                            }
                        }
                        return false;
                    });
                    // No candidate scenario means the method fails with 1.
                    if (passendeSzenarien.Count == 0) {
                        return 1;
                    }
                    n = 0;
                    // Draws a random candidate until its weekday mask fits. Each miss increments
                    // n, and after Count misses the method returns 1. The draws are random, not a
                    // sweep over the list.
                    do {
                        x = Zufallszahl(passendeSzenarien.Count);
                        wk = passendeSzenarien[x].Wochentag;
                        // (dow & wk) can never exceed dow, so this holds only when every bit of
                        // dow is set in wk. Example: dow 4, wk 6 → 4 ≥ 4 accepted; dow 4, wk 3 → 0
                        // < 4 rejected; dow 5, wk 4 → 4 < 5 rejected.
                        if ((Convert.ToByte(dowNow) & wk) >= Convert.ToByte(dowNow)) {
                            break;
                        }
                        else {
                            n = n + 1;
                            if (n == passendeSzenarien.Count) {
                                return 1;
                            }
                        }
                    } while (!(n >= passendeSzenarien.Count));
                    // Place, target and vehicle stay -1 here; this generator never resolves them.
                    szenariogefunden = -1;
                    einsatzortid = -1;
                    zielortid = -1;
                    fahrzeugid = -1;
                    j = 0;
                    var fSzenarioList = gcszenario.Szenario;
                    // Finds the index in the full scenario list of the entry with the same text
                    // and the same three Lagemeldung fields. The first such entry wins, so among
                    // duplicates an earlier one is chosen. j always equals i at the match.
                    for (i = 0; i < fSzenarioList.Count; i++) {
                        var szenariotag = fSzenarioList[i];
                        if (szenariotag.Text == passendeSzenarien[x].Text && szenariotag.Lagemeldungrd == passendeSzenarien[x].Lagemeldungrd && szenariotag.Lagemeldungrdna == passendeSzenarien[x].Lagemeldungrdna && szenariotag.Lagemeldungfw == passendeSzenarien[x].Lagemeldungfw) {
                            szenariogefunden = j;
                            break;
                        }
                        j = j + 1;
                    }
                    // Chooses the emergency number 112 when the draw exceeds 6 and the 19222 line
                    // otherwise. The two routes map to different channel codes in
                    // InsertNeuerAnruf.
                    if (Zufallszahl(10) > 6) {
                        meldeweg = "112";
                    }
                    else {
                        meldeweg = "19222";
                    }
                    autotelefonist = false;
                    // A non-empty Autotelefonist_Mod makes the call handled by the auto operator.
                    if (gcszenario.Szenario[szenariogefunden].Autotelefonist_Mod.Length > 0) {
                        autotelefonist = true;
                    }
                    // An empty neighbour name queues nothing but still returns 0. The phone number
                    // argument is an empty string.
                    if (melder.Length > 0) {
                        InsertNeuerAnruf(gcszenario.Szenario[szenariogefunden].Text, meldeweg, szenariogefunden, einsatzortid, zielortid, fahrzeugid, "", autotelefonist, GlobaleVariablen.Get_SimulationTime(), melder, melder, false);
                    }
                    return 0;
                }
                return 0;
            } catch (Exception ex) {
                return 1;
            }
        }
        /// <summary>
        /// Queues one or more calls for a type 0 scenario, including a resolved location, an
        /// optional target and placeholder text. Every call is flagged for the automatic operator.
        /// </summary>
        private int ErzeugeOhneEinsatz() {
            try {
                string meldeweg;
                string szenariotext;
                int x;
                int i;
                int j;
                byte wk;
                int einsatzortid;
                int zielortid;
                int fahrzeugid;
                int anzahlInsert;
                // Captured once. Only the first queued call uses this time; later ones are
                // recomputed inside the insert loop.
                System.DateTime simzeit = GlobaleVariablen.Get_SimulationTime();
                byte tagesZeit = Tageszeit();
                byte jahresZeit = Jahreszeit();
                int dowNow = Wochentag();
                if (GlobaleVariablen.GetFeiertag()) {
                    dowNow = dowNow + 1;
                }
                List<cSzenariotag_neu> passendeSzenarien = new List<cSzenariotag_neu>();
                // Same time-of-day and season filter as the other generators, restricted to
                // Einsatztyp 0.
                passendeSzenarien = gcszenario.Szenario.FindAll((s) => {
                    if (s.Einsatztyp == 0) {
                        if (s.Tageszeit == tagesZeit || s.Tageszeit == 0) {
                            return Convert.ToBoolean((s.Jahreszeit & jahresZeit)) == true;
                        }
                    }
                    return false;
                });
                if (passendeSzenarien.Count == 0) {
                    return 1;
                }
                j = 0;
                // Random weekday draw with at most Count attempts, identical in logic to
                // ErzeugeAnfLst.
                do {
                    x = Zufallszahl(passendeSzenarien.Count);
                    wk = passendeSzenarien[x].Wochentag;
                    if ((Convert.ToByte(dowNow) & wk) >= Convert.ToByte(dowNow)) {
                        break;
                    }
                    else {
                        j = j + 1;
                        if (j == passendeSzenarien.Count) {
                            return 1;
                        }
                    }
                } while (!(j >= passendeSzenarien.Count));
                int szenariogefunden = -1;
                einsatzortid = -1;
                zielortid = -1;
                fahrzeugid = -1;
                int k = 0;
                var fSzenarioList = gcszenario.Szenario;
                // Maps the drawn candidate back to its index in gcszenario.Szenario by matching
                // the text and the three Lagemeldung fields.
                for (i = 0; i < fSzenarioList.Count; i++) {
                    var szenariotag = fSzenarioList[i];
                    if (szenariotag.Text == passendeSzenarien[x].Text && szenariotag.Lagemeldungrd == passendeSzenarien[x].Lagemeldungrd && szenariotag.Lagemeldungrdna == passendeSzenarien[x].Lagemeldungrdna && szenariotag.Lagemeldungfw == passendeSzenarien[x].Lagemeldungfw) {
                        szenariogefunden = k;
                        break;
                    }
                    k = k + 1;
                }
                // The location is always searched for here, whether or not the text contains a
                // location placeholder.
                fu_sim.Suche_Einsatzort(szenariogefunden, ref einsatzortid);
                // A "#ziel" placeholder triggers a target search, with zielortid preset to 0 and
                // the scenario's four target category flags passed along.
                if (gcszenario.Szenario[szenariogefunden].Text.Contains("#ziel")) {
                    zielortid = 0;
                    fu_sim.Suche_Zielort(einsatzortid, ref zielortid, gcszenario.Szenario[szenariogefunden].ZielKHS, gcszenario.Szenario[szenariogefunden].ZielPraxis, gcszenario.Szenario[szenariogefunden].ZielHeim, gcszenario.Szenario[szenariogefunden].ZielAllg);
                }
                anzahlInsert = 1;
                // For multi-call scenarios the number of copies comes from Zufallszahl(5);
                // otherwise exactly one call is queued.
                if (passendeSzenarien[x].Mehrfachanruf == true) {
                    anzahlInsert = Zufallszahl(5);
                }
                // The threshold here is 5, so 112 is slightly more frequent than in ErzeugeAnfLst,
                // where it is 6.
                if (Zufallszahl(10) > 5) {
                    meldeweg = "112";
                }
                else {
                    meldeweg = "19222";
                }
                // Location, target and vehicle placeholders are resolved once using the scenario's
                // Geschlecht. Textmarken_Melder_einsetzen runs for each copy, so each call is
                // passed through it separately.
                szenariotext = Textmarken_einsetzen(einsatzortid, zielortid, fahrzeugid, gcszenario.Szenario[szenariogefunden].Text, gcszenario.Szenario[szenariogefunden].Geschlecht);
                if (szenariotext.Length > 0 && szenariogefunden != -1) {
                    while (anzahlInsert > 0) {
                        // Without a location the phone number is generated from empty area code
                        // and number; otherwise the location's Vorwahl and Telefonnummer are used.
                        if (einsatzortid == -1) {
                            // The automatic operator flag is passed as true regardless of
                            // Autotelefonist_Mod.
                            InsertNeuerAnruf(Textmarken_Melder_einsetzen(szenariotext), meldeweg, szenariogefunden, einsatzortid, zielortid, fahrzeugid, Erzeuge_Telefonnummer("", ""), true, simzeit, fu_sim.Melder(), "", false);
                        }
                        else {
                            InsertNeuerAnruf(Textmarken_Melder_einsetzen(szenariotext), meldeweg, szenariogefunden, einsatzortid, zielortid, fahrzeugid, Erzeuge_Telefonnummer(gcspiel.Orte[einsatzortid].Vorwahl, gcspiel.Orte[einsatzortid].Telefonnummer), true, simzeit, fu_sim.Melder(), "", false);
                        }
                        anzahlInsert = anzahlInsert - 1;
                        // Later copies are timed from the current simulation time plus
                        // Zufallszahl(60) + 30 seconds, not from the previous call. Example: a
                        // draw of 10 puts the next call 40 seconds after now.
                        simzeit = GlobaleVariablen.Get_SimulationTime();
                        simzeit = simzeit.AddSeconds(Zufallszahl(60) + 30);
                    }
                }
                return 0;
            } catch (Exception ex) {
                return 1;
            }
        }
        /// <summary>
        /// Queues a test-alarm call (type 5) that may reference a location, a vehicle or both.
        /// Scenarios whose required placeholders cannot be resolved are rejected.
        /// </summary>
        private int ErzeugeProberuf() {
            try {
                string meldeweg;
                string szenariotext;
                int x;
                int i;
                byte wk;
                var simzeit = GlobaleVariablen.Get_SimulationTime();
                var tagesZeit = Tageszeit();
                var jahresZeit = Jahreszeit();
                int dowNow = Wochentag();
                if (GlobaleVariablen.GetFeiertag()) {
                    dowNow = dowNow + 1;
                }
                var passendeSzenarien = new List<cSzenariotag_neu>();
                passendeSzenarien = gcszenario.Szenario.FindAll((s) => {
                    // Same filter and weekday draw as the other generators, restricted to
                    // Einsatztyp 5.
                    if (s.Einsatztyp == 5) {
                        if (s.Tageszeit == tagesZeit || s.Tageszeit == 0) {
                            return Convert.ToBoolean((s.Jahreszeit & jahresZeit)) == true;
                        }
                    }
                    return false;
                });
                if (passendeSzenarien.Count == 0) {
                    return 1;
                }
                var j = 0;
                do {
                    x = Zufallszahl(passendeSzenarien.Count);
                    wk = passendeSzenarien[x].Wochentag;
                    if ((Convert.ToByte(dowNow) & wk) >= Convert.ToByte(dowNow)) {
                        break;
                    }
                    else {
                        j = j + 1;
                        if (j == passendeSzenarien.Count) {
                            return 1;
                        }
                    }
                } while (!(j >= passendeSzenarien.Count));
                var szenariogefunden = -1;
                var einsatzortid = -1;
                var zielortid = -1;
                var fahrzeugid = -1;
                var k = 0;
                var fSzenarioList = gcszenario.Szenario;
                for (i = 0; i < fSzenarioList.Count; i++) {
                    var szenariotag = fSzenarioList[i];
                    if (szenariotag.Text == passendeSzenarien[x].Text && szenariotag.Lagemeldungrd == passendeSzenarien[x].Lagemeldungrd && szenariotag.Lagemeldungrdna == passendeSzenarien[x].Lagemeldungrdna && szenariotag.Lagemeldungfw == passendeSzenarien[x].Lagemeldungfw) {
                        szenariogefunden = k;
                        break;
                    }
                    k = k + 1;
                }
                // A location is only searched for when the text contains "#ort#" or "#strasse";
                // otherwise it stays -1.
                if (gcszenario.Szenario[szenariogefunden].Text.Contains("#ort#") || gcszenario.Szenario[szenariogefunden].Text.Contains("#strasse")) {
                    fu_sim.Suche_Einsatzort(szenariogefunden, ref einsatzortid);
                }
                else {
                    einsatzortid = -1;
                }
                // The first flag of the vehicle search is true only when the text contains "#fw#";
                // the other two flags are always false here. A location id of -1 is passed when
                // none was found.
                var suchefahrzeug = fu_sim.Suche_Fahrzeug(gcszenario.Szenario[szenariogefunden].Text.Contains("#fw#"), false, false, einsatzortid, ref fahrzeugid);
                // A failed vehicle search aborts only when the text has no "#ort#". Location-based
                // test calls may therefore go ahead with fahrzeugid -1.
                if (!suchefahrzeug && !gcszenario.Szenario[szenariogefunden].Text.Contains("#ort#")) {
                    return 1;
                }
                // Text needing "#ort#" without a found location is rejected.
                if (gcszenario.Szenario[szenariogefunden].Text.Contains("#ort#") && einsatzortid == -1) {
                    return 1;
                }
                // Text needing "#fmecode#" without a found vehicle is rejected, since that
                // placeholder depends on the vehicle.
                if (gcszenario.Szenario[szenariogefunden].Text.Contains("#fmecode#") && fahrzeugid == -1) {
                    return 1;
                }
                // Exactly one call is queued; Mehrfachanruf is not consulted here.
                var anzahlInsert = 1;
                // Only a draw above 8 routes the call over 112; the rest go to AMT.
                if (Zufallszahl(10) > 8) {
                    meldeweg = "112";
                }
                else {
                    meldeweg = "AMT";
                }
                // Gender is fixed to "M" instead of the scenario's Geschlecht.
                szenariotext = Textmarken_einsetzen(einsatzortid, zielortid, fahrzeugid, gcszenario.Szenario[szenariogefunden].Text, "M");
                var autotelefonist = false;
                if (gcszenario.Szenario[szenariogefunden].Autotelefonist_Mod.Length > 0) {
                    autotelefonist = true;
                }
                if (szenariotext.Length > 0 && szenariogefunden != -1) {
                    while (anzahlInsert > 0) {
                        if (einsatzortid >= 0) {
                            // The last argument marks the entry as a test-alarm call; the other
                            // generators pass false.
                            InsertNeuerAnruf(Textmarken_Melder_einsetzen(szenariotext), meldeweg, szenariogefunden, einsatzortid, zielortid, fahrzeugid, Erzeuge_Telefonnummer(gcspiel.Orte[einsatzortid].Vorwahl, gcspiel.Orte[einsatzortid].Telefonnummer), autotelefonist, simzeit, fu_sim.Melder(), "", true);
                        }
                        else {
                            InsertNeuerAnruf(Textmarken_Melder_einsetzen(szenariotext), meldeweg, szenariogefunden, einsatzortid, zielortid, fahrzeugid, Erzeuge_Telefonnummer("", ""), autotelefonist, simzeit, fu_sim.Melder(), "", true);
                        }
                        anzahlInsert = anzahlInsert - 1;
                        simzeit = GlobaleVariablen.Get_SimulationTime();
                        simzeit = simzeit.AddMinutes(Zufallszahl(4));
                    }
                }
                return 0;
            } catch (Exception ex) {
                return 1;
            }
        }
        /// <summary>
        /// Queues calls for storm or medical-service special scenarios. The same scenario is not
        /// repeated within three simulated hours, and its LetzteZeit is stamped on use.
        /// </summary>
        private int ErzeugeSondereinsatz() {
            try {
                var meldeweg = string.Empty;
                var szenariotext = string.Empty;
                int x;
                int i;
                byte wk;
                var simzeit = GlobaleVariablen.Get_SimulationTime();
                var tagesZeit = Tageszeit();
                var jahresZeit = Jahreszeit();
                var dowNow = Wochentag();
                if (GlobaleVariablen.GetFeiertag()) {
                    dowNow = dowNow + 1;
                }
                var passendeSzenarien = new List<cSzenariotag_neu>();
                // Centres other than RLST pick storm scenarios when the draw is below 3 and
                // medical-service scenarios otherwise. RLST centres only take type 2 scenarios
                // that are also medical-service scenarios.
                if (gcspiel.Leitstelle.Leitstellenart != "RLST") {
                    if (Zufallszahl(10) < 3) {
                        passendeSzenarien = gcszenario.Szenario.FindAll((s) => {
                            if (s.Unwettereinsatz == true) {
                                if (s.Tageszeit == tagesZeit || s.Tageszeit == 0) {
                                    return Convert.ToBoolean((s.Jahreszeit & jahresZeit)) == true;
                                }
                            }
                            return false;
                        });
                    }
                    else {
                        passendeSzenarien = gcszenario.Szenario.FindAll((s) => {
                            if (s.Sanitaetsdiensteinsatz == true) {
                                if (s.Tageszeit == tagesZeit || s.Tageszeit == 0) {
                                    return Convert.ToBoolean((s.Jahreszeit & jahresZeit)) == true;
                                }
                            }
                            return false;
                        });
                    }
                }
                else {
                    passendeSzenarien = gcszenario.Szenario.FindAll((s) => {
                        if (s.Einsatztyp == 2 && s.Sanitaetsdiensteinsatz == true) {
                            if (s.Tageszeit == tagesZeit || s.Tageszeit == 0) {
                                return Convert.ToBoolean((s.Jahreszeit & jahresZeit)) == true;
                            }
                        }
                        return false;
                    });
                }
                // Pumps pending window messages so the form stays responsive after scanning the
                // scenario list.
                Application.DoEvents();
                if (passendeSzenarien.Count == 0) {
                    return 1;
                }
                var j = 0;
                var abstand = new TimeSpan();
                // Unlike the other generators, the weekday test accepts any shared bit, for
                // example dow 5 with wk 4 gives 4, which is non-zero, so it is accepted. The
                // candidate's LetzteZeit must also lie more than three hours from now in either
                // direction.
                do {
                    x = Zufallszahl(passendeSzenarien.Count);
                    wk = passendeSzenarien[x].Wochentag;
                    // Example: LetzteZeit 10:00 with simulation time 12:30 gives −2.5 hours; the
                    // absolute value of 2.5 is not above 3, so the candidate is rejected and
                    // another is drawn.
                    abstand = passendeSzenarien[x].LetzteZeit - GlobaleVariablen.Get_SimulationTime();
                    if ((Convert.ToByte(dowNow) & wk) != 0 && (Math.Abs(abstand.TotalHours) > 3)) {
                        break;
                    }
                    else {
                        j = j + 1;
                        if (j == passendeSzenarien.Count) {
                            return 1;
                        }
                    }
                } while (!(j >= passendeSzenarien.Count));
                var szenariogefunden = -1;
                var einsatzortid = -1;
                var zielortid = -1;
                var fahrzeugid = -1;
                Application.DoEvents();
                var k = 0;
                var fSzenarioList = gcszenario.Szenario;
                for (i = 0; i < fSzenarioList.Count; i++) {
                    var szenariotag = fSzenarioList[i];
                    if (szenariotag.Text == passendeSzenarien[x].Text && szenariotag.Lagemeldungrd == passendeSzenarien[x].Lagemeldungrd && szenariotag.Lagemeldungrdna == passendeSzenarien[x].Lagemeldungrdna && szenariotag.Lagemeldungfw == passendeSzenarien[x].Lagemeldungfw) {
                        szenariogefunden = k;
                        break;
                    }
                    k = k + 1;
                }
                // As in ErzeugeOhneEinsatz, the location is always searched for and a "#ziel"
                // placeholder adds a target search.
                fu_sim.Suche_Einsatzort(szenariogefunden, ref einsatzortid);
                if (gcszenario.Szenario[szenariogefunden].Text.Contains("#ziel")) {
                    zielortid = 0;
                    fu_sim.Suche_Zielort(einsatzortid, ref zielortid, gcszenario.Szenario[szenariogefunden].ZielKHS, gcszenario.Szenario[szenariogefunden].ZielPraxis, gcszenario.Szenario[szenariogefunden].ZielHeim, gcszenario.Szenario[szenariogefunden].ZielAllg);
                }
                var anzahlInsert = 1;
                if (passendeSzenarien[x].Mehrfachanruf == true) {
                    anzahlInsert = Zufallszahl(5);
                }
                // Here 112 dominates: draws above 2 use 112, the rest 19222.
                if (Zufallszahl(10) > 2) {
                    meldeweg = "112";
                }
                else {
                    meldeweg = "19222";
                }
                szenariotext = Textmarken_einsetzen(einsatzortid, zielortid, fahrzeugid, gcszenario.Szenario[szenariogefunden].Text, gcszenario.Szenario[szenariogefunden].Geschlecht);
                var autotelefonist = false;
                if (gcszenario.Szenario[szenariogefunden].Autotelefonist_Mod.Length > 0) {
                    autotelefonist = true;
                }
                if (szenariotext.Length > 0 && szenariogefunden != -1) {
                    while (anzahlInsert > 0) {
                        // The stamp is set to the current simulation time before each copy. Later
                        // runs read it in the three-hour test, so this scenario is held back for
                        // that long.
                        gcszenario.Szenario[szenariogefunden].LetzteZeit = GlobaleVariablen.Get_SimulationTime();
                        if (einsatzortid == -1) {
                            InsertNeuerAnruf(Textmarken_Melder_einsetzen(szenariotext), meldeweg, szenariogefunden, einsatzortid, zielortid, fahrzeugid, Erzeuge_Telefonnummer("", ""), autotelefonist, simzeit, fu_sim.Melder(), "", false);
                        }
                        else {
                            InsertNeuerAnruf(Textmarken_Melder_einsetzen(szenariotext), meldeweg, szenariogefunden, einsatzortid, zielortid, fahrzeugid, Erzeuge_Telefonnummer(gcspiel.Orte[einsatzortid].Vorwahl, gcspiel.Orte[einsatzortid].Telefonnummer), autotelefonist, simzeit, fu_sim.Melder(), "", false);
                        }
                        anzahlInsert = anzahlInsert - 1;
                        simzeit = GlobaleVariablen.Get_SimulationTime();
                        simzeit = simzeit.AddSeconds(Zufallszahl(60) + 30);
                    }
                }
                return 0;
            } catch (Exception ex) {
                return 1;
            }
        }
        /// <summary>
        /// Produces a vehicle-related special event of one of seven types. A call is queued only
        /// when the route is not FUNK. In all successful cases the chosen vehicle receives a
        /// scripted status sequence in Statusablauf, which for FUNK starts by reporting the
        /// scenario text.
        /// </summary>
        private int ErzeugeSonderereignis() {
            try {
                string meldeweg;
                int x;
                int i;
                byte wk;
                var simzeit = GlobaleVariablen.Get_SimulationTime();
                var tagesZeit = Tageszeit();
                var jahresZeit = Jahreszeit();
                var dowNow = Wochentag();
                if (GlobaleVariablen.GetFeiertag()) {
                    dowNow = dowNow + 1;
                }
                List<cSzenariotag_neu> passendeSzenarien = new List<cSzenariotag_neu>();
                // x picks the event class: 0–1 → type 7, 2–3 → type 4, 4 → 12, 5 → 14, 6 → 13, 7 →
                // 11, 8 → 6. Types 7 and 4 therefore get two slots each. x is reused afterwards as
                // the candidate index.
                x = Zufallszahl(9);
                switch (x) {
                    case 0:
                    case 1:
                        if (Zufallszahl(10) < 5) {
                            meldeweg = "FUNK";
                        }
                        else {
                            meldeweg = "AMT";
                        }
                        passendeSzenarien = gcszenario.Szenario.FindAll((s) => {
                            if (s.Einsatztyp == 7) {
                                if (s.Tageszeit == tagesZeit || s.Tageszeit == 0) {
                                    return Convert.ToBoolean((s.Jahreszeit & jahresZeit)) == true;
                                }
                            }
                            return false;
                        });
                        break;
                    case 2:
                    case 3:
                        if (Zufallszahl(10) < 5) {
                            meldeweg = "FUNK";
                        }
                        else {
                            meldeweg = "AMT";
                        }
                        passendeSzenarien = gcszenario.Szenario.FindAll((s) => {
                            if (s.Einsatztyp == 4) {
                                if (s.Tageszeit == tagesZeit || s.Tageszeit == 0) {
                                    return Convert.ToBoolean((s.Jahreszeit & jahresZeit)) == true;
                                }
                            }
                            return false;
                        });
                        break;
                    case 4:
                        if (Zufallszahl(10) < 5) {
                            meldeweg = "FUNK";
                        }
                        else {
                            meldeweg = "AMT";
                        }
                        passendeSzenarien = gcszenario.Szenario.FindAll((s) => {
                            if (s.Einsatztyp == 12) {
                                if (s.Tageszeit == tagesZeit || s.Tageszeit == 0) {
                                    return Convert.ToBoolean((s.Jahreszeit & jahresZeit)) == true;
                                }
                            }
                            return false;
                        });
                        break;
                    case 5:
                        // Types 14 and 13 always use FUNK; the other types draw FUNK or AMT with a
                        // threshold of 5.
                        meldeweg = "FUNK";
                        passendeSzenarien = gcszenario.Szenario.FindAll((s) => {
                            if (s.Einsatztyp == 14) {
                                if (s.Tageszeit == tagesZeit || s.Tageszeit == 0) {
                                    return Convert.ToBoolean((s.Jahreszeit & jahresZeit)) == true;
                                }
                            }
                            return false;
                        });
                        break;
                    case 6:
                        meldeweg = "FUNK";
                        passendeSzenarien = gcszenario.Szenario.FindAll((s) => {
                            if (s.Einsatztyp == 13) {
                                if (s.Tageszeit == tagesZeit || s.Tageszeit == 0) {
                                    return Convert.ToBoolean((s.Jahreszeit & jahresZeit)) == true;
                                }
                            }
                            return false;
                        });
                        break;
                    case 7:
                        if (Zufallszahl(10) < 5) {
                            meldeweg = "FUNK";
                        }
                        else {
                            meldeweg = "AMT";
                        }
                        passendeSzenarien = gcszenario.Szenario.FindAll((s) => {
                            if (s.Einsatztyp == 11) {
                                if (s.Tageszeit == tagesZeit || s.Tageszeit == 0) {
                                    return Convert.ToBoolean((s.Jahreszeit & jahresZeit)) == true;
                                }
                            }
                            return false;
                        });
                        break;
                    case 8:
                        if (Zufallszahl(10) < 5) {
                            meldeweg = "FUNK";
                        }
                        else {
                            meldeweg = "AMT";
                        }
                        passendeSzenarien = gcszenario.Szenario.FindAll((s) => {
                            if (s.Einsatztyp == 6) {
                                if (s.Tageszeit == tagesZeit || s.Tageszeit == 0) {
                                    return Convert.ToBoolean((s.Jahreszeit & jahresZeit)) == true;
                                }
                            }
                            return false;
                        });
                        break;
                    // Any other draw aborts with 1.
                    default:
                        return 1;
                }
                System.Windows.Forms.Application.DoEvents();
                if (passendeSzenarien.Count == 0) {
                    return 1;
                }
                var j = 0;
                do {
                    x = Zufallszahl(passendeSzenarien.Count);
                    wk = passendeSzenarien[x].Wochentag;
                    // Weekday draw with the all-bits test, as in most generators.
                    if ((Convert.ToByte(dowNow) & wk) >= Convert.ToByte(dowNow)) {
                        break;
                    }
                    else {
                        j = j + 1;
                        if (j == passendeSzenarien.Count) {
                            return 1;
                        }
                    }
                } while (!(j >= passendeSzenarien.Count));
                var szenariogefunden = -1;
                var einsatzortid = -1;
                var zielortid = -1;
                var fahrzeugid = -1;
                var einsatztyp = -1;
                System.Windows.Forms.Application.DoEvents();
                var k = 0;
                var fSzenarioList = gcszenario.Szenario;
                for (i = 0; i < fSzenarioList.Count; i++) {
                    var szenariotag = fSzenarioList[i];
                    if (szenariotag.Text == passendeSzenarien[x].Text && szenariotag.Lagemeldungrd == passendeSzenarien[x].Lagemeldungrd && szenariotag.Lagemeldungrdna == passendeSzenarien[x].Lagemeldungrdna && szenariotag.Lagemeldungfw == passendeSzenarien[x].Lagemeldungfw) {
                        szenariogefunden = k;
                        break;
                    }
                    k = k + 1;
                }
                // The scenario type drives the check against the vehicle's organisation and the
                // status sequence below.
                einsatztyp = gcszenario.Szenario[szenariogefunden].Einsatztyp;
                // The location is only resolved when the text contains "#ort#" or "#strasse".
                if (gcszenario.Szenario[szenariogefunden].Text.Contains("#ort#") || gcszenario.Szenario[szenariogefunden].Text.Contains("#strasse")) {
                    fu_sim.Suche_Einsatzort(szenariogefunden, ref einsatzortid);
                }
                else {
                    einsatzortid = -1;
                }
                bool fw;
                bool rd;
                bool fremd;
                if (Zufallszahl(10) > 7) {
                    fw = true;
                }
                else {
                    fw = false;
                }
                // The RD flag follows "#fahrzeugrd#", including its trailing '#'.
                if (gcszenario.Szenario[szenariogefunden].Text.Contains("#fahrzeugrd#")) {
                    rd = true;
                }
                else {
                    rd = false;
                }
                // This sets fw from the "#fahrzeugfw" placeholder alone, so the random draw above
                // has no effect on the search.
                if (gcszenario.Szenario[szenariogefunden].Text.Contains("#fahrzeugfw")) {
                    fw = true;
                }
                else {
                    fw = false;
                }
                // "#fahrzeugfremd" also forces the FUNK route, overriding the earlier draw, so no
                // call will be queued.
                if (gcszenario.Szenario[szenariogefunden].Text.Contains("#fahrzeugfremd")) {
                    fremd = true;
                    meldeweg = "FUNK";
                }
                else {
                    fremd = false;
                }
                // No matching vehicle aborts with 1. From here on fahrzeugid indexes
                // gcspiel.Fahrzeuge.
                var suchefahrzeug = fu_sim.Suche_Fahrzeug(fw, rd, fremd, einsatzortid, ref fahrzeugid);
                if (suchefahrzeug == false) {
                    return 1;
                }
                // Vehicles with Organisation 1 or 3 are not given type 11, 13 or 14 events; those
                // cases return 1 without changing anything.
                if (gcspiel.Fahrzeuge[fahrzeugid].Organisation == 1 || gcspiel.Fahrzeuge[fahrzeugid].Organisation == 3) {
                    switch (einsatztyp) {
                        case 11:
                        case 13:
                        case 14:
                            return 1;
                        default:
                            break;
                    }
                }
                // This is the reverse of the other generators: the automatic operator is off only
                // for FUNK with a non-empty Autotelefonist_Mod, and on in every other case.
                var autotelefonist = false;
                if ((meldeweg == "FUNK") && (gcszenario.Szenario[szenariogefunden].Autotelefonist_Mod.Length > 0)) {
                    autotelefonist = false;
                }
                else {
                    autotelefonist = true;
                }
                var anzahlInsert = 1;
                // Multi-call scenarios queue Zufallszahl(5) copies; the AMT calls below are spaced
                // Zufallszahl(4) minutes after the current time.
                if (passendeSzenarien[x].Mehrfachanruf == true) {
                    anzahlInsert = Zufallszahl(5);
                }
                var szenariotext = Textmarken_einsetzen(einsatzortid, zielortid, fahrzeugid, gcszenario.Szenario[szenariogefunden].Text, "M");
                // FUNK events queue no call here; their text reaches the vehicle through the
                // status sequence instead.
                if ((meldeweg != "FUNK") && (szenariotext.Length > 0) && (szenariogefunden != -1)) {
                    // The loop queues anzahlInsert copies, as the other generators do.
                    while (anzahlInsert > 0) {
                        // The vehicle's Name is passed as the phone number and as the caller name,
                        // and its Funkkanal as melder.
                        InsertNeuerAnruf(Textmarken_Melder_einsetzen(szenariotext), meldeweg, szenariogefunden, einsatzortid, zielortid, fahrzeugid, gcspiel.Fahrzeuge[fahrzeugid].Name, autotelefonist, simzeit, gcspiel.Fahrzeuge[fahrzeugid].Funkkanal, gcspiel.Fahrzeuge[fahrzeugid].Name, false);
                        anzahlInsert = anzahlInsert - 1;
                        simzeit = GlobaleVariablen.Get_SimulationTime();
                        simzeit = simzeit.AddMinutes(Zufallszahl(4));
                    }
                }
                // Builds a '#'-separated script of status codes (S1, S2, S5 with a text, S6, S7,
                // S8) and waits from fu.ErzeugeWartezeit. Non-FUNK routes for types 4, 6, 7, 12
                // and 14 prepend an extra short wait of Zufallszahl(20).
                string wartezeitkommando;
                wartezeitkommando = "";
                // Type 4: S1, then a wait of 200 plus up to Zufallszahl(360), then S2. For a draw
                // of 100 the wait argument is 300.
                if (gcszenario.Szenario[szenariogefunden].Einsatztyp == 4) {
                    if (meldeweg == "FUNK") {
                        wartezeitkommando = "S1#" + fu.ErzeugeWartezeit(Zufallszahl(360) + 200) + "S2#";
                    }
                    else {
                        wartezeitkommando = fu.ErzeugeWartezeit(Zufallszahl(20)) + "S1#" + fu.ErzeugeWartezeit(Zufallszahl(360) + 200) + "S2#";
                    }
                }
                else if (gcszenario.Szenario[szenariogefunden].Einsatztyp == 6) {
                    if (meldeweg == "FUNK") {
                        wartezeitkommando = "S1#" + fu.ErzeugeWartezeit(Zufallszahl(620) + 100) + "S2#";
                    }
                    else {
                        wartezeitkommando = fu.ErzeugeWartezeit(Zufallszahl(20)) + "S1#" + fu.ErzeugeWartezeit(Zufallszahl(620) + 100) + "S2#";
                    }
                }
                else if (gcszenario.Szenario[szenariogefunden].Einsatztyp == 7) {
                    if (meldeweg == "FUNK") {
                        wartezeitkommando = "S1#" + fu.ErzeugeWartezeit(Zufallszahl(180) + 60) + "S2#";
                    }
                    else {
                        wartezeitkommando = fu.ErzeugeWartezeit(Zufallszahl(20)) + "S1#" + fu.ErzeugeWartezeit(Zufallszahl(180) + 90) + "S2#";
                    }
                }
                else if (gcszenario.Szenario[szenariogefunden].Einsatztyp == 11) {
                    if (meldeweg == "FUNK") {
                        wartezeitkommando = "" + fu.ErzeugeWartezeit(Zufallszahl(120) + 350) + "S2#";
                    }
                    else {
                        wartezeitkommando = "" + fu.ErzeugeWartezeit(Zufallszahl(120) + 350) + "S2#";
                    }
                }
                else if (gcszenario.Szenario[szenariogefunden].Einsatztyp == 13) {
                    if (meldeweg == "FUNK") {
                        wartezeitkommando = "" + fu.ErzeugeWartezeit(Zufallszahl(120) + 350) + "S5#Nach Defekt wieder einsatzbereit#S1#S2#";
                    }
                    else {
                        wartezeitkommando = "" + fu.ErzeugeWartezeit(Zufallszahl(120) + 390) + "S5#Nach Defekt wieder einsatzbereit#S1#S2#";
                    }
                }
                else if (gcszenario.Szenario[szenariogefunden].Einsatztyp == 12) {
                    if (meldeweg == "FUNK") {
                        wartezeitkommando = "S7#" + fu.ErzeugeWartezeit(Zufallszahl(80) + 120) + "S8#" + fu.ErzeugeWartezeit(Zufallszahl(120) + 110) + "S5#Wieder einsatzklar und Richtung Heimat#S1#" + fu.ErzeugeWartezeit(Zufallszahl(80) + 120) + "S5#Wir schalten auf Heimatkanal.#S6#";
                    }
                    else {
                        wartezeitkommando = fu.ErzeugeWartezeit(Zufallszahl(20)) + "S7#" + fu.ErzeugeWartezeit(Zufallszahl(80) + 120) + "S8#" + fu.ErzeugeWartezeit(Zufallszahl(120) + 110) + "S5#Wieder einsatzklar und Richtung Heimat#S1#" + fu.ErzeugeWartezeit(Zufallszahl(80) + 120) + "S5#Wir schalten auf Heimatkanal.#S6#";
                    }
                }
                else if (gcszenario.Szenario[szenariogefunden].Einsatztyp == 14) {
                    if (meldeweg == "FUNK") {
                        wartezeitkommando = "S7#" + fu.ErzeugeWartezeit(Zufallszahl(120) + 150) + "S5#Wir schalten weiter bis später#S6#";
                    }
                    else {
                        wartezeitkommando = fu.ErzeugeWartezeit(Zufallszahl(20)) + "S7#" + fu.ErzeugeWartezeit(Zufallszahl(120) + 150) + "S5#Wir schalten weiter bis später#S6#";
                    }
                }
                // For FUNK the script opens with S5 carrying the resolved scenario text, so the
                // vehicle itself reports the event.
                if (meldeweg == "FUNK") {
                    wartezeitkommando = "S5#" + szenariotext + "#" + wartezeitkommando;
                }
                // Replaces any sequence the vehicle already had, also for non-FUNK routes where a
                // call was queued.
                gcspiel.Fahrzeuge[fahrzeugid].Statusablauf = wartezeitkommando;
                return 0;
            } catch (Exception ex) {
                return 1;
            }
        }
        /// <summary>
        /// Queues a single fax entry for a type 10 scenario, with a resolved location and optional
        /// target.
        /// </summary>
        private int ErzeugeFax() {
            try {
                int x;
                int i;
                byte wk;
                System.DateTime simzeit = GlobaleVariablen.Get_SimulationTime();
                byte tagesZeit = Tageszeit();
                byte jahresZeit = Jahreszeit();
                int dowNow = Wochentag();
                if (GlobaleVariablen.GetFeiertag()) {
                    dowNow = dowNow + 1;
                }
                List<cSzenariotag_neu> passendeSzenarien = new List<cSzenariotag_neu>();
                // Same filter, weekday draw and index lookup as the other generators, restricted
                // to Einsatztyp 10.
                passendeSzenarien = gcszenario.Szenario.FindAll((s) => {
                    if (s.Einsatztyp == 10) {
                        if (s.Tageszeit == tagesZeit || s.Tageszeit == 0) {
                            return Convert.ToBoolean((s.Jahreszeit & jahresZeit)) == true;
                        }
                    }
                    return false;
                });
                if (passendeSzenarien.Count == 0) {
                    return 1;
                }
                int j = 0;
                do {
                    x = Zufallszahl(passendeSzenarien.Count);
                    wk = passendeSzenarien[x].Wochentag;
                    if ((Convert.ToByte(dowNow) & wk) >= Convert.ToByte(dowNow)) {
                        break;
                    }
                    else {
                        j = j + 1;
                        if (j == passendeSzenarien.Count) {
                            return 1;
                        }
                    }
                } while (!(j >= passendeSzenarien.Count));
                int szenariogefunden = -1;
                int einsatzortid = -1;
                int zielortid = -1;
                int fahrzeugid = -1;
                int k = 0;
                var fSzenarioList = gcszenario.Szenario;
                for (i = 0; i < fSzenarioList.Count; i++) {
                    var szenariotag = fSzenarioList[i];
                    if (szenariotag.Text == passendeSzenarien[x].Text && szenariotag.Lagemeldungrd == passendeSzenarien[x].Lagemeldungrd && szenariotag.Lagemeldungrdna == passendeSzenarien[x].Lagemeldungrdna && szenariotag.Lagemeldungfw == passendeSzenarien[x].Lagemeldungfw) {
                        szenariogefunden = k;
                        break;
                    }
                    k = k + 1;
                }
                // The location is always searched for; "#ziel" adds a target search with zielortid
                // preset to 0.
                fu_sim.Suche_Einsatzort(szenariogefunden, ref einsatzortid);
                if (gcszenario.Szenario[szenariogefunden].Text.Contains("#ziel")) {
                    zielortid = 0;
                    fu_sim.Suche_Zielort(einsatzortid, ref zielortid, gcszenario.Szenario[szenariogefunden].ZielKHS, gcszenario.Szenario[szenariogefunden].ZielPraxis, gcszenario.Szenario[szenariogefunden].ZielHeim, gcszenario.Szenario[szenariogefunden].ZielAllg);
                }
                string szenariotext;
                szenariotext = Textmarken_einsetzen(einsatzortid, zielortid, fahrzeugid, gcszenario.Szenario[szenariogefunden].Text, gcszenario.Szenario[szenariogefunden].Geschlecht);
                var autotelefonist = false;
                if (gcszenario.Szenario[szenariogefunden].Autotelefonist_Mod.Length > 0) {
                    autotelefonist = true;
                }
                if ((szenariotext.Length > 0) && (szenariogefunden != -1)) {
                    // The "Fax" route maps to channel code 4. The number is built from the
                    // location's Vorwahl and Telefonnummer, with no check for a missing location.
                    InsertNeuerAnruf(Textmarken_Melder_einsetzen(szenariotext), "Fax", szenariogefunden, einsatzortid, zielortid, fahrzeugid, Erzeuge_Telefonnummer(gcspiel.Orte[einsatzortid].Vorwahl, gcspiel.Orte[einsatzortid].Telefonnummer), autotelefonist, simzeit, fu_sim.Melder(), "", false);
                }
                return 0;
            } catch (Exception ex) {
                return 1;
            }
        }
        /// <summary>
        /// Public entry that forwards to ErzeugeFeuerwehr(true) and discards its result.
        /// </summary>
        public void SetUnwetter() {
            ErzeugeFeuerwehr(true);
        }
        /// <summary>
        /// Records one entry for the given route through gcspiel.Insert_Newseintrag, then refreshes
        /// the call list. Returns 0 after recording or ignoring the entry, and 1 when an exception
        /// occurs.
        /// </summary>
        private int InsertNeuerAnruf(string szenariotext, string meldeweg, int szenarioid, int einsatzortid, int zielortid, int fahrzeugid, string telefonnummer, bool autotelefonist, System.DateTime zeit, string melder, string anrufername, bool probealarmanruf) {
            try {
                // Route strings map to channel codes: 112 → 0, 19222 → 1, AMT → 2, BMA → 3, Fax →
                // 4, FUNK → 5 or 6. Matching is exact and case-sensitive.
                if (meldeweg == "19222") {
                    gcspiel.Insert_Newseintrag(zeit, 1, szenariotext, telefonnummer, anrufername, melder, autotelefonist, 0, einsatzortid, zielortid, szenarioid, fahrzeugid, -1, probealarmanruf);
                }
                else if (meldeweg == "112") {
                    gcspiel.Insert_Newseintrag(zeit, 0, szenariotext, telefonnummer, anrufername, melder, autotelefonist, 0, einsatzortid, zielortid, szenarioid, fahrzeugid, -1, probealarmanruf);
                }
                else if (meldeweg == "AMT") {
                    gcspiel.Insert_Newseintrag(zeit, 2, szenariotext, telefonnummer, anrufername, melder, autotelefonist, 0, einsatzortid, zielortid, szenarioid, fahrzeugid, -1, probealarmanruf);
                }
                else if (meldeweg == "BMA") {
                    // A BMA entry also marks the location's Status_BMA and refreshes the BMA
                    // display, so it needs a valid einsatzortid.
                    gcspiel.Insert_Newseintrag(zeit, 3, szenariotext, telefonnummer, anrufername, melder, autotelefonist, 0, einsatzortid, zielortid, szenarioid, fahrzeugid, -1, probealarmanruf);
                    gcspiel.Orte[einsatzortid].Status_BMA = true;
                    Refresh_BMA();
                }
                else if (meldeweg == "Fax") {
                    gcspiel.Insert_Newseintrag(zeit, 4, szenariotext, telefonnummer, anrufername, melder, autotelefonist, 0, einsatzortid, zielortid, szenarioid, fahrzeugid, -1, probealarmanruf);
                }
                else if (meldeweg == "FUNK") {
                    if (gcspiel.Fahrzeuge[fahrzeugid].Hat_fms && fahrzeugid != -1) {
                        gcspiel.Insert_Newseintrag(zeit, 5, szenariotext, telefonnummer, telefonnummer, melder, autotelefonist, 0, einsatzortid, zielortid, szenarioid, fahrzeugid, -1, probealarmanruf);
                    }
                    else {
                        gcspiel.Insert_Newseintrag(zeit, 6, szenariotext, telefonnummer, telefonnummer, melder, autotelefonist, 0, einsatzortid, zielortid, szenarioid, fahrzeugid, -1, probealarmanruf);
                    }
                }
                // Runs for every route. An unrecognised route inserts nothing but still refreshes
                // and returns 0.
                Refresh_Anrufe();
                return 0;
            } catch (Exception ex) {
                return 1;
            }
        }
    }
}
