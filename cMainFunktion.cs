/*
 * Runs the timed simulation of a dispatch centre on the server instance. SelectFunktion starts two
 * background threads: one steps vehicle sequences, incident sequences and the weather, and the
 * other turns queued alarm entries into tones and log entries. Vehicle, incident and weather
 * behaviour is kept as token strings in which each token ends with '#'; each pass splits off up to
 * four leading tokens, acts on the first, drops or rewrites tokens and writes the reassembled
 * string back. The two generators pass work to each other only through these strings, for example
 * by prefixing "S5#text#" to a vehicle's sequence, or by looking for the "XE#" marker a vehicle
 * keeps while it works at an incident. All state lives in the shared game object and the static
 * GlobaleVariablen, and the Refresh events are raised on the worker threads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

namespace ILS_Sim_V4
{
    public class cMainFunktion
    {
        #region Deklarationen

        public Fahrzeugdaten fz_daten;
        public FMSScreen fms_screen;

        /// <summary>
        /// Simulation loop thread. It is created in SelectFunktion, and Thread_System polls this
        /// field's ThreadState as its own loop condition, so the field must be assigned before
        /// Start is called.
        /// </summary>
        private Thread th_System;
        /// <summary>
        /// Alarm loop thread running Funkalarm. Like th_System, its own ThreadState is the loop
        /// condition, so Funkalarm reads this field from inside the thread it refers to.
        /// </summary>
        private Thread th_FME;

        /// <summary>
        /// Shared game state read and written by both worker threads: vehicles, incidents, places,
        /// the alarm list, news, the dispatch centre and the log (Verlauf) are all reached through
        /// it.
        /// </summary>
        private cSpiel gcspiel;
        /// <summary>
        /// Only handed on to cSimFunktion in the constructor; nothing else in this class reads it.
        /// </summary>
        private cSzenario_neu gcszenario;
        public static bool merker_play;
        /// <summary>
        /// Sound output used by Funkalarm. Several of its calls are repeated in a while loop until
        /// they return 0, so a call that keeps returning non-zero holds the alarm thread in that
        /// loop.
        /// </summary>
        private media gcsound;
        private Funktion1 fu;

        /// <summary>
        /// Simulation helper built on the same game and scenario objects. It computes duty times,
        /// chooses master vehicles, produces strength reports, finds vehicle indexes by name and
        /// builds departure and destination sequences.
        /// </summary>
        private cSimFunktion fu_sim;

        /// <summary>
        /// Main form. Thread_System calls Refresh_GIS_Karte on it and Wetterlage calls SetUnwetter
        /// on it, both from the simulation thread rather than the UI thread.
        /// </summary>
        private fHauptbild HMain;

        #endregion
        #region EventHandler und Aufrufe

        /// <summary>
        /// Raised once after a Statusgenerator pass in which at least one vehicle message or status
        /// was produced. It is raised on the simulation thread with null EventArgs.
        /// </summary>
        public event EventHandler RefreshStatus;
        /// <summary>
        /// Raised after a Statusgenerator pass in which at least one BE or UE token ended an
        /// incident assignment, so subscribers can redraw incident lists.
        /// </summary>
        public event EventHandler RefreshEinsatz;
        /// <summary>
        /// Raised by Funkalarm after each open alarm entry it handles, in both the tone scan and
        /// the DME/DAT/GONG scan. It is raised on the alarm thread.
        /// </summary>
        public event EventHandler RefreshFME;

        protected virtual void OnRefreshStatus(EventArgs e) 
        {
            // Copying the delegate to a local before the null check means a handler removed by
            // another thread between the check and the call cannot turn the invocation into a null
            // call.
            EventHandler ev = RefreshStatus;
            if (ev != null)
                ev(this, e);
        }

        /// <summary>
        /// Same local-copy pattern as OnRefreshStatus. It is only called from Statusgenerator,
        /// after the vehicle loop has finished.
        /// </summary>
        protected virtual void OnRefreshEinsatz(EventArgs e)
        {
            EventHandler ev = RefreshEinsatz;
            if (ev != null)
                ev(this, e);
        }

        /// <summary>
        /// Same local-copy pattern. Funkalarm may call it many times per pass, once for every open
        /// alarm entry.
        /// </summary>
        protected virtual void OnRefreshFME(EventArgs e)
        {
            EventHandler ev = RefreshFME;
            if (ev != null)
                ev(this, e);       
        }
        #endregion


        #region Initialisierung

        /// <summary>
        /// Instanziierung der Klasse
        /// </summary>
        /// <param name="sound">Referenz auf Soundklasse</param>
        /// <param name="spiel">Referenz auf Spielklasse</param>
        /// <param name="szen">Referenz auf Szenarioklasse</param>
        public cMainFunktion(ref media sound, ref cSpiel spiel, ref cSzenario_neu szen,fHauptbild hmain)
        {
            // References are stored as given. The game and scenario objects passed here are the
            // same instances that fu_sim works on below.
            gcspiel = spiel;
            gcszenario = szen;
            gcsound = sound;
            fu = new Funktion1();

            // The fields are passed by ref, so cSimFunktion receives this class's game and
            // scenario instances; both classes then act on the same vehicle and incident lists.
            fu_sim = new cSimFunktion(ref gcspiel, ref gcszenario);
            HMain = hmain;
        }


        /// <summary>
        /// Thread abbauen
        /// </summary>
        public void ThreadClose()
        {
            // Each Abort has its own try, so a failure on the first does not skip the second. One
            // such failure is th_System still being null because SelectFunktion never created the
            // threads on a non-server instance.
            try
            {
                th_System.Abort();
            }
            catch (Exception) { }

            try
            {
                // th_FME is handled independently. When it is null or already stopped, the
                // exception is swallowed and ThreadClose returns normally.
                th_FME.Abort();
            }
            catch (Exception) { }
        }

        #endregion


        #region Threads

        /// <summary>
        /// Prozeduren starten, wenn sie benötigt werden
        /// </summary>
        public void SelectFunktion()
        {         
            // Any exception while creating or starting the threads is swallowed. In that case one
            // or both loops simply do not run, and no caller is told.
            try
            {
                // Threads are created only when this instance is the server. Elsewhere both thread
                // fields stay null, and ThreadClose relies on its catch blocks.
                if (GlobaleVariablen.GetIstServer())
                {
                    th_System = new Thread(Thread_System);
                    th_System.Priority = ThreadPriority.Lowest;
                    // IsBackground must be true. Both loops continue only while their ThreadState
                    // equals exactly ThreadState.Background, so a foreground thread would leave
                    // its loop at once. Background threads also do not keep the process alive.
                    th_System.IsBackground = true;

                    th_FME = new Thread(Funkalarm);
                    th_FME.Priority = ThreadPriority.Normal;
                    th_FME.IsBackground = true;

                    // Both thread objects are fully assigned before either Start, so each loop can
                    // read its own field on its first iteration. The alarm thread is started
                    // first.
                    th_FME.Start();
                    th_System.Start();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Thread für die Simulation
        /// </summary>
        private void Thread_System()
        {
            // The lambda on the duty-time thread captures this variable itself, not a copy. It is
            // set to false only after the 5-second sleep further down.
            bool firstrun;

            try
            {
                // Step counter for scheduling. Its parity alternates the two generators, 419
                // triggers the weather and multiples of 108 trigger duty-time calculation.
                int i = 0;
                firstrun = true;

                // The loop runs while the thread's state is exactly Background. An Abort request
                // adds AbortRequested to the state, so the condition fails at the next check even
                // if no exception reaches here.
                while (th_System.ThreadState == ThreadState.Background)
                {
                    

                    // The server check is repeated on every iteration. If it fails, the counter,
                    // the sleep and firstrun stay untouched, and only the map check below runs.
                    if (GlobaleVariablen.GetIstServer())
                    {

                        // Berechnungen nur auf dem Rechner durchführen, der auch das Bild generiert...gleicher Rechner
                        if (i % 2 == 0)
                        {
                            // Even counter values advance vehicle sequences and odd values advance
                            // incident sequences. Each generator therefore runs every second
                            // iteration, about every 10 seconds plus processing time with the
                            // 5-second sleep.
                            Statusgenerator();
                        }else
                        {
                            Einsatzgenerator();
                        }


                        // Weather runs on the first pass and whenever the counter reaches 419,
                        // which resets it to 0 and then increments it to 1. Weather passes are
                        // therefore 419 iterations apart, about 35 minutes of wall time.
                        if (i == 419 ||  firstrun)
                        {
                            Wetterlage(firstrun, false);
                            // Resetting here happens before the duty-time check, so every weather
                            // pass (i = 0) also starts a duty-time recalculation.
                            i = 0;
                        }


                        // Duty times are recomputed when i is 0, 108, 216 or 324. Because the
                        // cycle restarts after 419, the gaps are 108, 108, 108 and then 95
                        // iterations.
                        if (i % 108 == 0 || firstrun)
                        {                            
                            // The calculation runs on its own short-lived thread, so this loop
                            // goes on to its sleep without waiting. Several calculations can
                            // overlap if one takes longer than 108 iterations.
                            Thread thsim = new Thread(() => fu_sim.Dienstzeiten_Berechnung(firstrun, false, ""));
                            thsim.Start();
                        }

                        // Zähler
                        i++;
                        if (i > 500)
                        {
                            i = 0;                         
                        }

                        // Sleeps only inside the server branch. The pacing of both generators, the
                        // weather and the duty times all come from this 5-second pause.
                        Thread.Sleep(5000);

                        firstrun = false;

                    }

                    // Checked after the increment, so the map refresh fires when the counter
                    // reaches 20, 40, 60 and so on. The first pass, which ends with i = 1, does
                    // not refresh.
                    if (i % 20 == 0)
                    {
                        HMain.Refresh_GIS_Karte();
                    }
                }
            }
            catch (Exception) { }
        }

        #endregion

        #region Funkalarm-Subsystem

        /// <summary>
        /// Advances each vehicle's status sequence by one step. The sequence is a "#"-separated
        /// string. Only the first four tokens are parsed, and the rest is carried through unchanged
        /// in restablauf.
        /// </summary>
        private void Statusgenerator()
        {
            // These locals are reused for every vehicle and are reset at the start of each
            // vehicle's step, so values never carry over from one vehicle to the next.
            string ablauf,status,status2,status3,status4,restablauf;
            bool flag_refresh_status = false;
            bool flag_refresh_einsatz = false;
            // Read once per pass. The ME/MB branch combines it with the incident's own flag to
            // choose status 9 instead of 5 for strength reports.
            bool so_re = GlobaleVariablen.GetSprechwunschSoRe();

            // The flag marks a running status pass. It is cleared after the vehicle loop, or in
            // the outer catch if the pass fails, so it does not stay set after an error.
            GlobaleVariablen.SetStatusberechnungsflag(true);  

            try
            {
                // Vehicles are visited in list order and each one advances at most one step per
                // pass. Results are written back by name through Fahrzeug_Ablauf_setzen, not
                // through fz.
                foreach (cFahrzeug fz in gcspiel.Fahrzeuge)
                {
                    // A vehicle with an empty sequence is idle and is skipped entirely, so nothing
                    // is logged or written back for it.
                    if (fz.Statusablauf.Length > 0)
                    {
                        // Per-vehicle guard. If a token is malformed and Substring throws, this
                        // vehicle's write-back at the end is skipped, its sequence stays as it
                        // was, and the same step is attempted again on the next pass.
                        try
                        {
                            ablauf = fz.Statusablauf;
                            // Diagnostic trace of every non-empty sequence on each pass, together
                            // with the destination index and the event text.
                            System.Diagnostics.Trace.WriteLine(fz.Name + " " + fz.Statusablauf  + " - Ziel: " + fz.Zielort_Index.ToString() + " - Erg: " + fz.Ereignis);

                            status = "";
                            status2 = "";
                            status3 = "";
                            status4 = "";
                            restablauf = "";

                            if (ablauf.Length > 0)
                            {
                                // A leading '#' is discarded first, so "#S1#S3#" parses like
                                // "S1#S3#". Only one leading '#' is removed; with "##S1#" the
                                // empty text before the next '#' becomes the head token.
                                if (ablauf.Substring(0, 1) == "#")
                                {
                                    ablauf = ablauf.Substring(1);
                                }
                                // evt Doppelzeichen löschen                                

                                status = ablauf.Substring(0, ablauf.IndexOf("#"));
                                // Worked split: "S1#S3#W00012#S4#XE#" gives status "S1", status2
                                // "S3", status3 "W00012", status4 "S4" and restablauf "XE#". A
                                // string with no '#' at all makes the first Substring throw, and
                                // the step is skipped.
                                restablauf = ablauf.Substring(ablauf.IndexOf("#") + 1, ablauf.Length - ablauf.IndexOf("#") - 1);

                                // Each further token is taken only while text remains. A token
                                // that is not followed by '#' makes IndexOf return -1 and
                                // Substring throw, which aborts this vehicle's step.
                                if (restablauf.Length > 0)
                                {
                                    status2 = restablauf.Substring(0, restablauf.IndexOf("#"));
                                    restablauf = restablauf.Substring(restablauf.IndexOf("#") + 1, restablauf.Length - restablauf.IndexOf("#") - 1);
                                }

                                if (restablauf.Length > 0)
                                {
                                    status3 = restablauf.Substring(0, restablauf.IndexOf("#"));
                                    restablauf = restablauf.Substring(restablauf.IndexOf("#") + 1, restablauf.Length - restablauf.IndexOf("#") - 1);
                                }

                                if (restablauf.Length > 0)
                                {
                                    status4 = restablauf.Substring(0, restablauf.IndexOf("#"));
                                    restablauf = restablauf.Substring(restablauf.IndexOf("#") + 1, restablauf.Length - restablauf.IndexOf("#") - 1);
                                }
                            }

                            // Wait token: characters 1 to 5 are read as a count. "W00005" gives 5,
                            // reduced to 4, and is regenerated through ErzeugeWartezeit. "W00002"
                            // gives 1, and the token is removed.
                            if (status.Contains("W0"))
                            { 
                                try
                                {
                                    // A wait token shorter than six characters, or with non-digits
                                    // in that range, throws here, and the catch below drops the
                                    // token.
                                    int i_wartezeit = Convert.ToInt32(status.Substring(1, 5));
                                    i_wartezeit = i_wartezeit - 1;
                                    if (i_wartezeit > 1)
                                    {
                                        // The regenerated token's final character is removed
                                        // because the reassembly at the end of the step appends
                                        // '#' after every non-empty token.
                                        status = fu.ErzeugeWartezeit(i_wartezeit);
                                        status = status.Remove(status.Length - 1, 1);
                                    }
                                    else if (i_wartezeit <= 1)
                                    {
                                        status = "";
                                    }
                                }
                                catch (Exception)
                                {
                                    status = "";
                                }
                            }
                            else if (status == "S1" || status == "S2" || status == "S3" || status == "S4" || status == "S6" || status == "S7" || status == "S8" || status == "S9" ||
                                        status == "S1W" || status == "S2W" || status == "S3W" || status == "S4W" || status == "S6W" || status == "S7W" || status == "S8W" || status == "S9W")
                            {
                                #region Status S1,S2,S3,S4
                                // Status setzen
                                flag_refresh_status = true;

                                // Incident place and destination are read for the vehicle's
                                // incident number before the FMS split, because the
                                // status-1/3/4/7/8 location texts, the standby call and the S8
                                // radio text all need them.
                                string An_OrtName = "";
                                string An_OrtStrasse = "";
                                gcspiel.Einsatz_Einsatzort_lesen(fz.Einsatznummer, ref An_OrtName, ref An_OrtStrasse);

                                string Zo_OrtName = "";
                                string Zo_OrtStrasse = "";
                                gcspiel.Einsatz_Zielort_lesen(fz.Einsatznummer, ref Zo_OrtName, ref Zo_OrtStrasse);

                                // Vehicles with FMS get their status number applied directly,
                                // including location, log and status time. Vehicles without FMS
                                // only produce radio-simulation entries, and their Fz_status is
                                // not changed here.
                                if (fz.Hat_fms)
                                {
                                    // The status digit is always the second character: "S4W" gives
                                    // "4". Both the displayed status and the numeric Fz_status are
                                    // taken from it.
                                    fz.Lst_status = status.Substring(1, 1);
                                    fz.Fz_status = Convert.ToInt16(status.Substring(1, 1));

                                    // For status 1 the location shows the vehicle heading back to
                                    // its own station, unless it is on standby. Vehicles on
                                    // standby keep the location that was set when standby began.
                                    if (fz.Fz_status == 1)
                                    {
                                        // StandortAkt aktualisieren, da ausgerückt
                                        if (!fz.AufAbsicherung)
                                        {
                                            fz.Standort_akt = "-> " + fz.Standort_wache;
                                        }
                                    }else if (fz.Fz_status == 2)
                                    {
                                        // StandortAkt aktualisieren, da eingerückt
                                        fz.Standort_akt = fz.Standort_wache;
                                        // Arrival at the station (status 2) clears standby and
                                        // resets the strength to "0:0". A later ME/MB report
                                        // therefore starts from an empty strength value.
                                        fz.AufAbsicherung = false;
                                        fz.Staerke = "0:0";
                                    }else if (fz.Fz_status == 3)
                                    {
                                        // StandortAkt aktualisieren, da am Einsatzort
                                        fz.Standort_akt = "-> " + An_OrtName + ", " + An_OrtStrasse;
                                    }
                                    else if (fz.Fz_status == 4)
                                    {
                                        // An "S4" immediately followed by "S1" means the vehicle
                                        // is placed on standby at the incident place, instead of
                                        // getting the incident address as its location.
                                        if (status == "S4" && status2 == "S1")
                                        {
                                            // Fz wird aufabsicherung gesetzt
                                            gcspiel.Set_Fahrzeug_Aufabsicherung(fz.Name, An_OrtName);
                                            ablauf = "";
                                        }
                                        else
                                        {
                                            // Fzg hat Einsatzort erreicht
                                            fz.Standort_akt = An_OrtName + ", " + An_OrtStrasse;
                                        }
                                        // On reaching status 4, the incident's master vehicle is
                                        // chosen again, so the vehicles already on scene are taken
                                        // into account.
                                        fu_sim.Select_Masterfahrzeug(fz.Einsatzid);
                                    } else if (fz.Fz_status == 7)
                                    {
                                        // Zielort
                                        fz.Standort_akt = "-> " + Zo_OrtName + ", " + Zo_OrtStrasse;
                                    }else if (fz.Fz_status == 8)
                                    {
                                        fz.Standort_akt = Zo_OrtName + ", " + Zo_OrtStrasse;
                                    }

                                    // The FMS path passes true as the last argument; the radio
                                    // path below passes false for the same kind of entry.
                                    gcspiel.Insert_Statuseintrag(fz.Fz_status, "", fz.Funkkanal, fz.Name, true);
                                    gcspiel.Verlauf.NeuerEintrag(fz.Name + " - Status " + fz.Fz_status.ToString(), fz.Name, fz.Einsatznummer, fz.Einsatzid);

                                    // Statuszeit is stamped with simulation time only on the FMS
                                    // path. Vehicles without FMS keep their previous status time.
                                    fz.Statuszeit = GlobaleVariablen.Get_SimulationTime();
                                }
                                else
                                {
                                    // Without FMS, a token with a W suffix ("S4W" and so on) adds
                                    // a status-5 radio entry carrying status3 as text and a news
                                    // item reporting travel with the emergency doctor, before the
                                    // regular entry below.
                                    if (status.Contains("W"))
                                    {
                                        // Funkdurchsage: m. NA oder RTH unterwegs vom cFahrzeug_FMS!
                                        gcspiel.Insert_Statuseintrag(5, status3, fz.Funkkanal, fz.Name, false);
                                        string text = "Mit Notarzt unterwegs";
                                        gcspiel.Insert_Newseintrag(GlobaleVariablen.Get_SimulationTime(), 6, text, "", fz.Name, fz.Funkkanal, false, 0, fz.Einsatzid, -1, -1, gcspiel.Fahrzeuge.FindIndex(fz1 => fz1.Name == fz.Name), fz.Einsatznummer, false);
                                    }

                                    // The pattern "S1#S5#Text#S1#" is an intermediate report. The
                                    // head is cleared, a trailing S1 or S6 repeat is dropped, and
                                    // status3 is reported. Reassembly then leaves "S5#Text#" at
                                    // the front for the next pass.
                                    if (status == "S1" && status2 == "S5")
                                    {
                                        // Zwischenmeldung eingegeben
                                        status = "";
                                        // Only status4 is checked for a repeat, because status3
                                        // holds the report text in this pattern.
                                        if (status4 == "S1" || status4 == "S6")
                                        {
                                            // Wdhlg. löschen..
                                            status4 = "";
                                        }
                                        // The report text in status3 goes both into the status
                                        // list (code 5) and into news channel 6.
                                        gcspiel.Insert_Statuseintrag(5, status3, fz.Funkkanal, fz.Name, false);
                                        gcspiel.Insert_Newseintrag(GlobaleVariablen.Get_SimulationTime(), 6, status3, "", fz.Name, fz.Funkkanal, false, 0, fz.Einsatzid, -1, -1, gcspiel.Fahrzeuge.FindIndex(fz1 => fz1.Name == fz.Name), fz.Einsatznummer, false);
                                    }
                                    else if (status == "S4" && status2 == "S1")
                                    {
                                        // Fz wird aufabsicherung gesetzt
                                        gcspiel.Set_Fahrzeug_Aufabsicherung(fz.Name, An_OrtName);
                                        // Verlaufsanzeige neuer Eintrag
                                        gcspiel.Verlauf.NeuerEintrag(fz.Name + " - Status 4", fz.Name, fz.Einsatznummer, fz.Einsatzid);
                                    }
                                    else if (status == "S8")
                                    {                                                                             
                                        // Status 8 setzen, wenn Zielort vorhanden sonst Zielort
                                        if (Zo_OrtName.Length > 0)
                                        {
                                            gcspiel.Insert_Statuseintrag(8, Zo_OrtName + ", " + Zo_OrtStrasse, fz.Funkkanal, fz.Name, false);
                                        }else
                                        {
                                            gcspiel.Insert_Statuseintrag(8, "Zielort", fz.Funkkanal, fz.Name, false);
                                        }
                                    }
                                    else
                                    {                                                                               
                                        // Every other S token without FMS uses its digit as the
                                        // status code with empty text, for example "S6W" gives 6.
                                        gcspiel.Insert_Statuseintrag(Convert.ToInt16(status.Substring(1, 1)), "", fz.Funkkanal, fz.Name, false);
                                    }
                                }

                                // Runs for every vehicle whose head token is exactly "S4", with or
                                // without FMS. An FMS vehicle therefore reaches
                                // Select_Masterfahrzeug here as well as in the status-4 branch
                                // above.
                                if (status == "S4")
                                {
                                    fu_sim.Select_Masterfahrzeug(fz.Einsatzid);
                                }
                                // Wenn Doppelsofortmeldung vorhanden nächste löschen!
                                if (status2 == status)
                                {
                                    // Repeated identical status tokens collapse: "S3#S3#S3#S4#"
                                    // clears status2 and status3 but keeps status4 "S4". The check
                                    // stops at the first token that differs, so "S3#S4#S3#" keeps
                                    // the later S3.
                                    status2 = "";
                                    if (status3 == status)
                                    {
                                        status3 = "";
                                        if (status4 == status)
                                        {
                                            status4 = "";
                                        }
                                    }
                                }
                                // Sofortmeldung im Ablauf löschen
                                status = "";
                                #endregion 
                            }
                            else if (status == "S5")
                            {
                                #region Status S5
                                // Zwischenstatus
                                flag_refresh_status = true;
                                // For FMS vehicles, the report text in status2 is queued in the
                                // request-to-speak list (news channel 5), and status 5 is set as
                                // the current status with a log entry.
                                if (fz.Hat_fms)
                                {
                                    // Meldung für die Sprechwunschliste erzeugen bei FMS
                                    gcspiel.Insert_Newseintrag(GlobaleVariablen.Get_SimulationTime(), 5, status2, "", fz.Name, fz.Funkkanal, false, 0, fz.Einsatznummer, -1, -1, gcspiel.Fahrzeuge.FindIndex(fz1 => fz1.Name == fz.Name), fz.Einsatznummer, false);

                                    // Statuseintrag setzen
                                    gcspiel.Insert_Statuseintrag(5, "", fz.Funkkanal, fz.Name, true);
                                    // Lst_status becomes "5". Fz_status is not changed, so the
                                    // vehicle keeps its operational status while it waits to
                                    // speak.
                                    fz.Lst_status = status.Substring(1, 1);

                                    // Verlaufsanzeige tr: neuer Eintrag
                                    gcspiel.Verlauf.NeuerEintrag(fz.Name + " - Status 5", fz.Name, fz.Einsatznummer, fz.Einsatzid);

                                    fz.Statuszeit = GlobaleVariablen.Get_SimulationTime();
                                }
                                else
                                {
                                    // Without FMS, a following S7 or S1 in status3 is dropped, so
                                    // the radio report does not also create a separate status
                                    // message afterwards.
                                    if (status3 == "S7" || status3 == "S1")
                                    {
                                        status3 = "";
                                    }
                                    // Statuseintrag setzen
                                    gcspiel.Insert_Newseintrag(GlobaleVariablen.Get_SimulationTime(), 6, status2, "", fz.Name, fz.Funkkanal, false, 0, fz.Einsatznummer, -1, -1, gcspiel.Fahrzeuge.FindIndex(fz1 => fz1.Name == fz.Name), fz.Einsatznummer, false);
                                    // Without FMS, the text is placed in news channel 6 and a
                                    // status-5 entry is added with the last argument false.
                                    gcspiel.Insert_Statuseintrag(5, "", fz.Funkkanal, fz.Name, false);
                                    if (status3 == "S1" && GlobaleVariablen.GetAuftragAutoSchliessen() && fz.Hat_fms)
                                    {
                                        status3 = "S1#BE";
                                    }
                                }
                                // Alle SOFO-Meldungen des aktuellen Fzg löschen
                                if (!fz.Statusablauf.Contains("S4#"))
                                {
                                    // Other identical immediate reports of this vehicle are
                                    // removed, unless the vehicle's stored sequence still contains
                                    // "S4#". The check uses the sequence as it was before this
                                    // step.
                                    gcspiel.GleicheMeldungEntfernen(fz.Name, fz.Organisation, fz.Einsatzid, status, status2);
                                }

                                // "XX" takes the place of the consumed S5 and its text. It stays
                                // at the head for as long as any of the next three tokens exist,
                                // so the rest of the sequence waits behind it.
                                status = "XX";
                                status2 = "";
                                #endregion
                            }
                            else if (status == "ME" || status == "MB")
                            {
                                // Stärkemeldung
                                flag_refresh_status = true;

                                // Code 5 is the default. It becomes 9 only when the global
                                // request-to-speak setting and the incident's own flag are both
                                // set.
                                short sofortmeldeID = 5;

                                bool so_re_einsatz = false;
                                gcspiel.Einsatz_SORE_lesen(fz.Einsatznummer, ref so_re_einsatz);

                                if (so_re && so_re_einsatz)
                                {
                                    sofortmeldeID = 9;
                                }else
                                {
                                    sofortmeldeID = 5;
                                }

                                string staerke = "";

                                // Strength is computed only for organisations 1 and 3. For other
                                // organisations staerke stays empty and the token text stays "ME"
                                // or "MB".
                                if (fz.Organisation == 1 || fz.Organisation == 3)
                                {
                                    // Staerke berechnen
                                    fu_sim.Staerkemeldung_erzeugen(fz.Name,fz.FZTyp, fz.Organisation, fz.Ab_wache, ref staerke);
                                }

                                if (staerke.Length > 0)
                                {
                                    // The strength is appended after a colon, giving "ME:"
                                    // followed by the strength text, and it is also stored on the
                                    // vehicle.
                                    status = status + ":" + staerke;
                                    fz.Staerke = staerke;
                                }
                                
                                // With && binding tighter than ||, organisation 2 always reports.
                                // Organisations 1 and 3 report when the all-vehicles setting is
                                // on, or otherwise only from the master vehicle. Any other
                                // organisation never reports.
                                if ((!GlobaleVariablen.GetAlleFWUebernahmeMelden() && ((fz.Organisation == 1 || fz.Organisation == 3) && fz.Masterfahrzeug))  
                                    || (GlobaleVariablen.GetAlleFWUebernahmeMelden() && (fz.Organisation == 1 || fz.Organisation == 3) || fz.Organisation == 2))
                                {
                                    // FMS vehicles report through the request-to-speak list
                                    // (channel 5) and set their displayed status to the code.
                                    // Vehicles without FMS go to news channel 6 with a fixed
                                    // status text.
                                    if (fz.Hat_fms)
                                    {
                                        gcspiel.Insert_Newseintrag(GlobaleVariablen.Get_SimulationTime(), 5, status, "", fz.Name, fz.Funkkanal, false, 0, fz.Einsatznummer, -1, -1, gcspiel.Fahrzeuge.FindIndex(fz1 => fz1.Name == fz.Name), fz.Einsatznummer, false);
                                        gcspiel.Insert_Statuseintrag(sofortmeldeID, status2, fz.Funkkanal, fz.Name, true);
                                        gcspiel.Verlauf.NeuerEintrag(fz.Name + " - Status " + sofortmeldeID.ToString(), fz.Name, fz.Einsatznummer, fz.Einsatzid);
                                        fz.Statuszeit = GlobaleVariablen.Get_SimulationTime();
                                        fz.Lst_status = sofortmeldeID.ToString();
                                    }
                                    else
                                    {
                                        gcspiel.Insert_Newseintrag(GlobaleVariablen.Get_SimulationTime(), 6, status, "", fz.Name, fz.Funkkanal, false, 0, fz.Einsatznummer, -1, -1, gcspiel.Fahrzeuge.FindIndex(fz1 => fz1.Name == fz.Name), fz.Einsatznummer, false);
                                        gcspiel.Insert_Statuseintrag(sofortmeldeID, "Schreibbereit", fz.Funkkanal, fz.Name, false);
                                    }

                                    // When only master vehicles report, the master's report
                                    // removes the matching reports of the incident's other
                                    // vehicles of the same organisation.
                                    if (!GlobaleVariablen.GetAlleFWUebernahmeMelden())
                                    {
                                        if (fz.Organisation == 1 || fz.Organisation == 3)
                                        {
                                            // Masterfahrzeug, alle anderen löschen
                                            if (fz.Masterfahrzeug)
                                            {
                                                // Doppelmeldungen löschen!
                                                gcspiel.GleicheFahrzeugeMEentfernen(fz.Name, fz.Organisation, fz.Einsatzid);
                                            }
                                        }
                                    }
                                }
                                
                                // "XM" replaces the report token whether or not a report was
                                // produced. The XM branch decides on a later pass whether the
                                // report is repeated.
                                status = "XM";
                                
                            }
                            else if (status == "GIE")
                            {
                                // Starts the incident for the vehicle's organisation. "XE" then
                                // marks the vehicle as working on scene, and Einsatzgenerator's
                                // VW, EX and EE handlers look for that marker.
                                gcspiel.Einsatz_anstarten(fz.Organisation, fz.Einsatzid);
                                status = "XE";
                            }
                            else if (status == "AF")
                            {
                                // Befehl nur ausführen, wenn Zuweisung von der eigenen Leitstelle kommt
                                if (fz.Leitstelle != gcspiel.Leitstelle.Name)
                                {
                                    // An AF token from another dispatch centre is dropped. From
                                    // the own centre it stays at the head unchanged, because no
                                    // branch of this method consumes it.
                                    status = "";
                                }
                            }
                            else if (status == "AL")
                            {
                                // Befehl nur ausführen, wenn Zuweisung von der eigenen Leitstelle kommt
                                if (fz.Leitstelle != gcspiel.Leitstelle.Name)
                                {
                                    // Same rule as AF. A matching AL token is kept at the head and
                                    // is not consumed here.
                                    status = "";
                                }
                            }
                            else if (status == "ZT")
                            {
                                #region Zielort
                                // ZT expects "ZT#<place index>#<S1 or S7>#". All three tokens are
                                // consumed at the end of the branch, so "ZT#12#S7#S8#" leaves
                                // "S8#" in front of the rest.
                                flag_refresh_status = true;

                                string zo_strasse = "";
                                string zo_name = "";
                                try
                                {
                                    // A non-numeric index throws, and the catch leaves both the
                                    // name and the street empty. The status messages then carry
                                    // only blank place text.
                                    int i_zielort = Convert.ToInt32(status2);
                                    if (i_zielort >= 0)
                                    {
                                        // An index beyond the place list also throws into the
                                        // empty catch. Because the street is read first, both
                                        // values stay empty in that case too.
                                        zo_strasse = gcspiel.Orte[i_zielort].Strasse;
                                        zo_name = gcspiel.Orte[i_zielort].Name;
                                    }
                                    else
                                    {
                                        // Standort setzen, wenn nicht vorhanden
                                        if (fz.Organisation == 2)
                                        {
                                            zo_name = "Standort";
                                        }
                                        else
                                        {
                                            zo_name = "Gerätehaus";
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }

                                // With FMS, the incident tile's destination is updated. Status 1
                                // or 7 is set only when status3 says so, and the location always
                                // points at the new destination.
                                if (fz.Hat_fms)
                                {
                                    // Neues Ziel für Einsatzkachel setzen
                                    gcspiel.Einsatz_Zielort_setzen(fz.Einsatznummer, zo_name, zo_strasse);
                                    // Any status3 other than S1 or S7 sets no status on this path,
                                    // although the destination and location are still updated.
                                    if (status3 == "S1")
                                    {
                                        gcspiel.Insert_Statuseintrag(1, "", fz.Funkkanal, fz.Name, true);
                                        fz.Fz_status = 1;
                                        fz.Lst_status = "1";
                                        gcspiel.Verlauf.NeuerEintrag(fz.Name + " - Status 1", fz.Name, fz.Einsatznummer, fz.Einsatzid);
                                    }
                                    if (status3 == "S7")
                                    {
                                        gcspiel.Insert_Statuseintrag(7, "", fz.Funkkanal, fz.Name, true);
                                        fz.Fz_status = 7;
                                        fz.Lst_status = "7";
                                        gcspiel.Verlauf.NeuerEintrag(fz.Name + " - Status 7", fz.Name, fz.Einsatznummer, fz.Einsatzid);
                                    }
                                    // Fahrzeugstandort setzen
                                    fz.Standort_akt = "-> " + zo_name + ", " + zo_strasse;

                                    fz.Statuszeit = GlobaleVariablen.Get_SimulationTime();
                                }
                                else
                                {
                                    // Kein FMS, Meldung per Funk-Sim erzeugen
                                    if (status3 == "S1")
                                    {
                                        // Without FMS, the destination is announced by radio:
                                        // status 1 for a following S1, and status 7 for anything
                                        // else, including an empty status3.
                                        gcspiel.Insert_Statuseintrag(1, zo_name + " " + zo_strasse, fz.Funkkanal, fz.Name, false);
                                    }
                                    else
                                    {
                                        gcspiel.Insert_Statuseintrag(7, zo_name + " " + zo_strasse, fz.Funkkanal, fz.Name, false);
                                    }
                                }

                                status = "";
                                status2 = "";
                                status3 = "";
                                #endregion
                            }
                            else if (status == "BE")
                            {
                                // BE Einsatz beenden
                                flag_refresh_status = true;
                                // BE ends the incident itself as well as the vehicle's assignment,
                                // so both the status and the incident refresh events fire after
                                // the pass.
                                flag_refresh_einsatz = true;
                                // The incident is ended by both number and id. The vehicle's own
                                // assignment is ended separately on the next line.
                                gcspiel.Einsatz_beenden(fz.Einsatznummer, fz.Einsatzid);
                                gcspiel.Fahrzeug_Einsatzbeenden(fz.Name);                               
                                status = "";
                            }
                            else if (status == "UE")
                            {
                                // UE Einsatz beenden durch FZG
                                flag_refresh_status = true;
                                // UE only releases this vehicle from the incident. The incident
                                // stays open for the other vehicles.
                                flag_refresh_einsatz = true;
                                gcspiel.Fahrzeug_Einsatzbeenden(fz.Name);
                                status = "";
                            }
                            else if (status == "XM")
                            {
                                // Status ausblenden, wenn per Alarm dem Fzg. Stärkemeldung gesetzt wurde
                                bool nachalarmiert = false;
                                // Looks for news from this vehicle for the same incident number
                                // that arrived by alarm path 5 or 6. Every news entry is scanned;
                                // no early exit is taken.
                                foreach (cNews n in gcspiel.News)
                                {
                                    if (n.Anrufername == fz.Name && n.Einsatznummer == fz.Einsatznummer)
                                    {
                                        if (n.Alarmweg == 5 || n.Alarmweg == 6)
                                        {
                                            // nachalarmiert, kein erneutes Packmeldung senden!
                                            nachalarmiert = true;
                                        }
                                    }
                                }
                                // Without such an entry, XM turns back into ME, so the strength
                                // report is issued again on the following pass. With one, XM stays
                                // at the head unchanged.
                                if (!nachalarmiert)
                                {
                                    status = "ME";
                                }
                            }
                            else if (status == "XE")
                            {
                                #region XE
                                // Folgemeldungen verwerfen
                                status4 = "";
                                status3 = "";
                                status2 = "";
                                #endregion
                            }
                            else if (status == "XX")
                            {
                                // XX is removed only once nothing follows it in the first four
                                // positions. Otherwise it stays in front and holds the tokens
                                // behind it.
                                if (status2.Length == 0 && status3.Length == 0 && status4.Length == 0)
                                {
                                    status = "";
                                }
                            }
                            else if (status == "AS")
                            {
                                // AS tokens are dropped without any other effect.
                                status = "";
                            }
                            else if (status == "#")
                            {
                                status = "";
                            }
                            else
                            {
                                // Any other token is dropped, including the empty head that a
                                // doubled "##" produces.
                                status = "";
                            }

                            // Reassembly runs from the back: status4, status3, status2, then
                            // status, each followed by '#'. Cleared tokens disappear, so "S4", "",
                            // "S1", "" with rest "XE#" becomes "S4#S1#XE#".
                            if (status4.Length > 0)
                            {
                                restablauf = status4 + "#" + restablauf;
                            }
                            if (status3.Length > 0)
                            {
                                restablauf = status3 + "#" + restablauf;
                            }
                            if (status2.Length > 0)
                            {
                                restablauf = status2 + "#" + restablauf;
                            }
                            if (status.Length > 0)
                            {
                                restablauf = status + "#" + restablauf;
                            }

                            
                            // The new sequence is stored by vehicle name through the game object.
                            // An empty restablauf leaves the vehicle idle for later passes.
                            gcspiel.Fahrzeug_Ablauf_setzen(fz.Name, restablauf);                            
                        }
                        catch (Exception) 
                        {                             
                        }
                    }
                }

                // Cleared here only on normal completion; the outer catch clears it when the pass
                // fails.
                GlobaleVariablen.SetStatusberechnungsflag(false);

                // Events are raised once per pass, after all vehicles, so subscribers see the
                // combined result instead of one update per vehicle.
                if (flag_refresh_status)
                {
                    OnRefreshStatus(null);
                }
                if (flag_refresh_einsatz)
                {
                    OnRefreshEinsatz(null);
                }
            }
            catch (Exception uerr)
            {
                // The exception is discarded. Events are not raised for a failed pass, even if
                // some vehicles were already updated.
                uerr.ToString();
                GlobaleVariablen.SetStatusberechnungsflag(false);
            }
        }

        /// <summary>
        /// Advances the up to three sequences of every active, unfinished incident by one step. Its
        /// handlers either wait for vehicles to arrive, hand messages to an on-scene vehicle, or
        /// replace the sequences of the incident's vehicles with return or transport sequences.
        /// </summary>
        private void Einsatzgenerator()
        {
            bool so_re = GlobaleVariablen.GetSprechwunschSoRe();

            try
            {
                string ablauf;
                // Shared across all incidents and all three sequence kinds. They are reset at the
                // start of each sequence step, so nothing leaks from one to the next.
                string status = "", status2 = "", status3 = "", status4 = "";
                string restablauf = "";                

                // Einsaetze abarbeiten
                foreach (cEinsatzMain ei in gcspiel.Einsaetze)
                {
                    // Finished incidents and those not yet active are skipped, so their sequences
                    // do not advance.
                    if (ei.Beendet == false)
                    {
                        if (ei.Aktiv)
                        {
                            bool rth_abfrage = false;
                            // Wenn im Einsatz mindestens ein NA bzw. RTH gesetzt wird, dann RTH Sim abfragen
                            List<cFahrzeug> fzarray = gcspiel.Fahrzeuge.FindAll(fz => fz.Einsatzid == ei.Einsatzid && (fz.Fz_status == 3 || fz.Fz_status == 4));
                            foreach(cFahrzeug fz in fzarray)
                            {
                                if (fz.Organisation == 2)
                                {
                                    // Any organisation-2 vehicle whose type contains NEF or NAW,
                                    // or equals LNA, NAHD, RTH, ITH or AUAR (ignoring case), sets
                                    // rth_abfrage. That suppresses the RD sequence for this pass.
                                    if (fz.FZTyp.ToUpper().Contains("NEF") || fz.FZTyp.ToUpper().Contains("NAW") 
                                        || fz.FZTyp.ToUpper() == "LNA" || fz.FZTyp.ToUpper() == "NAHD" || fz.FZTyp.ToUpper() == "RTH" 
                                        || fz.FZTyp.ToUpper() == "ITH" || fz.FZTyp.ToUpper() == "AUAR")
                                    {
                                        rth_abfrage = true;
                                    }
                                }
                            }

                            // Pro Einsatz kann es mehrere Abläufe geben...
                            // 0 = FW
                            // 1 = RD
                            // 2 = RD NA
                            for(int k = 0; k < 3; k++)
                            { 
                                // Resetting ablauf means a sequence kind that is empty or
                                // suppressed for this k leaves it empty, and the block below is
                                // skipped without a write-back.
                                ablauf = "";
                                if (k == 0 && ei.Statusablauf_FW.Length > 0)
                                {
                                    ablauf = ei.Statusablauf_FW;
                                }
                                // Example: with an NEF at status 3 for this incident, the RD
                                // sequence is skipped this pass, while FW and RDNA still advance.
                                if (k == 1 && ei.Statusablauf_RD.Length > 0 && !rth_abfrage)
                                {
                                    ablauf = ei.Statusablauf_RD;
                                }
                                if (k == 2 && ei.Statusablauf_RDNA.Length > 0)
                                {
                                    ablauf = ei.Statusablauf_RDNA;
                                }
                            

                                // Each sequence kind has its own try, so a malformed FW sequence
                                // does not stop the RD or RDNA steps of the same incident.
                                if (ablauf.Length > 0)
                                {                                
                                    try
                                    {
                                        status = "";
                                        status2 = "";
                                        status3 = "";
                                        status4 = "";
                                        restablauf = "";

                                        if (ablauf.Length > 0)
                                        {
                                            if (ablauf.Substring(0, 1) == "#")
                                            {
                                                ablauf = ablauf.Substring(1);
                                            }

                                            // evt Doppelzeichen löschen                                
                                            status = ablauf.Substring(0, ablauf.IndexOf("#"));
                                            // Same split as in Statusgenerator: a leading '#' is
                                            // stripped and up to four tokens are taken, each
                                            // ending with '#'.
                                            restablauf = ablauf.Substring(ablauf.IndexOf("#") + 1, ablauf.Length - ablauf.IndexOf("#") - 1);

                                            if (restablauf.Length > 0)
                                            {
                                                status2 = restablauf.Substring(0, restablauf.IndexOf("#"));
                                                restablauf = restablauf.Substring(restablauf.IndexOf("#") + 1, restablauf.Length - restablauf.IndexOf("#") - 1);
                                            }

                                            if (restablauf.Length > 0)
                                            {
                                                status3 = restablauf.Substring(0, restablauf.IndexOf("#"));
                                                restablauf = restablauf.Substring(restablauf.IndexOf("#") + 1, restablauf.Length - restablauf.IndexOf("#") - 1);
                                            }

                                            if (restablauf.Length > 0)
                                            {
                                                status4 = restablauf.Substring(0, restablauf.IndexOf("#"));
                                                restablauf = restablauf.Substring(restablauf.IndexOf("#") + 1, restablauf.Length - restablauf.IndexOf("#") - 1);
                                            }
                                        }

                                        if (status.Contains("W0"))
                                        { 
                                            try
                                            {
                                                int i_wartezeit = Convert.ToInt32(status.Substring(1, 5));
                                                // Incident waits count down by 2 and end once the
                                                // value is no longer above 2. "W00006" gives 4 and
                                                // is regenerated, while "W00004" gives 2 and is
                                                // removed.
                                                i_wartezeit = i_wartezeit - 2;
                                                if (i_wartezeit > 2)
                                                {
                                                    status = fu.ErzeugeWartezeit(i_wartezeit);
                                                    // As in the vehicle generator, the regenerated
                                                    // token's final character is removed because
                                                    // reassembly adds '#' after each token.
                                                    status = status.Remove(status.Length - 1, 1);
                                                }
                                                else
                                                {
                                                    status = "";
                                                }
                                            }catch(Exception)
                                            {
                                                status = "";
                                            }
                                        }
                                        else if (status == "S5")
                                        {
                                            // Forderung vom Einsatzort hat Zeit abgelaufen                                            
                                            // Fahrzeuge auf dem Weg zur Wache = Status 1 und 2 oder im Einsatz = cEinsatzMain.fzid_master Status 4
                                            List<cFahrzeug> fzindex = gcspiel.Fahrzeuge.FindAll(fz => fz.Einsatzid == ei.Einsatzid && fz.Fz_status == 4);

                                            // mein_fzindex is an index into the full vehicle list,
                                            // not into fzindex. It stays -1 when no suitable
                                            // receiver is found, and then no message is handed on.
                                            int mein_fzindex = -1;
                                            bool notarzt_im_einsatz = false;

                                            // With no vehicle on scene, a GIE token and a random
                                            // wait are put in front of all three incident
                                            // sequences.
                                            if (fzindex.Count == 0)
                                            {
                                                //Statusablauf entfernen...GIE setzen
                                                ei.Statusablauf_FW = "GIE#" + fu.ErzeugeWartezeit(Zufallszahl(20) + 10) + ei.Statusablauf_FW;
                                                // Each sequence gets its own random wait from
                                                // Zufallszahl(20) + 10, so the three kinds can
                                                // resume at different times.
                                                ei.Statusablauf_RD = "GIE#" + fu.ErzeugeWartezeit(Zufallszahl(20) + 10) + ei.Statusablauf_RD;
                                                ei.Statusablauf_RDNA = "GIE#" + fu.ErzeugeWartezeit(Zufallszahl(20) + 10) + ei.Statusablauf_RDNA;                                                                                                                   
                                            }
                                            else
                                            {                                                
                                                // A single on-scene vehicle is taken only if its
                                                // organisation matches this sequence kind: FW (k =
                                                // 0) rejects organisation 2, and RD kinds (k ≥ 1)
                                                // reject organisations 1 and 3.
                                                if (fzindex.Count == 1)
                                                {
                                                    // The full-list index is looked up by name, because
                                                    // fzindex is a filtered copy with its own positions.
                                                    mein_fzindex = gcspiel.Fahrzeuge.FindIndex(fz => fz.Name == fzindex[0].Name);
                                                    
                                                    // Ein Fahrzeug auf der Einsatzstelle setzen
                                                    if ((k == 0 && gcspiel.Fahrzeuge[mein_fzindex].Organisation == 2) || (k >= 1 && (gcspiel.Fahrzeuge[mein_fzindex].Organisation == 1 || gcspiel.Fahrzeuge[mein_fzindex].Organisation == 3)))
                                                    {
                                                        mein_fzindex = -1;
                                                    }                                                  
                                                }
                                                else
                                                {                                                    
                                                    // Kein Maserisierten...keine MA
                                                    int counter = -1;
                                                    // counter tracks the position inside fzindex during
                                                    // the loops below. masterindex keeps the position of
                                                    // the matching master vehicle, or -1.
                                                    int masterindex = -1;

                                                    // Falls es bereits einen Masterkandidat gibt, dann nimm diesen!
                                                    foreach (cFahrzeug fz in fzindex)
                                                    {
                                                        // notarzt_im_einsatz is set only here, so it is
                                                        // evaluated only when two or more vehicles are on
                                                        // scene.
                                                        if (fz.Organisation == 2)
                                                        {
                                                            if (fz.FZTyp == "NEF" || fz.FZTyp == "NAW" || fz.FZTyp == "RTH" || fz.FZTyp == "ITH" || fz.FZTyp.ToUpper() == "ITW" || fz.FZTyp.ToUpper() == "NAHD" || fz.FZTyp.ToUpper() == "AUAR" || fz.FZTyp.ToUpper() == "BABY-NAW" || fz.FZTyp.ToUpper() == "BABY-NEF")
                                                            {
                                                                notarzt_im_einsatz = true;
                                                            }
                                                        }
                                                    }

                                                    // The first master vehicle whose organisation fits
                                                    // this sequence kind wins. FW needs organisation 1
                                                    // or 3, RD kinds need organisation 2.
                                                    foreach (cFahrzeug fz in fzindex)
                                                    {
                                                        counter++;
                                                        if (fz.Masterfahrzeug)
                                                        {
                                                            if ((k == 0 && (fz.Organisation == 1 || fz.Organisation == 3)) || (k >= 1 && fz.Organisation == 2))
                                                            {   
                                                                // k = 0 nur FW, k = 1 und k = 2 nur RD
                                                                // 1.1 Masterkandidat auf der Einsatzstelle gefunden
                                                                masterindex = counter;
                                                                break;
                                                            }
                                                        }
                                                    }

                                                    // The position in fzindex is turned into a full-list
                                                    // index by name through fu_sim.
                                                    if (masterindex >= 0)
                                                    {
                                                        // 1.2. Hole Fahrzeugindex vom Mastertyp,
                                                        mein_fzindex = fu_sim.Fahrzeug_Index_ermitteln(fzindex[masterindex].Name);
                                                    }
                                                    else
                                                    {
                                                        // 2.1. Wenn kein Mastertpy gefunden wurde, dann nimm das erste DRK-Fahrzeug auf der Einsatzstelle
                                                        counter = -1;
                                                        // Without a fitting master, the first on-scene
                                                        // vehicle of the matching organisation group
                                                        // receives the message.
                                                        foreach (cFahrzeug fz in fzindex)
                                                        {
                                                            counter++;
                                                            if ((k == 0 && (fz.Organisation == 1 || fz.Organisation == 3)) || (k >= 1 && fz.Organisation == 2))
                                                            {
                                                                // 2.2. Hole Fahrzeugindex vom DRK-Fahrzeug
                                                                mein_fzindex = fu_sim.Fahrzeug_Index_ermitteln(fzindex[counter].Name);
                                                                break;
                                                            }
                                                        }
                                                    }
                                                }
                                                // Once a receiver exists, every "S5#<text>#" with
                                                // this text is removed from all three incident
                                                // sequences, so the same request is not handed out
                                                // again from another sequence kind.
                                                if (mein_fzindex != -1)
                                                {
                                                    // Datensatz löschen, wenn vorhanden
                                                    if (ei.Statusablauf_FW.Contains("S5#" + status2 + "#"))
                                                    {
                                                        // Replace removes every occurrence of the pair, not
                                                        // just the first.
                                                        ei.Statusablauf_FW = ei.Statusablauf_FW.Replace("S5#" + status2 + "#", "");
                                                    }
                                                    if (ei.Statusablauf_RD.Contains("S5#" + status2 + "#"))
                                                    {
                                                        ei.Statusablauf_RD = ei.Statusablauf_RD.Replace("S5#" + status2 + "#", "");
                                                    }
                                                    if (ei.Statusablauf_RDNA.Contains("S5#" + status2 + "#"))
                                                    {
                                                        ei.Statusablauf_RDNA = ei.Statusablauf_RDNA.Replace("S5#" + status2 + "#", "");
                                                    }

                                                    // Meldung an das gewählte Fahrzeug übergeben
                                                    if (k == 0 || (k == 1 && notarzt_im_einsatz == false) || (k == 2 && notarzt_im_einsatz == true))
                                                    {
                                                        // Wenn keine NA im Einsatz ist, dann NA nicht nachfordern
                                                        gcspiel.Fahrzeuge[mein_fzindex].Statusablauf = "S5#" + status2 + "#" + gcspiel.Fahrzeuge[mein_fzindex].Statusablauf;
                                                    }
                                                }
                                            }
                                            // Endlosschleife verhindern
                                            status = ("W00004#");
                                            // The consumed S5 and its text are replaced by a short
                                            // wait. On the next incident pass, 4 − 2 = 2 is not
                                            // above 2, so that wait is removed again.
                                            status2 = "";
                                        }
                                        else if (status == "GIE")
                                        {
                                            // Beide Abläufe mit GIE versehen...Keine erneute Forderung                                        
                                        }                                   
                                        else if (status == "VW" || status == "EX")
                                        {
                                            // Keinen Transport durchführen... Patient ex. oder verweigert
                                            // Rettungsfahrzeug mit Einsatzzeit 1 suchen und zurückorden
                                            List<int> fzindex = new List<int>();
                                            // Index into the full vehicle list while scanning.
                                            // Matching positions are collected in fzindex, which
                                            // holds full-list indexes here, unlike the S5 branch.
                                            int counter = -1;

                                            int wache_id = 0;
                                            int zeit_einsatzort = 0;
                                            int zeit_heimfahrt = 0;
                                            int zeit_abfahrt = 0;

                                            string statusmeldung = "";

                                            // VW and EX act only on vehicles of this incident that
                                            // are at status 4 and carry "XE#", the marker set
                                            // after GIE in Statusgenerator.
                                            foreach (cFahrzeug fz in gcspiel.Fahrzeuge)
                                            {
                                                counter++;
                                                if ((fz.Einsatzid == ei.Einsatzid) && (fz.Fz_status == 4))
                                                {
                                                    if (fz.Statusablauf.Contains("XE#"))
                                                    {
                                                        // FW (k = 0) takes every organisation except 2; the
                                                        // RD kinds take only organisation 2.
                                                        if ((k >= 1 && fz.Organisation == 2) || (k == 0 && fz.Organisation != 2))
                                                        {
                                                            fzindex.Add(counter);
                                                        }
                                                    }
                                                }
                                            }

                                            for (int p = 0; p < fzindex.Count; p++)
                                            {
                                                // Fills the station id and the travel times for this
                                                // vehicle by ref. The departure sequence below is
                                                // built from these times.
                                                fu_sim.WachID_ermitteln(ref wache_id, ei.Einsatzort, ei.Einsatzstrasse, fzindex[p], ref zeit_einsatzort, ref zeit_heimfahrt, ref zeit_abfahrt);

                                                // Aktuelles Fahrzeug zurückordern
                                                if (gcspiel.Fahrzeuge[fzindex[p]].Masterfahrzeug && status == "EX")
                                                {
                                                    // The master vehicle on EX first reports by radio,
                                                    // then waits a random time and departs with no
                                                    // destination (-1).
                                                    statusmeldung = "S5#Patient ex - in Kürze wieder zum Standort.#" + fu.ErzeugeWartezeit(Zufallszahl(10)) + fu_sim.Fahrzeugablauf_Abfahrt(fzindex[p], -1, zeit_abfahrt, zeit_heimfahrt, ei.SoRe,ei.Szenarionummer);
                                                }
                                                else if (gcspiel.Fahrzeuge[fzindex[p]].Masterfahrzeug && status == "VW")
                                                {
                                                    // The master vehicle on VW reports and departs at
                                                    // once, without the random wait.
                                                    statusmeldung = "S5#Patient verweigert - wieder einsatzklar zum Standort#" + fu_sim.Fahrzeugablauf_Abfahrt(fzindex[p], -1, zeit_abfahrt, zeit_heimfahrt, ei.SoRe, ei.Szenarionummer);
                                                }
                                                else
                                                {
                                                    // All other vehicles only get a random wait followed
                                                    // by a departure sequence without a destination.
                                                    statusmeldung = fu.ErzeugeWartezeit(Zufallszahl(10)) + fu_sim.Fahrzeugablauf_Abfahrt(fzindex[p], -1, zeit_abfahrt, zeit_heimfahrt, ei.SoRe, ei.Szenarionummer);
                                                }

                                                // A vehicle of type KIT on EX gets an extra leading
                                                // wait of Zufallszahl(200) + 40. The result is at
                                                // least 41, because the wrapper never returns less
                                                // than 1.
                                                if (status == "EX" && gcspiel.Fahrzeuge[fzindex[p]].FZTyp == "KIT")
                                                {
                                                    // Wenn Krankentransportfahrzeug, dann noch zusätzliche Wartezeit setzen!                                                
                                                    statusmeldung = fu.ErzeugeWartezeit(Zufallszahl(200) + 40) + statusmeldung;
                                                }

                                                // The whole vehicle sequence is replaced, which also
                                                // removes its XE marker.
                                                gcspiel.Fahrzeuge[fzindex[p]].Statusablauf = statusmeldung;

                                                // Fahrzeugdaten löschen
                                                gcspiel.Fahrzeuge[fzindex[p]].Zielort_Index = -1;
                                                // Patient, doctor link, destination and event text
                                                // are reset, so a later EE or transport step does
                                                // not pick up this incident's patient.
                                                gcspiel.Fahrzeuge[fzindex[p]].Patientenname = "";
                                                gcspiel.Fahrzeuge[fzindex[p]].NA_FZIndex = -1;
                                                gcspiel.Fahrzeuge[fzindex[p]].Ereignis = "";
                                            }

                                            // VW or EX and the token behind it are consumed;
                                            // status3 and status4 are reassembled after them.
                                            status = "";
                                            status2 = "";

                                        }
                                        else if (status == "EE")
                                        {
                                            // Einsatzende..Trupps zurückordern
                                            int wache_id = 0, zeit_einsatzort = 0, zeit_heimfahrt = 0, zeit_abfahrt = 0;
                                            // EE ends the incident's on-scene work. It collects
                                            // the same status-4, XE-marked vehicles as VW and EX,
                                            // then decides who transports and who goes home.
                                            string statusmeldung = "";
                                            List<int> fzindex = new List<int>();
                                            int counter = -1;

                                            foreach (cFahrzeug fz in gcspiel.Fahrzeuge)
                                            {
                                                counter++;
                                                if ((fz.Einsatzid == ei.Einsatzid) && (fz.Fz_status == 4))
                                                {
                                                    if (fz.Statusablauf.Contains("XE#"))
                                                    {
                                                        if ((k >= 1 && fz.Organisation == 2) || (k == 0 && fz.Organisation != 2))
                                                        {
                                                            fzindex.Add(counter);
                                                        }
                                                    }
                                                }
                                            }

                                            // Full-list index of the helicopter that takes over
                                            // the transport, or -1.
                                            int ziel_fz_index = -1;
                                            List<int> na_fz = new List<int>();
                                            List<int> rd_fz = new List<int>();


                                            // For a helicopter or doctor incident, the first RTH
                                            // or ITH in fzindex with free transport places becomes
                                            // the transporting vehicle.
                                            if (ei.RTH_Einsatz || ei.NA_Einsatz)
                                            {
                                                // prüfen, ob RTH am Einsatz im Einsatz ist, falls ja..Status2 dahin
                                                for (int l = 0; l < fzindex.Count; l++)
                                                {
                                                    if (gcspiel.Fahrzeuge[fzindex[l]].FZTyp == "RTH" || gcspiel.Fahrzeuge[fzindex[l]].FZTyp == "ITH")
                                                    {
                                                        if (gcspiel.Fahrzeuge[fzindex[l]].Transportplaetze > 0)
                                                        {
                                                            ziel_fz_index = fzindex[l];
                                                            break;
                                                        }
                                                    }
                                                }
                                            }

                                            // For a doctor incident without a helicopter, doctor
                                            // vehicles are collected: types containing NAW, or
                                            // exactly NEF, NAHD or AUAR. A vehicle is added once
                                            // per matching check.
                                            if (ei.NA_Einsatz && !ei.RTH_Einsatz)
                                            {
                                                // nur versorgt werden kann durch
                                                // NAW,NEF,LNA,NAHD,AUAR
                                                // hier aber nur einen NA suchen
                                                for (int l = 0; l < fzindex.Count; l++)
                                                {
                                                    if (gcspiel.Fahrzeuge[fzindex[l]].FZTyp.Contains("NAW"))
                                                    {
                                                        na_fz.Add(fzindex[l]);
                                                    }
                                                    if (gcspiel.Fahrzeuge[fzindex[l]].FZTyp == "NEF")
                                                    {
                                                        na_fz.Add(fzindex[l]);
                                                    }
                                                    if (gcspiel.Fahrzeuge[fzindex[l]].FZTyp == "NAHD" || gcspiel.Fahrzeuge[fzindex[l]].FZTyp == "AUAR")
                                                    {
                                                        na_fz.Add(fzindex[l]);
                                                    }                                                    
                                                }
                                            }

                                                // RTWs raussuchen
                                                for (int l = 0; l < fzindex.Count; l++)
                                                {
                                                    // Any vehicle whose type contains "RTW" counts as an
                                                    // ambulance for the doctor pairing below. This runs
                                                    // regardless of the incident kind.
                                                    if (gcspiel.Fahrzeuge[fzindex[l]].FZTyp.Contains("RTW"))
                                                    {
                                                        rd_fz.Add(fzindex[l]);
                                                    }                                               
                                            }

                                            // alle Fahrzeuge heimordern...
                                            // Einsatz an Überbringer übergeben
                                            if (ziel_fz_index != -1)
                                            {
                                                if (ei.RTH_Einsatz || ei.NA_Einsatz)
                                                {
                                                    // A helicopter without its own destination takes the
                                                    // patient and destination from the first RTW or KTW
                                                    // that has one. That ambulance, and the first doctor
                                                    // vehicle if any, lose their patient data.
                                                    if (gcspiel.Fahrzeuge[ziel_fz_index].Zielort_Index == -1)
                                                    {
                                                        // Vom RD Freigaben holen
                                                        for (int l = 0; l < fzindex.Count; l++)
                                                        {
                                                            if (gcspiel.Fahrzeuge[fzindex[l]].FZTyp == "RTW" || gcspiel.Fahrzeuge[fzindex[l]].FZTyp == "KTW")
                                                            {
                                                                if (gcspiel.Fahrzeuge[fzindex[l]].Zielort_Index != -1)
                                                                {
                                                                    gcspiel.Fahrzeuge[ziel_fz_index].Patientenname = gcspiel.Fahrzeuge[fzindex[l]].Patientenname;
                                                                    gcspiel.Fahrzeuge[ziel_fz_index].Zielort_Index = gcspiel.Fahrzeuge[fzindex[l]].Zielort_Index;

                                                                    gcspiel.Fahrzeuge[fzindex[l]].Patientenname = "";
                                                                    gcspiel.Fahrzeuge[fzindex[l]].Zielort_Index = -1;
                                                                    gcspiel.Fahrzeuge[fzindex[l]].NA_FZIndex = -1;

                                                                    // Removed by value, so the helicopter is not given a
                                                                    // second sequence in the loop at the end. This
                                                                    // happens only when a transfer took place.
                                                                    fzindex.Remove(ziel_fz_index);

                                                                    // Evt NA entfernen
                                                                    if (na_fz.Count > 0)
                                                                    {
                                                                        gcspiel.Fahrzeuge[na_fz[0]].Patientenname = "";
                                                                        gcspiel.Fahrzeuge[na_fz[0]].Zielort_Index = -1;
                                                                        gcspiel.Fahrzeuge[na_fz[0]].NA_FZIndex = -1;
                                                                    }
                                                                    break;
                                                                }
                                                            }
                                                        }
                                                    }                                                    
                                                    // The helicopter's times are computed for its own
                                                    // index, and its sequence is a random wait, a
                                                    // departure towards its destination and the
                                                    // destination part.
                                                    fu_sim.WachID_ermitteln(ref wache_id, ei.Einsatzort, ei.Einsatzstrasse, ziel_fz_index, ref zeit_einsatzort, ref zeit_heimfahrt, ref zeit_abfahrt);
                                                    statusmeldung = fu.ErzeugeWartezeit(Zufallszahl(10)) + fu_sim.Fahrzeugablauf_Abfahrt(ziel_fz_index,gcspiel.Fahrzeuge[ziel_fz_index].Zielort_Index, zeit_abfahrt, zeit_heimfahrt, ei.SoRe, ei.Szenarionummer);
                                                    statusmeldung += fu_sim.Fahrzeugablauf_Zielort(ziel_fz_index, zeit_heimfahrt, ei.Szenarionummer);
                                                    gcspiel.Fahrzeuge[ziel_fz_index].Statusablauf = statusmeldung;
                                                }
                                            }

                                            // bei beiden Abläufen ( RD und NA )  rücksignalisieren
                                            if ((ei.NA_Einsatz && ziel_fz_index == -1)
                                                || (ei.NA_Einsatz && na_fz.Count > 1))
                                            {
                                                // den ersten(enen) NA zurück meldungen, den ersten get dran,der ist
                                                // einsatzleitend
                                                if (na_fz.Count >= 1 && rd_fz.Count > 0)
                                                { 
                                                    // Doctor and ambulance are paired by position: the
                                                    // first ambulance gets the first doctor vehicle as
                                                    // NA_FZIndex, and the second pair only exists if
                                                    // both lists have at least two entries.
                                                    gcspiel.Fahrzeuge[rd_fz[0]].NA_FZIndex = na_fz[0];
                                                }
                                                if (na_fz.Count > 1 && rd_fz.Count > 1)
                                                { 
                                                    gcspiel.Fahrzeuge[rd_fz[1]].NA_FZIndex = na_fz[1];
                                                }                                                
                                            }

                                            // Every remaining collected vehicle gets a new
                                            // sequence here. The doctor vehicles and ambulances
                                            // listed above are also in fzindex and pass through
                                            // this loop.
                                            for (int l = 0; l < fzindex.Count; l++)
                                            {
                                                // When no doctor vehicle was en route or on scene at
                                                // the start of this incident's step, NEF, NAHD and
                                                // AUAR vehicles lose their destination and go
                                                // straight home.
                                                if (!rth_abfrage)
                                                {
                                                    if (gcspiel.Fahrzeuge[fzindex[l]].FZTyp == "NEF" || gcspiel.Fahrzeuge[fzindex[l]].FZTyp == "NAHD" || gcspiel.Fahrzeuge[fzindex[l]].FZTyp == "AUAR")
                                                    {
                                                        // Wenn nur ein Notarzt zurückmeldet, Ziel im NEF dann aber löschen
                                                        gcspiel.Fahrzeuge[fzindex[l]].Zielort_Index = -1;
                                                    }
                                                }
                                                // Vehicles outside organisation 2 never transport;
                                                // their destination is cleared so they take the home
                                                // branch below.
                                                if (gcspiel.Fahrzeuge[fzindex[l]].Organisation != 2)
                                                {
                                                    // keine Transporte durch Fahrzeuge außerhalb des Rettungsdienstes
                                                    gcspiel.Fahrzeuge[fzindex[l]].Zielort_Index = -1;
                                                }

                                                // Alle zurückordern
                                                if (gcspiel.Fahrzeuge[fzindex[l]].Zielort_Index != -1)
                                                {                                                    
                                                    // A transporting vehicle whose sequence already
                                                    // holds "S7#" or "ZT#" is left untouched, so an
                                                    // existing transport sequence is not restarted.
                                                    if (!gcspiel.Fahrzeuge[fzindex[l]].Statusablauf.Contains("S7#") && !gcspiel.Fahrzeuge[fzindex[l]].Statusablauf.Contains("ZT#"))
                                                    {
                                                        // Nur wenn Fahrzeug am Transportort noch nicht Status 7 hat...
                                                        fu_sim.WachID_ermitteln(ref wache_id, ei.Einsatzort, ei.Einsatzstrasse, fzindex[l], ref zeit_einsatzort, ref zeit_heimfahrt, ref zeit_abfahrt);
                                                        statusmeldung = fu.ErzeugeWartezeit(Zufallszahl(10)) + fu_sim.Fahrzeugablauf_Abfahrt(fzindex[l], gcspiel.Fahrzeuge[fzindex[l]].Zielort_Index, zeit_abfahrt, zeit_heimfahrt, ei.SoRe, ei.Szenarionummer);
                                                        statusmeldung += fu_sim.Fahrzeugablauf_Zielort(fzindex[l], zeit_heimfahrt, ei.Szenarionummer);

                                                        // The paired doctor vehicle gets the same sequence
                                                        // delayed by a wait of 4, plus the same destination,
                                                        // so it follows the ambulance to the destination.
                                                        if (gcspiel.Fahrzeuge[fzindex[l]].NA_FZIndex >= 0)
                                                        {
                                                            // dem 2. NA den Zielort übergeben
                                                            gcspiel.Fahrzeuge[gcspiel.Fahrzeuge[fzindex[l]].NA_FZIndex].Statusablauf = fu.ErzeugeWartezeit(4) + statusmeldung;
                                                            gcspiel.Fahrzeuge[gcspiel.Fahrzeuge[fzindex[l]].NA_FZIndex].Zielort_Index = gcspiel.Fahrzeuge[fzindex[l]].Zielort_Index;
                                                        }
                                                        gcspiel.Fahrzeuge[fzindex[l]].Statusablauf = statusmeldung;
                                                    }
                                                }
                                                else
                                                {
                                                    // Ohne Zielort direkt zum Standort zurück
                                                    gcspiel.Fahrzeuge[fzindex[l]].Zielort_Index = -1;
                                                    // Vehicles without a destination get a random wait
                                                    // and a departure with -1, which returns them to
                                                    // their station.
                                                    fu_sim.WachID_ermitteln(ref wache_id, ei.Einsatzort, ei.Einsatzstrasse, fzindex[l], ref zeit_einsatzort, ref zeit_heimfahrt, ref zeit_abfahrt);
                                                    statusmeldung = fu.ErzeugeWartezeit(Zufallszahl(10)) + fu_sim.Fahrzeugablauf_Abfahrt(fzindex[l], -1, zeit_abfahrt, zeit_heimfahrt, ei.SoRe, ei.Szenarionummer);                                                                                                      
                                                    gcspiel.Fahrzeuge[fzindex[l]].Statusablauf = statusmeldung;
                                                }

                                                // Fahrzeugdaten werden beim Auftrag schließen in cEinsatzMain gelöscht
                                            }
                                            // Only EE itself is consumed. status2 to status4 stay
                                            // in the incident sequence.
                                            status = "";

                                        } else if (status == "ANFNA" || status == "ANFRD" || status == "ANFFW" || status == "ANFPOL" || status == "ANFRTH" || status == "ANFELFW" || status == "ANFELRD")
                                        {
                                            // technisch Nachforderungen für Einsatzmeldung, Lagemeldungen, SAN-Meldung
                                            string meldung = "";
                                            // i is a position in fzindex. masterindex and
                                            // mein_fzindex follow the same rules as the S5
                                            // receiver search, but without the doctor check.
                                            int i = -1, masterindex = -1, mein_fzindex = -1;
                                            // Only vehicles at status 4 for this incident can
                                            // receive the request.
                                            List<cFahrzeug> fzindex = gcspiel.Fahrzeuge.FindAll(fz => fz.Einsatzid == ei.Einsatzid && fz.Fz_status == 4);

                                            // Each request code maps to one fixed radio text; the
                                            // seven codes are the ones listed in the branch
                                            // condition.
                                            if (status == "ANFNA")
                                            {
                                                meldung = "Wir brauchen hier dringend den Notarzt, kommen!";                                            
                                            }else if (status == "ANFRD")
                                            {
                                                meldung = "Wir brauchen hier den Rettungsdienst, kommen!";                                            
                                            }else if (status == "ANFFW")
                                            {
                                                meldung = "Wir brauchen hier die Feuerwehr, kommen!";
                                            }else if (status == "ANFPOL")
                                            {
                                                meldung = "Wir brauchen hier die Polizei am Einsatz, kommen!";                                            
                                            }else if (status == "ANFRTH")
                                            {
                                                meldung = "Wir brauchen hier einen RTH, kommen!";                                            
                                            }else if (status == "ANFELFW")
                                            {
                                                meldung = "Schickt uns bitte den Einsatzleiter Feuerwehr, kommen!";                                            
                                            }else if (status == "ANFELRD")
                                            {
                                                meldung = "Schickt uns bitte den Einsatzleiter Rettungsdienst, kommen!";
                                            }

                                            // The first master vehicle whose organisation fits
                                            // this sequence kind receives the request. FW needs
                                            // organisation 1 or 3, RD kinds need organisation 2.
                                            foreach (cFahrzeug fz in fzindex)
                                            {
                                                i++;
                                                if (fz.Masterfahrzeug)
                                                {
                                                    if ((k == 0 && (fz.Organisation == 1 || fz.Organisation == 3)) || (k >= 1 && fz.Organisation == 2))
                                                    {
                                                        masterindex = i;
                                                        break;
                                                    }
                                                }
                                            }

                                            if (masterindex >= 0)
                                            {
                                                mein_fzindex = fu_sim.Fahrzeug_Index_ermitteln(fzindex[masterindex].Name);
                                            }
                                            else
                                            {
                                                // Without a fitting master, the first on-scene
                                                // vehicle of the matching organisation group is
                                                // used.
                                                i = -1;
                                                // Nehme das erste Fahrzeug
                                                foreach (cFahrzeug fz in fzindex)
                                                {
                                                    i++;
                                                    if ((k == 0 && (fz.Organisation == 1 || fz.Organisation == 3)) || (k >= 1 && fz.Organisation == 2))
                                                    {
                                                        mein_fzindex = fu_sim.Fahrzeug_Index_ermitteln(fzindex[i].Name);
                                                        break;
                                                    }
                                                }
                                            }

                                            // The token is consumed only when a receiver exists.
                                            // Otherwise it stays at the head and the request is
                                            // tried again on the next incident pass.
                                            if (mein_fzindex != -1)
                                            {
                                                // The request is prefixed as "S5#text#", which
                                                // Statusgenerator then reports through that
                                                // vehicle's radio or FMS path.
                                                gcspiel.Fahrzeuge[mein_fzindex].Statusablauf = "S5#" + meldung + "#" + gcspiel.Fahrzeuge[mein_fzindex].Statusablauf;
                                                status = "";
                                            }

                                        }                                    
                                        else if (status == "WNA")
                                        {
                                            // WNA waits until a doctor vehicle of this incident
                                            // (NEF, NAW, RTH, ITH, NAHD or AUAR) is at status 4.
                                            // Until then the token stays at the head.
                                            bool isnacheintrag = false;
                                            // Patient wehrt sich!
                                            foreach (cFahrzeug fz in gcspiel.Fahrzeuge)
                                            {
                                                if (ei.Einsatzid == fz.Einsatzid)
                                                {
                                                    if (fz.FZTyp == "NEF" || fz.FZTyp == "NAW" || fz.FZTyp == "RTH" || fz.FZTyp == "ITH" || fz.FZTyp == "NAHD" || fz.FZTyp == "AUAR")
                                                    {
                                                        if (fz.Fz_status == 4)
                                                        {
                                                            // NA vor Ort ist, den NA auf der Einsatzstelle freigeben!
                                                            isnacheintrag = true;
                                                            // Hier kein Status setzen, da dann die R_Loeschbefehle ausgeführt werden!
                                                            // z.b. eine Rth-Anforderung wird dann freigegeben!
                                                        }
                                                    }
                                                }
                                            }

                                            // Only arrival removes the token. In the meantime the
                                            // sequence stays at WNA and the tokens behind it wait.
                                            if (isnacheintrag)
                                            {
                                                status = "";
                                            }
                                        } 
                                        else if (status.Contains("WRTH"))
                                        {
                                            // Handles "WRTH" and its numbered forms. A helicopter
                                            // on scene ends the wait, and one en route resets the
                                            // token to plain "WRTH".
                                            bool isnacheintrag = false;
                                            bool rth_auf_anfahrt = false;
                                            // prüfen ob RTH am Einsatzort ist
                                            foreach (cFahrzeug fz in gcspiel.Fahrzeuge)
                                            {
                                                if (ei.Einsatzid == fz.Einsatzid)
                                                {
                                                    if (fz.FZTyp == "RTH" || fz.FZTyp == "ITH")
                                                    {
                                                        if (fz.Fz_status == 4)
                                                        {
                                                            isnacheintrag = true;
                                                        }
                                                    }

                                                    if (fz.FZTyp == "RTH" || fz.FZTyp == "ITH")
                                                    {
                                                        if (fz.Fz_status == 3)
                                                        {
                                                            rth_auf_anfahrt = true;
                                                        }
                                                    }
                                                }
                                            }

                                            // Order matters: arrival is checked before the
                                            // en-route reset and the countdown, so a helicopter at
                                            // status 4 always ends the wait.
                                            if (isnacheintrag)
                                            {
                                                status = "";
                                            }
                                            else if(rth_auf_anfahrt)
                                            {
                                                // Rth ist in der Anzeige, aber noch nicht am Ziel angekommen
                                                status = "WRTH";
                                            }
                                            else if (status == "WRTH")
                                            {
                                                // With no helicopter on the way, plain "WRTH"
                                                // becomes a request text followed by "WRTH99". The
                                                // S5 part is handed to an on-scene vehicle on the
                                                // next pass, and the countdown then continues.
                                                status = "S5#Wir bräuchten am Einsatz einen RTH#WRTH99";                                               
                                            }
                                            else
                                            {
                                                // WRTH00 ends the waiting, and the token is removed.
                                                if (status == "WRTH00")
                                                {
                                                    // belibt endlich, Ablauf löschen
                                                    status = "";
                                                }
                                                else
                                                {
                                                    try
                                                    {
                                                        // The two characters after "WRTH" are read and
                                                        // reduced by 2. Example: "WRTH99" becomes "WRTH97".
                                                        int k2 = Convert.ToInt32(status.Substring(4, 2));
                                                        k2 = k2 - 2;
                                                        // The format "##" writes no leading zeros, so values
                                                        // below 10 give a single digit, for example 7 gives
                                                        // "WRTH7".
                                                        status = "WRTH" + k2.ToString("##");
                                                    }
                                                    catch (Exception)
                                                    {
                                                        // falls letzter Eintrag beschädigt wurde
                                                        status = "WRTH";
                                                    }
                                                }
                                            }
                                        }
                                       
                                        else if (status == "WRD")
                                        {
                                            // WRD waits until an RTW, KTW-type, RTH, ITH, NEF or
                                            // NAW vehicle of this incident is at status 4.
                                            bool isnacheintrag = false;
                                            // prüfen ob RD am Einsatzort ist
                                            foreach (cFahrzeug fz in gcspiel.Fahrzeuge)
                                            {
                                                if (ei.Einsatzid == fz.Einsatzid)
                                                {
                                                    // Only KTW is matched by substring; every other type
                                                    // must match exactly.
                                                    if (fz.FZTyp == "RTW" || fz.FZTyp.Contains("KTW") || fz.FZTyp == "RTH" || fz.FZTyp == "ITH" || fz.FZTyp == "NEF" || fz.FZTyp == "NAW")
                                                    {
                                                        if (fz.Fz_status == 4)
                                                        {
                                                            // RD vor Ort ist, den RD auf der Einsatzstelle freigeben!
                                                            isnacheintrag = true;
                                                        }
                                                    }
                                                }
                                            }
                                            if (isnacheintrag)
                                            {
                                                status = "";
                                            }
                                        }                                      
                                        else if (status == "WELRD")
                                        {
                                            // WELRD waits until a vehicle whose type contains
                                            // ORGL, or equals ELRD, is on scene.
                                            bool isnacheintrag = false;
                                            // prüfen ob ORGL oder elRD am Einsatzort ist...
                                            foreach (cFahrzeug fz in gcspiel.Fahrzeuge)
                                            {
                                                if (ei.Einsatzid == fz.Einsatzid)
                                                {
                                                    if (fz.FZTyp.Contains("ORGL") || fz.FZTyp == "ELRD")
                                                    {
                                                        if (fz.Fz_status == 4)
                                                        {                                                          
                                                            isnacheintrag = true;
                                                        }
                                                    }
                                                }
                                            }
                                            if (isnacheintrag)
                                            {
                                                status = "";
                                            }
                                        } 
                                        else if (status == "WFW")
                                        {
                                            // WFW is satisfied by any organisation-1 vehicle at
                                            // status 4; the vehicle type is not checked.
                                            bool isnacheintrag = false;
                                            // prüfen ob HLF am Einsatzort ist
                                            foreach (cFahrzeug fz in gcspiel.Fahrzeuge)
                                            {
                                                if (ei.Einsatzid == fz.Einsatzid)
                                                {
                                                    if (fz.Organisation == 1 && fz.Fz_status == 4)
                                                    {
                                                        // HLF vor Ort ist, die FW auf der Einsatzstelle freigeben!
                                                        isnacheintrag = true;
                                                    }
                                                }
                                            }
                                            if (isnacheintrag)
                                            {
                                                status = "";
                                            }
                                        }
                                      
                                        else if (status == "WELFW")
                                        {
                                            // WELFW waits for a vehicle whose type contains KBI,
                                            // KBR, KBM, ELW2 or ELW1, or equals ELFW, at status 4.
                                            bool isnacheintrag = false;
                                            // prüfen ob KBI oder elFW am Einsatzort ist...
                                            foreach (cFahrzeug fz in gcspiel.Fahrzeuge)
                                            {
                                                if (ei.Einsatzid == fz.Einsatzid)
                                                {
                                                    if (fz.FZTyp.Contains("KBI") || fz.FZTyp.Contains("KBR") || fz.FZTyp.Contains("KBM") || fz.FZTyp == "ELFW" || fz.FZTyp.Contains("ELW2") || fz.FZTyp.Contains("ELW1"))
                                                    {
                                                        if (fz.Fz_status == 4)
                                                        {                                                            
                                                            isnacheintrag = true;
                                                        }
                                                    }
                                                }
                                            }
                                            if (isnacheintrag)
                                            {
                                                status = "";
                                            }
                                        }
                                      
                                        else if (status == "WKID")
                                        {
                                            // WKID waits until a vehicle of type KIT or KID is on
                                            // scene.
                                            bool isnacheintrag = false;
                                            // prüfen ob Krankentransportfahrzeug am Einsatzort ist...
                                            foreach (cFahrzeug fz in gcspiel.Fahrzeuge)
                                            {
                                                if (ei.Einsatzid == fz.Einsatzid)
                                                {
                                                    if (fz.FZTyp == "KIT" || fz.FZTyp == "KID")
                                                    {
                                                        if (fz.Fz_status == 4)
                                                        {                                                        
                                                            isnacheintrag = true;
                                                        }
                                                    }
                                                }
                                            }
                                            if (isnacheintrag)
                                            {
                                                status = "";
                                            }
                                        }
                                        else if (status == "WALLE")
                                        {
                                            // Warte auf alle Fahrzeuge...alle Fahrzeuge verschwinden..
                                            bool isnacheintrag = true;
                                            // prüfen ob Fahrzeuge ausgerückt sind
                                            foreach (cFahrzeug fz in gcspiel.Fahrzeuge)
                                            {
                                                // WALLE starts as satisfied. Any vehicle of the
                                                // incident still at status 3, or whose Lst_status
                                                // contains "C", keeps it waiting, so an incident
                                                // with no vehicles ends the wait at once.
                                                if (ei.Einsatzid == fz.Einsatzid)
                                                {
                                                    if (fz.Fz_status == 3 || fz.Lst_status.Contains("C"))
                                                    {                                                        
                                                        isnacheintrag = false;
                                                    }
                                                }
                                            }
                                            if (isnacheintrag)
                                            {
                                                status = "";
                                            }
                                        }

                                        else if (status == "XX")
                                        {
                                            // As in the vehicle generator, XX disappears only once
                                            // the three tokens behind it are empty.
                                            if (status2.Length == 0 && status3.Length == 0 && status4.Length == 0)
                                            {
                                                status = "";
                                            }
                                        }
                                        else if (status == "#")
                                        {
                                            status = "";
                                        }
                                        else
                                        {
                                            status = "";
                                        }

                                        // Reassembly in the same order as in Statusgenerator:
                                        // status, status2, status3, status4, then the rest.
                                        if (status4.Length > 0)
                                        {
                                            restablauf = status4 + "#" + restablauf;
                                        }
                                        if (status3.Length > 0)
                                        {
                                            restablauf = status3 + "#" + restablauf;
                                        }
                                        if (status2.Length > 0)
                                        {
                                            restablauf = status2 + "#" + restablauf;
                                        }
                                        if (status.Length > 0)
                                        {
                                            restablauf = status + "#" + restablauf;
                                        }

                                        // The result is written back into the field chosen by k,
                                        // replacing whatever that field held at this point.
                                        if (k == 1)
                                        {
                                            ei.Statusablauf_RD = restablauf;
                                        }else if (k == 2)
                                        {
                                            ei.Statusablauf_RDNA = restablauf;
                                    }
                                        else
                                        {
                                            ei.Statusablauf_FW = restablauf;
                                         }
                                        
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception) { }            
       }

        /// <summary>
        /// Alarm loop. Each pass runs three scans over the alarm list: FMS "C" entries first, then
        /// tone codes with duplicate suppression, and finally DME, DAT, GONG and any entries still
        /// open. After each pass it sleeps.
        /// </summary>
        private void Funkalarm()
        {
            try
            {
                // laststart stays 0 throughout, so every scan covers the whole alarm list from the
                // beginning.
                int laststart = 0;

                // Same exact-state condition as the simulation loop. Only the running background
                // state continues the loop.
                while (th_FME.ThreadState == ThreadState.Background)
                {
                    try
                    {
                        // Per-pass flags: the single wake-up tone and the doctor follow-up
                        // announcement are each played at most once, after the tone scan.
                        bool flag_wecker_einmal = false;
                        // Overwritten for every tone that is played, so it ends up holding the
                        // na_abfrage of the last played entry rather than a combination of all of
                        // them.
                        bool flag_nadabei = false;

                        // Pruefe, auf DME-Alarm
                        for (int i = laststart; i < gcspiel.Alarm.Alarmliste.Count; i++)
                        {
                            // "C" entries only produce a telegram sound and a log entry. They are
                            // closed here and never reach the later scans.
                            if (!gcspiel.Alarm.Alarmliste[i].erledigt && gcspiel.Alarm.Alarmliste[i].fmecode == "C")
                            {
                                // The telegram is retried with a new random argument until
                                // SendTelegramm returns 0, so a persistent non-zero result keeps
                                // the alarm thread in this loop.
                                if (!GlobaleVariablen.GetKeinAlarmton())
                                {
                                    while (gcsound.SendTelegramm(Zufallszahl(5)) != 0);
                                }
                                gcspiel.Verlauf.NeuerEintrag("Alarmierung " + gcspiel.Alarm.Alarmliste[i].fahrzeug + " FMS: " + gcspiel.Alarm.Alarmliste[i].fmecode, gcspiel.Alarm.Alarmliste[i].fahrzeug, gcspiel.Alarm.Alarmliste[i].einsatznummer, gcspiel.Alarm.Alarmliste[i].einsatzid);
                                // The closing time is recorded so that the duplicate check in the
                                // next scan can compare times.
                                gcspiel.Alarm.Alarmliste[i].erledigt = true;
                                gcspiel.Alarm.Alarmliste[i].zeit = GlobaleVariablen.Get_SimulationTime();
                            }
                        }

                        // Pruefe, ob Bereich abgearbeitet wurde

                        for (int i = laststart; i < gcspiel.Alarm.Alarmliste.Count; i++)
                        {
                            // Every open entry sets the radio-alarm flag, and it is cleared again
                            // at the end of each iteration, so the flag is true only while an
                            // entry is being handled.
                            if (!gcspiel.Alarm.Alarmliste[i].erledigt)
                            {
                                GlobaleVariablen.SetFunkAlarmflag(true);
                                // Only plain tone codes are handled here. C, codes containing
                                // GONG, DME and DAT are left for the other scans.
                                if (gcspiel.Alarm.Alarmliste[i].fmecode != "C" && !gcspiel.Alarm.Alarmliste[i].fmecode.Contains("GONG") && gcspiel.Alarm.Alarmliste[i].fmecode != "DME" && gcspiel.Alarm.Alarmliste[i].fmecode != "DAT")
                                {
                                    bool schonmal = false;
                                    // Earlier closed entries with the same code whose time differs
                                    // from this entry's current time by less than 30 seconds mark
                                    // it as a repeat. A repeat plays no tone here and is closed by
                                    // the final scan instead.
                                    for (int j = i - 1; j >= 0; j--)
                                    {
                                        // 30 Sec Zeitfenster für Eintreffen von Alarmierung einer Alarmierung
                                        if (gcspiel.Alarm.Alarmliste[j].erledigt)
                                        {
                                            if (Math.Abs((gcspiel.Alarm.Alarmliste[j].zeit - gcspiel.Alarm.Alarmliste[i].zeit).TotalSeconds) < 30)
                                            {
                                                if (gcspiel.Alarm.Alarmliste[i].fmecode == gcspiel.Alarm.Alarmliste[j].fmecode)
                                                {
                                                    schonmal = true;
                                                    // Synchron aufheben
                                                    gcspiel.Alarm.Alarmliste[j].erledigt = true;
                                                }
                                            }
                                        }
                                    }

                                    if (!schonmal)
                                    {
                                        // Funksimulation
                                        if (!GlobaleVariablen.GetKeinAlarmton())
                                        {
                                            // NA Wecker klingelt

                                            flag_nadabei = gcspiel.Alarm.Alarmliste[i].na_abfrage;

                                            // With the single wake-up setting, a code containing
                                            // "W" plays only its first five characters, and the
                                            // wake-up sound is played once after the scan.
                                            if (GlobaleVariablen.GetWecktonEinmalabspielen() && gcspiel.Alarm.Alarmliste[i].fmecode.Contains("W"))
                                            {

                                                gcsound.Play5Ton(gcspiel.Alarm.Alarmliste[i].fmecode.Substring(0, 5));
                                                flag_wecker_einmal = true;
                                            }
                                            else
                                            {
                                                gcsound.Play5Ton(gcspiel.Alarm.Alarmliste[i].fmecode);
                                            }
                                            // A 600 ms pause follows each tone, so successive
                                            // codes do not overlap.
                                            Thread.Sleep(600);
                                        }
                                        gcspiel.Verlauf.NeuerEintrag("Alarmierung " + gcspiel.Alarm.Alarmliste[i].fahrzeug + " FME: " + gcspiel.Alarm.Alarmliste[i].fmecode, gcspiel.Alarm.Alarmliste[i].fahrzeug, gcspiel.Alarm.Alarmliste[i].einsatznummer, gcspiel.Alarm.Alarmliste[i].einsatzid);
                                        // The entry is closed and stamped. Later entries with the
                                        // same code within 30 seconds will now be treated as
                                        // repeats.
                                        gcspiel.Alarm.Alarmliste[i].erledigt = true;
                                        gcspiel.Alarm.Alarmliste[i].zeit = GlobaleVariablen.Get_SimulationTime();
                                        // SOFO löschen bei Meldung
                                        if (gcspiel.Alarm.Alarmliste[i].einsatzid != -1 && gcspiel.Alarm.Alarmliste[i].einsatznummer != -1)
                                        {
                                            // Only entries tied to an incident (both id and number
                                            // not -1) set the vehicle's status to "C".
                                            gcspiel.Change_Fahrzeugstatus(gcspiel.Alarm.Alarmliste[i].fahrzeug, "C");
                                        }
                                        // Any pending re-alarm for the vehicle is removed once its
                                        // alarm has been sent.
                                        gcspiel.Delete_FahrzeugNachalarm(gcspiel.Alarm.Alarmliste[i].fahrzeug);
                                    } 
                                }
                                // Raised once for every open entry in this scan, including repeats
                                // and the codes handled in the last scan.
                                OnRefreshFME(null);
                            }
                            GlobaleVariablen.SetFunkAlarmflag(false);
                        }

                        if (flag_wecker_einmal && GlobaleVariablen.GetWecktonEinmalabspielen())
                        {
                            gcsound.PlayWav_Wait("data\\sound\\weckton.wav");
                        }

                        // The follow-up announcement plays after a 1.5 s pause when the last
                        // played entry asked for it and spoken output is enabled. One of two
                        // sounds is chosen at random.
                        if (flag_nadabei && GlobaleVariablen.GetSprachausgaben1())
                        {
                            Thread.Sleep(1500);

                            // nachfrage Sprachausgaabe machen
                            if (Zufallszahl(10) < 5)
                            {
                                gcsound.PlayWav_Wait("data\\sound\\dringend1.wav");                                
                            }else
                            {
                                gcsound.PlayWav_Wait("data\\sound\\dringend2.wav");
                            }
                        }

                        // Dme-Alarm
                        for (int i = laststart; i < gcspiel.Alarm.Alarmliste.Count; i++)
                        {
                            // Handles everything still open: DME, DAT and GONG codes get their
                            // sounds, and all other open entries, such as the repeats from the
                            // tone scan, are just closed and logged through the steps below.
                            if (!gcspiel.Alarm.Alarmliste[i].erledigt)
                            {
                                GlobaleVariablen.SetFunkAlarmflag(true);
                                if (gcspiel.Alarm.Alarmliste[i].fmecode == "DME")
                                {
                                    // DME sounds are skipped when either the general no-alarm-tone
                                    // setting or the DME-specific one is set. The entry is still
                                    // logged and closed.
                                    if (!GlobaleVariablen.GetKeinAlarmton() && !GlobaleVariablen.GetKeinDMEAlarm())
                                    {
                                        while (gcsound.PlayDME(Zufallszahl(2)) != 0) ;
                                    }
                                    gcspiel.Verlauf.NeuerEintrag("Alarmierung " + gcspiel.Alarm.Alarmliste[i].fahrzeug + " DME: " + gcspiel.Alarm.Alarmliste[i].fmecode, gcspiel.Alarm.Alarmliste[i].fahrzeug, gcspiel.Alarm.Alarmliste[i].einsatznummer,gcspiel.Alarm.Alarmliste[i].einsatzid);
                                }
                                else if (gcspiel.Alarm.Alarmliste[i].fmecode == "DAT")
                                {
                                    if (!GlobaleVariablen.GetKeinAlarmton())
                                    {
                                        while (gcsound.SendDAT(Zufallszahl(2)) != 0) ;
                                    }
                                    gcspiel.Verlauf.NeuerEintrag("Alarmierung " + gcspiel.Alarm.Alarmliste[i].fahrzeug + " DAT: " + gcspiel.Alarm.Alarmliste[i].fmecode, gcspiel.Alarm.Alarmliste[i].fahrzeug, gcspiel.Alarm.Alarmliste[i].einsatznummer,gcspiel.Alarm.Alarmliste[i].einsatzid);
                                }
                                else if (gcspiel.Alarm.Alarmliste[i].fmecode.Contains("GONG"))
                                {
                                    if (!GlobaleVariablen.GetKeinAlarmton())
                                    {
                                        while (gcsound.SendGONG(gcspiel.Alarm.Alarmliste[i].fmecode) != 0) ;
                                    }
                                    // With this setting, every other open entry on the same
                                    // channel with the same GONG code is closed at once, so queued
                                    // copies never sound.
                                    if(GlobaleVariablen.GetKeinDoppelterGong ())
                                    { 
                                        // prüfen ob doppelter Gong im Puffer ist
                                        for (int j = 0; j < gcspiel.Alarm.Alarmliste.Count; j++)
                                        {
                                            if (gcspiel.Alarm.Alarmliste[j].funkkanal == gcspiel.Alarm.Alarmliste[i].funkkanal &&
                                                gcspiel.Alarm.Alarmliste[j].fmecode == gcspiel.Alarm.Alarmliste[i].fmecode &&
                                                !gcspiel.Alarm.Alarmliste[j].erledigt)
                                            {
                                                gcspiel.Alarm.Alarmliste[j].erledigt = true;
                                            }
                                        }
                                    }
                                    gcspiel.Verlauf.NeuerEintrag("Alarmierung " + gcspiel.Alarm.Alarmliste[i].fahrzeug + " " + gcspiel.Alarm.Alarmliste[i].fmecode, gcspiel.Alarm.Alarmliste[i].fahrzeug, gcspiel.Alarm.Alarmliste[i].einsatznummer, gcspiel.Alarm.Alarmliste[i].einsatzid);
                                }
                                // Closes the entry regardless of its code. Together with the
                                // repeat handling above, this means no entry stays open after a
                                // complete pass.
                                gcspiel.Alarm.Alarmliste[i].erledigt = true;
                                gcspiel.Alarm.Alarmliste[i].zeit = GlobaleVariablen.Get_SimulationTime();
                                // SOFO löschen bei Meldung
                                if (gcspiel.Alarm.Alarmliste[i].einsatzid != -1 && gcspiel.Alarm.Alarmliste[i].einsatznummer != -1)
                                {
                                    // As in the tone scan, an incident-bound entry sets the
                                    // vehicle to "C", and any pending re-alarm is removed.
                                    gcspiel.Change_Fahrzeugstatus(gcspiel.Alarm.Alarmliste[i].fahrzeug, "C");
                                }
                                gcspiel.Delete_FahrzeugNachalarm(gcspiel.Alarm.Alarmliste[i].fahrzeug);
                                Thread.Sleep(600);
                                // The flag is left true after this scan. It returns to false
                                // during the next pass's tone scan, which clears it for every
                                // index.
                                GlobaleVariablen.SetFunkAlarmflag(true);
                                OnRefreshFME(null);
                            }
                        }
                        // Each pass waits 1.5 s here and another 2 s below, about 3.5 s between
                        // scans plus the sound time. A failed pass waits only the 2 s.
                        Thread.Sleep(1500);
                    }
                    catch (Exception)
                    {  
                    }
                    Thread.Sleep(2000);
                }
            }
            catch (Exception) { }
        }

        #endregion
        #region gemeinsame Funktionen

        /// <summary>
        /// Wraps the random generator so the result is never below 1: a value of 0 or less becomes
        /// 1. Waits built from it therefore always last at least one unit, and Zufallszahl(10) &lt;
        /// 5 style checks never see 0.
        /// </summary>
        private int Zufallszahl(int bereich)
        {
            int zufallszahl = 0;
            zufallszahl = fu.Zufallszahl(bereich);
            if (zufallszahl <= 0)
            {
                zufallszahl = 1;
            }
            return zufallszahl;
        }

        /// <summary>
        /// Sets helicopter duty and availability, and advances or rebuilds the weather sequence
        /// stored on the dispatch centre. unwetter_manuell forces wn into the storm range for the
        /// current season.
        /// </summary>
        public void Wetterlage(bool firstrun, bool unwetter_manuell)
        {
            // Month, hour and minute come from simulation time, not wall-clock time, so duty hours
            // follow the simulated clock.
            int monat = GlobaleVariablen.Get_SimulationTime().Month;
            int stunde = GlobaleVariablen.Get_SimulationTime().Hour;
            int minute = GlobaleVariablen.Get_SimulationTime().Minute;

            // On the first run a starting weather sequence is stored before the usual handling
            // below, which then removes its first token.
            if (firstrun)
            {
                if (Zufallszahl(10) < 5)
                {
                    gcspiel.Wetterablauf_setzen("S3#S3#S3#");
                }
                else
                {
                    gcspiel.Wetterablauf_setzen("S1#S1#S2#");   
                }
            }

            // RTH Dienstzeiten setzen...
            if (monat < 4 || monat > 9)
            {
                // October to March: duty only in hours 9 to 15, and only in the first half hour.
                // For example, 10:15 is on duty and 10:45 is off.
                if (stunde > 8 && stunde < 16 && minute < 30)
                { 
                    GlobaleVariablen.SetRTHDienst(true);
                }else
                {
                    GlobaleVariablen.SetRTHDienst(false);
                }
            }
            else
            {
                // April to September: hours 7 to 20 with minutes above 30. For example, 10:45 is
                // on duty, while 10:30 and 10:15 are off.
                if (monat > 3 && monat < 10 && stunde > 6 && minute > 30 && stunde < 21)
                {
                    GlobaleVariablen.SetRTHDienst(true);
                }
                else
                {
                    GlobaleVariablen.SetRTHDienst(false);
                }
            }
            
            // wn selects the weather pattern by range, and wn2 chooses between the two snow
            // variants in the winter branches.
            int wn = Zufallszahl(100);
            int wn2 = Zufallszahl(10);

            // A manual storm moves wn up into the ungated upper ranges: April to June gives
            // Zufallszahl(22) + 88, July to September Zufallszahl(7) + 93, and any other month 99.
            if (unwetter_manuell)
            {
                // Monat auslosen
                if (monat > 3 && monat < 7)
                {
                     wn = Zufallszahl(22) + 88;
                }
                else if (monat >= 7 && monat < 10)
                {
                    wn = Zufallszahl(7) + 93;
                }else
                {
                    wn = 99;
                }

            }
            try
            {
                // Weather tokens are three characters each ("Wn#"). The first token is removed, so
                // "W1#W2#W3#" becomes "W2#W3#".
                string wstatus = gcspiel.Leitstelle.Wetterablauf;

                // A sequence of three characters or fewer is cleared entirely, so it counts as
                // used up.
                if (wstatus.Length > 3)
                {
                    wstatus = wstatus.Remove(0, 3);
                }else
                {
                    wstatus = "";
                }

                // When at most one token remains, a new pattern is chosen for the season and
                // replaces that token. Otherwise the existing sequence continues and only
                // availability is updated.
                if (wstatus.Length <= 3)
                {
                    #region 

                    // Januar bis März und November/Dezember
                    if (monat <= 3 || monat >= 11)
                    {
                        // In the winter months every lower range requires no manual storm. With a
                        // manual storm, wn = 99 goes straight to the heaviest pattern at the end.
                        if (wn < 20 && !unwetter_manuell)
                        {
                            // 3
                            wstatus = "W1#W1#W2#W1#";
                            GlobaleVariablen.SetRTHverfuegbar(true);
                        }
                        else if (wn >= 20 && wn < 30 && !unwetter_manuell)
                        {
                            // 7
                            wstatus = "W1#W2#W1#W2#W2#W2#W2#";
                            GlobaleVariablen.SetRTHverfuegbar(true);
                        }
                        else if (wn >= 30 && wn < 45 && !unwetter_manuell)
                        {
                            // 5
                            wstatus = "W1#W2#W3#W3#W3#W3#W2#";
                            GlobaleVariablen.SetRTHverfuegbar(true);
                        }
                        else if (wn >= 45 && wn < 63 && !unwetter_manuell)
                        {
                            // 6
                            if (wn2 < 5)
                            {    
                                // 3 Std lang Schnee
                                wstatus = "W2#W3#W6#W6#W6#W6#";
                            }else
                            {
                                // 4
                                wstatus = "W2#W3#W4#W4#W4#W4#W4#";
                            }
                            // For these snow patterns, availability depends on a second random
                            // draw above 5.
                            if (Zufallszahl(10) > 5)
                            {
                                GlobaleVariablen.SetRTHverfuegbar(true);
                            }
                            else
                            {
                                GlobaleVariablen.SetRTHverfuegbar(false);
                            }
                        }
                        else if (wn >= 63 && wn < 64 && !unwetter_manuell)
                        {
                            // 5
                            wstatus = "W3#W4#W5#W3#W2#";
                            // Only wn = 63 falls in this range, so this pattern is rare compared
                            // with its neighbours.
                            GlobaleVariablen.SetRTHverfuegbar(false);
                        }
                        else if (wn >= 64 && wn < 85 && !unwetter_manuell)
                        {
                            // 18
                            if (wn2 < 5)
                            {    
                                // 3 Std lang Schnee
                                wstatus = "W2#W3#W6#W6#W6#W6#";
                            }else
                            {   
                                // 4 Std lang Schnee
                                wstatus = "W2#W3#W4#W4#W4#W4#W4#";
                            }

                            if (Zufallszahl(10) > 5)
                            {
                                GlobaleVariablen.SetRTHverfuegbar(true);
                            }
                            else
                            {
                                GlobaleVariablen.SetRTHverfuegbar(false);
                            }

                            
                        }
                        else if (wn >= 95 && wn <= 98 && !unwetter_manuell)
                        {
                            // 5 / 10
                            if (wn2 < 5)
                            {    
                                // 3 Std lang Schnee
                                wstatus = "W7#W6#W6#W6#W6#W3#W3#";
                            }else
                            {
                                // 4 Std lang Schnee
                                wstatus = "W7#W3#W4#W4#W4#W4#W3#W3#";
                            }
                            // Heavy winter weather leaves the helicopter available only when the
                            // random draw exceeds 7.
                            if (Zufallszahl(10) > 7)
                            {
                                // RTH selten verfügbar
                                GlobaleVariablen.SetRTHverfuegbar(true);
                            }
                            else
                            {
                                GlobaleVariablen.SetRTHverfuegbar(false);
                            }
                        }
                        else if (wn > 98)
                        {
                            // 10
                            wstatus = "W8#W8#W8#W3#W3#W3#";
                            GlobaleVariablen.SetRTHverfuegbar(false);
                        }
                        else
                        {
                            // 4
                            wstatus = "W1#W1#W2#W1#";
                            GlobaleVariablen.SetRTHverfuegbar(true);
                        }
                    
                    }
                    // April bis Juni mit mehr Gewitter!!
                    else if (monat > 3 && monat < 7)
                    {
                        // April to June. The lower ranges require no manual storm; from 88 upward
                        // the storm patterns apply either way, which the manual offset of 88 or
                        // more relies on.
                        if (wn < 30 && !unwetter_manuell)
                        {
                            // 7
                            wstatus = "W1#W1#W2#W1#W2#W1#W1";
                            GlobaleVariablen.SetRTHverfuegbar(true);
                        }
                        else if (wn >= 30 && wn < 48 && !unwetter_manuell)
                        {
                            // 6
                            wstatus = "W1#W2#W2#W2#W2#W2#";
                            GlobaleVariablen.SetRTHverfuegbar(true);
                        }
                        else if (wn >= 48 && wn < 68 && !unwetter_manuell)
                        {
                            // 6
                            wstatus = "W2#W3#W3#W3#W3#W2#";
                            if (Zufallszahl(10) > 2)
                            {
                                GlobaleVariablen.SetRTHverfuegbar(true);
                            }
                            else
                            {
                                GlobaleVariablen.SetRTHverfuegbar(false);
                            }
                        }
                        else if (wn >= 68 && wn < 88 && !unwetter_manuell)
                        {
                            // 7
                            wstatus = "W3#W2#W3#W4#W4#W4#W4#W4#";
                            GlobaleVariablen.SetRTHverfuegbar(true);
                        }
                        else if (wn >= 88 && wn < 92)
                        {
                            // 5
                            wstatus = "W7#W5#W2#W2#";
                            GlobaleVariablen.SetRTHverfuegbar(false);
                        }
                        else if (wn >= 92 && wn <= 97)
                        {
                            // 5
                            wstatus = "W7#W7#W3#W2#";
                            GlobaleVariablen.SetRTHverfuegbar(false);
                        }
                        else if (wn > 97)
                        {
                            // 10
                            wstatus = "W8#W8#W8#W3#W3#W3#";
                            GlobaleVariablen.SetRTHverfuegbar(false);
                        }
                        
                    }
                    // Juli bis September..kaum Schnee...
                    else if (monat >= 7 && monat < 10)
                    {
                        // July to September. From 93 upward the ranges are ungated, matching the
                        // manual offset of Zufallszahl(7) + 93.
                        if (wn < 60 && !unwetter_manuell)
                        {
                            // 7
                            wstatus = "W1#W1#W1#W2#W1#W1#W1#";
                            GlobaleVariablen.SetRTHverfuegbar(true);
                        }
                        else if (wn >= 60 && wn < 75 && !unwetter_manuell)
                        {
                            // 6
                            wstatus = "W1#W2#W2#W2#W2#W2#";
                            GlobaleVariablen.SetRTHverfuegbar(true);
                        }
                        else if (wn >= 75 && wn < 80 && !unwetter_manuell)
                        {
                            // 6
                            wstatus = "W2#W3#W3#W3#W3#W2#";
                            GlobaleVariablen.SetRTHverfuegbar(true);
                        }
                        else if (wn >= 80 && wn < 93 && !unwetter_manuell)
                        {
                            // 7
                            wstatus = "W3#W2#W3#W4#W4#W4#W4#W4#";
                            GlobaleVariablen.SetRTHverfuegbar(true);
                        }
                        else if (wn >= 93 && wn < 95)
                        {
                            // 5
                            wstatus = "W7#W5#W2#W2#";
                            if (Zufallszahl(10) > 5)
                            {
                                GlobaleVariablen.SetRTHverfuegbar(true);
                            }
                            else
                            {
                                GlobaleVariablen.SetRTHverfuegbar(false);
                            }
                        }
                        else if (wn >= 95 && wn <= 98)
                        {
                            // 5
                            wstatus = "W7#W5#W2#W2#";
                            GlobaleVariablen.SetRTHverfuegbar(false);
                        }
                        else if (wn > 98)
                        {
                            // 10
                            wstatus = "W8#W8#W8#W3#W3#W3#";
                            GlobaleVariablen.SetRTHverfuegbar(false);
                        }
                        
                    }
                    else
                    {
                        // The final else covers only October, because November and December fall
                        // into the first branch.
                        if (wn < 25 && !unwetter_manuell)
                        {
                            // 5
                            wstatus = "W1#W1#W1#W2#W1#";
                            GlobaleVariablen.SetRTHverfuegbar(true);
                        }
                        else if (wn >= 25 && wn < 35 && !unwetter_manuell)
                        {
                            // 6
                            wstatus = "W1#W2#W2#W2#W2#W2#";
                            GlobaleVariablen.SetRTHverfuegbar(true);
                        }
                        else if (wn >= 35 && wn < 55 && !unwetter_manuell)
                        {
                            // 6
                            wstatus = "W2#W3#W3#W3#W3#W2#";
                            GlobaleVariablen.SetRTHverfuegbar(true);
                        }
                        else if (wn >= 55 && wn < 92 && !unwetter_manuell)
                        {
                            // 7
                            wstatus = "W3#W2#W3#W4#W4#W4#W4#W4#";
                            if (Zufallszahl(10) > 5)
                            {
                                GlobaleVariablen.SetRTHverfuegbar(true);
                            }
                            else
                            {
                                GlobaleVariablen.SetRTHverfuegbar(false);
                            }
                        }
                        else if (wn >= 92 && wn < 95 && !unwetter_manuell)
                        {
                            // 5
                            wstatus = "W7#W5#W2#W2#";
                            GlobaleVariablen.SetRTHverfuegbar(false);
                        }
                        else if (wn >= 95 && wn < 98 && !unwetter_manuell)
                        {
                            // 8
                            wstatus = "W2#W3#W6#W6#W3#W4#W4#W3#";
                            if (Zufallszahl(10) > 5)
                            {
                                GlobaleVariablen.SetRTHverfuegbar(true);
                            }
                            else
                            {
                                GlobaleVariablen.SetRTHverfuegbar(false);
                            }
                        }
                        else if (wn > 98)
                        {
                            // 10
                            wstatus = "W8#W8#W8#W3#W3#W3#";
                            GlobaleVariablen.SetRTHverfuegbar(false);
                        }
                        
                    }

                    // Warnings are posted only outside the automatic storm mode. The first
                    // matching code wins in the order W5, W6, W7, W8, so "W7#W5#W2#W2#" produces
                    // the W5 text.
                    if (!GlobaleVariablen.GetUnwettermodus())
                    {
                        // Newseinträge zu Unwetter setzen wenn nicht automatisiertes Unwetter
                        string einmal = "";
                        if (wstatus.Contains("W5"))
                        {
                            einmal = "Wetterwarnung:\r\n\r\n In den kommenden Stunden werden Unwetter mit starken Niederschlägen erwartet.  \r\n Ihr Wetterdienst";
                        }
                        else if (wstatus.Contains("W6"))
                        {
                            einmal = "Wetterwarnung:\r\n\r\n In den kommenden Stunden werden Unwetter mit mittlerem bis starken Schneefall bis in die Niederungen erwartet.  \r\n Ihr Wetterdienst";
                        }
                        else if (wstatus.Contains("W7"))
                        {
                            einmal = "Wetterwarnung:\r\n\r\n Warnung vor markantem Wetter - Gebietsweise Unwetter mit starken Windböhen und Starkregenfällen möglich.  \r\n Ihr Wetterdienst";
                        }
                        else if (wstatus.Contains("W8"))
                        {
                            einmal = "Unwetterwarnung:\r\n\r\n In den kommenden Stunden werden mittlere bis schwere Unwetter erwartet. Gebietsweiser Niederschlag bis 50mm, orkanartige Windböhen und Überschwemmungen möglich. \r\n Ihr Wetterdienst";
                        }
                        // A news item from the weather service is added on news channel 4 only
                        // when one of the four codes matched.
                        if (einmal.Length > 0)
                        {                        
                            gcspiel.Insert_Newseintrag(GlobaleVariablen.Get_SimulationTime(), 4, einmal, "", "Wetterdienst", "", false, 0, -1, -1, -1, -1, -1, false);
                        }
                        // Any W6, W7 or W8 in the new pattern also switches the main form into
                        // storm display.
                        if (wstatus.Contains("W6") || wstatus.Contains("W7") || wstatus.Contains("W8"))
                        {
                            HMain.SetUnwetter();
                        }
                    }
                    
                    #endregion
                }
                else
                {
                    // RTH Verfügbarkeiten setzen
                    if (Convert.ToInt32(wstatus.Substring(1, 1)) < 5)
                    {
                        // The digit of the new head token decides availability: "W2#W3#" gives 2
                        // and the helicopter is available, while "W5#W2#" gives 5 and it is not.
                        GlobaleVariablen.SetRTHverfuegbar(true);
                    }
                    else
                    {
                        GlobaleVariablen.SetRTHverfuegbar(false);
                    }
                }
                // The new or shortened sequence is stored, so the next call removes its first
                // token in turn.
                gcspiel.Wetterablauf_setzen(wstatus);
            }
            catch (Exception) { }
 
        }

        
        #endregion
    }
}
