/*
 * Drives the simulator's main dispatch window: it rebuilds the planning grid (dgv_Planung) with
 * mission legs that no vehicle has taken yet, and the running grid (dgv_Laufend) with one row per
 * vehicle on a leg. It also paints the eight-column status bar from gcspiel.Status and blinks the
 * phone panels from a background thread. All lists are read from the shared game object gcspiel,
 * and each Refresh method clears its grid and refills it from scratch. Clicks and context-menu
 * openings copy the chosen row's hidden id columns into the selection fields, which other handlers
 * of the form read later. Refresh_Statusbar moves itself onto the UI thread through Invoke, so it
 * may be called from any thread.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;

using System.Threading;
using System.Reflection;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms.ToolTips;
using Editor;


namespace ILS_Sim_V4
{
    // Hauptklasse Karte
    public partial class fHauptbild : Form
    {
        #region Deklarationen

        /// <summary>
        /// Soundklasse, auch für Anrufemonitor und Einsatzdaten
        /// </summary>
        public media gcsound;

        /// <summary>
        /// Shared game state holding the missions (Einsaetze), vehicles (Fahrzeuge) and status log
        /// (Status); the refresh methods read it, and Refresh_Einsatzlaufend reorders its mission
        /// list in place.
        /// </summary>
        private cSpiel gcspiel;
        /// <summary>
        /// Passed by ref to every fEinsatzdaten editor opened from the grids.
        /// </summary>
        private cSzenario_neu gcszenario;
        private cSimFunktion fu_sim;
        private cMainFunktion fu_main;
        /// <summary>
        /// Handed to each fEinsatzdaten editor that the double-click handlers open.
        /// </summary>
        private fTelefon_Funkdisplay anrufemonitor;

        /// <summary>
        /// Thread that runs Thread_Telefon; that loop tests this thread's ThreadState for exactly
        /// Background, so it only keeps running when the thread is started as a background thread.
        /// </summary>
        private Thread th_Anrufe;
        private System.Windows.Forms.Timer tDemo;

        // Karte (nur mit GIS-Startort)
        private GIS gis;
        private Form fKarte;
        private GMapControl gmap;
        private Label lb_GISStatus;

        // Auswahl in den Einsatzlisten
        private int fahrzeug_id = -1;
        /// <summary>
        /// The selection fields below are filled by the click and context-menu handlers: -1 means
        /// the field was reset and the handler stopped before reading it, 0 means the cell text
        /// could not be parsed as a number.
        /// </summary>
        private int einsatznummer = -1;
        private int einsatzid = -1;
        /// <summary>
        /// cLID of the last chosen running row; planung_id holds the same for cVID of the planning
        /// grid.
        /// </summary>
        private int laufend_id = -1;
        private int planung_id = -1;
        /// <summary>
        /// Status text exactly as shown in the chosen running row, which is either the vehicle's
        /// Fz_status (for 5 or 9) or its Lst_status.
        /// </summary>
        private string status_lst = "";
        private string fahrzeugname = "";
        /// <summary>
        /// SoRe flag of the chosen running row, parsed back from the True/False text that the
        /// refresh wrote into cLSoRe.
        /// </summary>
        private bool sore = false;

        // Ansichten: 0=alle, 1=SoRe, 2=NoRe, 3=Feuerwehr, 4=THW, 5=alle+Beendet
        private int ansicht_laufend = 0;
        private int ansicht_planung = 0;
        /// <summary>
        /// Counts the ended missions met while ansicht_laufend is 5; Refresh_Einsatzlaufend adds to
        /// it on every rebuild.
        /// </summary>
        private int ansicht_ct = 0;

        /// <summary>
        /// Number of status entries already treated as seen, as a 1-based position in
        /// gcspiel.Status; Refresh_Statusbar compares positions against it to send the status tone,
        /// and shifts it when the log is trimmed.
        /// </summary>
        private int last_statusbar_id = 0;
        private bool firstrun_statusbar = true;
        /// <summary>
        /// Highest Einsatzid already counted by Refresh_Einsatzplanung for the spoken
        /// announcements, so each mission can trigger them at most once.
        /// </summary>
        private int vorplanung_last_einsatzid = 0;

        private bool refreshflag = false;
        private bool key_ALT = false;
        private bool key_STRG = false;
        private int counter_demo = 0;

        #endregion

        #region Initialisierung

        /// <summary>
        /// Hauptbild erstellen, Schicht wird beim Laden eingelesen
        /// </summary>
        /// <param name="sound">Referenz auf Soundklasse</param>
        public fHauptbild(ref media sound)
        {
            InitializeComponent();

            // Only the reference is kept; the grids, the status bar and the radio button all play
            // their sounds through this object.
            gcsound = sound;
        }

        #endregion

        #region Einsatzplanung ändern/hinzufügen

        /// <summary>
        /// Rebuilds the planning grid. Each leg of an active, unfinished mission becomes one row if
        /// it matches ansicht_planung and no vehicle carries its Einsatznummer. Missions with an id
        /// above vorplanung_last_einsatzid are counted as new, and if spoken announcements are on,
        /// one sound is played per kind, however many missions were counted.
        /// </summary>
        private void Refresh_Einsatzplanung()
        {
            int i_row = 0;
            int i_einsatz = 0;
            // Setting RowCount to 0 empties the grid, so i_row starting at 0 matches the index of
            // the row that Rows.Add creates next.
            dgv_Planung.RowCount = 0;
            int anzneu1 = 0, anzneu2 = 0;
            
            // Einsatz nach ID sortieren
            gcspiel.Einsatz_sortieren();
                        
            // Rettungsdienst
            for (int soresorting = 0; soresorting < 2; soresorting++)
            {
                // Two passes over the same list, first the SoRe missions and then the others, so
                // all SoRe rows sit above the rest; each mission matches only in its own pass.
                bool soreplan;
                if (soresorting == 0) soreplan = true;
                else soreplan = false;
                foreach(cEinsatzMain e in gcspiel.Einsaetze)
                {
                    // Anzeigen nur wenn nicht beendet, nicht im laufenden Dauerauftrag, nicht im laufenden Einsatz und ist auch SORE bzw nicht SORE und noch nicht und in der Vorwarnzeit (-> Überprüfen von Einsatz)
                    // Ansicht: 0=alle, 1=Notfälle (SoRe), 2=KTP (NoRe), 3=Feuerwehr, 4=THW (kein Merkmal am Einsatz: alle), 5=Terminierte
                    if (!e.Beendet && e.Aktiv && e.SoRe == soreplan && (ansicht_planung == 0 || ansicht_planung == 4 || (e.SoRe == true && ansicht_planung == 1) || (e.SoRe == false && ansicht_planung == 2)
                        || (e.FW_Einsatz && ansicht_planung == 3) || ((e.Dauerauftrag || e.Terminzeit > e.Aufnahmezeit) && ansicht_planung == 5)))
                    {
                        // The mission filter above admits every mission in views 0 and 4, missions
                        // by their SoRe flag in views 1 and 2, FW_Einsatz missions in view 3, and
                        // in view 5 standing orders or missions whose Terminzeit lies after their
                        // Aufnahmezeit.
                        foreach (cEinsatz z in e.Einsaetze)
                        {
                            // For an ordinary mission only the unfinished legs are listed; for a
                            // Dauerauftrag it is the reverse, and only the legs marked Beendet are
                            // listed.
                            if ((!z.Beendet && !e.Dauerauftrag) || (z.Beendet && e.Dauerauftrag))
                            {
                                // A leg that some vehicle has taken (same Einsatznummer) belongs
                                // to the running grid and is left out here.
                                if (e.Aktiv && gcspiel.Fahrzeuge.FindIndex(fz => fz.Einsatznummer == z.Einsatznummer) < 0)
                                {
                                    try
                                    {
                                        dgv_Planung.Rows.Add(1);
                                        // cVID and cVEinsatznummer both hold the leg's
                                        // Einsatznummer; the double-click handler opens the editor
                                        // by the cVID value.
                                        dgv_Planung.Rows[i_row].Cells["cVID"].Value = z.Einsatznummer.ToString();
                                        dgv_Planung.Rows[i_row].Cells["cVZeit"].Value = string.Format("{0:HH:mm}", e.Aufnahmezeit);
                                        dgv_Planung.Rows[i_row].Cells["cVTermin"].Value = string.Format("{0: dd.MM.yy HH:mm}", e.Terminzeit);
                                        dgv_Planung.Rows[i_row].Cells["cVVorplanung"].Value = e.Vorplanung;
                                        dgv_Planung.Rows[i_row].Cells["cVSchlagwort"].Value = e.Stichwort;
                                        dgv_Planung.Rows[i_row].Cells["cVEinsatzort"].Value = e.Einsatzort;
                                        dgv_Planung.Rows[i_row].Cells["cVEinsatzstrasse"].Value = e.Einsatzstrasse;
                                        dgv_Planung.Rows[i_row].Cells["cVZielort"].Value = z.Zielort;
                                        dgv_Planung.Rows[i_row].Cells["cVZielstrasse"].Value = z.Zielstrasse;
                                        dgv_Planung.Rows[i_row].Cells["cVSoRe"].Value = e.SoRe.ToString();
                                        dgv_Planung.Rows[i_row].Cells["cVEinsatznummer"].Value = z.Einsatznummer.ToString();
                                        dgv_Planung.Rows[i_row].Cells["cVEinsatzid"].Value = e.Einsatzid.ToString();

                                        // Worked example: with the mark at 7, a SoRe mission with
                                        // id 9 adds to anzneu1 and raises the mark to 9. Because
                                        // the SoRe pass runs first, a non-SoRe mission with id 8
                                        // in the second pass is then not above 9 and is not
                                        // counted.
                                        if (e.Einsatzid > vorplanung_last_einsatzid)
                                        {
                                            if (e.SoRe == true)
                                            {
                                                anzneu1 += 1;
                                            }
                                            else
                                            {
                                                // A planned transport counts only when its
                                                // Terminzeit is less than GetVorwarnzeit minutes
                                                // after simulation time, and a past date gives a
                                                // negative span that also counts. Example: with a
                                                // warning time of 30 and a Terminzeit 20 minutes
                                                // ahead, 20 < 30, so it counts.
                                                TimeSpan interval = e.Terminzeit - GlobaleVariablen.Get_SimulationTime();

                                                if (interval.TotalMinutes < GlobaleVariablen.GetVorwarnzeit())
                                                {
                                                    anzneu2 += 1;
                                                }
                                            }

                                            // The mark moves even when a non-SoRe mission was
                                            // outside the warning window, so that mission is not
                                            // counted in later calls either.
                                            vorplanung_last_einsatzid = e.Einsatzid;
                                            
                                        }
                                    }
                                    catch (Exception) { }

                                    // i_row advances after the try, so it stays equal to the
                                    // number of rows added even if a cell assignment after
                                    // Rows.Add threw.
                                    i_row++;
                                }
                            }
                        }
                        i_einsatz++;
                    }
                }
            }

            // Each sound plays at most once per call, no matter how many new missions were
            // counted.
            if (GlobaleVariablen.GetSoundSprachansagen()){
                if (anzneu1 > 0) gcsound.PlayWav_NoWait("data\\sound\\neuer_notfall.wav");
                if (anzneu2 > 0) gcsound.PlayWav_NoWait("data\\sound\\undisponierte_einsaetze.wav");    
            }
        }

        #endregion

        #region Einsatzlaufend ändern/hinzufügen

        /// <summary>
        /// Rebuilds the running grid. Each leg under way gets one row per vehicle whose
        /// Einsatznummer matches it, and in view 5 each ended leg gets one row with no vehicle. The
        /// method first sorts gcspiel.Einsaetze itself in place, so any other code that walks that
        /// list afterwards sees the new order.
        /// </summary>
        private void Refresh_Einsatzlaufend()
        {
            int i_row = 0, i_einsatz = 0, i_fzg = 0;
            // Einsatzid of the row written last; it is used to blank repeated location cells when
            // GetOrtsnamenausblenden is on.
            int last_einsatzid = 0;
            dgv_Laufend.RowCount = 0;

            // Aufsteigend sortieren nach Einsatzid
            for (int j = gcspiel.Einsaetze.Count - 1; j >= 0; j--)
            {
                // Bubble sort by Einsatzid, ascending: each pass over i moves the largest
                // remaining id to position j. Only a strictly greater id swaps, so missions with
                // equal ids keep their order.
                for (int i = 1; i <= j; i++)
                {
                    if (gcspiel.Einsaetze[i - 1].Einsatzid > gcspiel.Einsaetze[i].Einsatzid)
                    {
                        cEinsatzMain temp = gcspiel.Einsaetze[i - 1];
                        gcspiel.Einsaetze[i - 1] = gcspiel.Einsaetze[i];
                        gcspiel.Einsaetze[i] = temp;
                    }
                }
            }


            // Einsätze
            for (int soresorting = 0; soresorting < 2; soresorting++)
            {
                // Same two-pass split as in the planning grid, SoRe missions first; the e.SoRe ==
                // soreplan test keeps a mission from being listed twice.
                bool soreplan;
                if (soresorting == 0) soreplan = true;
                else soreplan = false;
                foreach (cEinsatzMain e in gcspiel.Einsaetze)
                {
                    // Abfragen ob Ansicht aktuell: 0=alle, 1=SoRe, 2=NoRe, 3=Feuerwehr, 4=Polizei, 5:alle+Beendet
                    // Jeder Einsatz nur in seinem SoRe-Durchlauf, sonst doppelte Zeilen
                    if (e.SoRe == soreplan && ((e.Beendet == true && ansicht_laufend == 5) || (e.Beendet == false && ansicht_laufend == 0) || (ansicht_laufend == 3 || ansicht_laufend == 4) || (e.SoRe == true && ansicht_laufend == 1) || (e.SoRe == false && ansicht_laufend == 2)))
                    {
                        // bei Anzeige von Einsätze+Beendet, die Anzahl restlicher, beendeter Einsätze zählen
                        if (e.Beendet == true && ansicht_laufend == 5) ansicht_ct += 1;
                        // The mission filter above admits ended missions in view 5, unfinished
                        // ones in view 0, every mission in views 3 and 4, and missions by SoRe
                        // flag in views 1 and 2, ended or not.
                        foreach (cEinsatz z in e.Einsaetze)
                        {
                            // Leg filter: view 0 needs an unfinished leg, and views 1 to 4 take
                            // every leg. View 5 never matches here, so in that view only the else
                            // branch adds rows, and only for ended legs.
                            if ((z.Beendet == false && e.SoRe == soreplan && ansicht_laufend == 0) || ansicht_laufend == 3 || ansicht_laufend == 4 || (e.SoRe == true && ansicht_laufend == 1) || (e.SoRe == false && ansicht_laufend == 2))
                            {
                                
                                // i_fzg is the vehicle's position in gcspiel.Fahrzeuge, not an id;
                                // it is written to cLFahrzeugID and read back as fahrzeug_id by
                                // the click handlers.
                                i_fzg = 0;
                                foreach (cFahrzeug f in gcspiel.Fahrzeuge)
                                {
                                    if (f.Einsatznummer == z.Einsatznummer)
                                    {
                                        // View 3 lists only vehicles with Organisation 1, view 4
                                        // only those with Organisation 3, and every other view
                                        // lists all vehicles on the leg.
                                        if ((ansicht_laufend == 3 && f.Organisation == 1) || (ansicht_laufend == 4 && f.Organisation == 3)
                                            || (ansicht_laufend != 4 && ansicht_laufend != 3))
                                        {
                                            
                                            try
                                            {
                                                dgv_Laufend.Rows.Add(1);
                                                dgv_Laufend.Rows[i_row].Cells["cLID"].Value = f.Einsatznummer.ToString();
                                                dgv_Laufend.Rows[i_row].Cells["cLZeit"].Value = string.Format("{0:HH:mm}", f.Statuszeit);
                                                dgv_Laufend.Rows[i_row].Cells["cLFahrzeug"].Value = f.Name;

                                                // For vehicle status 5 or 9 the cell shows the
                                                // vehicle's own Fz_status; otherwise it shows
                                                // Lst_status.
                                                if (f.Fz_status == 5 || f.Fz_status == 9)
                                                {
                                                    dgv_Laufend.Rows[i_row].Cells["cLStatus"].Value = f.Fz_status;
                                                }
                                                else
                                                {
                                                    dgv_Laufend.Rows[i_row].Cells["cLStatus"].Value = f.Lst_status;
                                                }
                                                dgv_Laufend.Rows[i_row].Cells["cLSchlagwort"].Value = e.Stichwort;

                                                // With place names hidden, only the first of
                                                // consecutive rows for the same Einsatzid gets the
                                                // location and name cells. For example, two vehicles
                                                // on mission 14 give one filled row with a blank one
                                                // below it. With the setting off, every row is
                                                // filled.
                                                if (!GlobaleVariablen.GetOrtsnamenausblenden() || last_einsatzid != e.Einsatzid)
                                                {
                                                    dgv_Laufend.Rows[i_row].Cells["cLEinsatzort"].Value = e.Einsatzort;
                                                    dgv_Laufend.Rows[i_row].Cells["cLEinsatzstrasse"].Value = e.Einsatzstrasse;
                                                    dgv_Laufend.Rows[i_row].Cells["cLEinsatzhausnummer"].Value = e.Einsatzhausnummer;
                                                    dgv_Laufend.Rows[i_row].Cells["cLEinsatzstation"].Value = e.Einsatzstation;
                                                    dgv_Laufend.Rows[i_row].Cells["cLName"].Value = z.Name;
                                                }
                                                dgv_Laufend.Rows[i_row].Cells["cLZielort"].Value = z.Zielort;
                                                dgv_Laufend.Rows[i_row].Cells["cLZielstrasse"].Value = z.Zielstrasse;
                                                dgv_Laufend.Rows[i_row].Cells["cLZielhausnummer"].Value = z.Zielhausnummer;
                                                dgv_Laufend.Rows[i_row].Cells["cLZielstation"].Value = z.Zielstation;
                                                dgv_Laufend.Rows[i_row].Cells["cLSoRe"].Value = e.SoRe.ToString();
                                                dgv_Laufend.Rows[i_row].Cells["cLFahrzeugID"].Value = i_fzg.ToString();
                                                dgv_Laufend.Rows[i_row].Cells["cLEinsatznummer"].Value = z.Einsatznummer.ToString();
                                                dgv_Laufend.Rows[i_row].Cells["cLEinsatzid"].Value = e.Einsatzid.ToString();

                                                last_einsatzid = e.Einsatzid; // um bei Einsatz mehrere Fz die doppelten Ortsangaben zu löschen
                                            }
                                            catch (Exception) { }

                                            // Counted only for vehicles that passed the
                                            // organisation filter, which keeps i_row equal to the
                                            // grid's row count.
                                            i_row++;
                                        }
                                    }
                                    // Advanced for every vehicle, listed or not, so it always
                                    // equals the vehicle's list position.
                                    i_fzg++;
                                }
                            }
                            else
                            {
                                // Einsätze +beendet anzeigen
                                if (z.Beendet == true && ansicht_laufend == 5)
                                {
                                    // An ended leg in view 5 gets '--' for vehicle and status, and
                                    // its time column shows the mission's Aufnahmezeit instead of
                                    // a vehicle's Statuszeit. Place names are always filled here,
                                    // whatever GetOrtsnamenausblenden returns.
                                    try
                                    {
                                        dgv_Laufend.Rows.Add(1);
                                        dgv_Laufend.Rows[i_row].Cells["cLID"].Value = z.Einsatznummer.ToString();
                                        dgv_Laufend.Rows[i_row].Cells["cLZeit"].Value = string.Format("{0:HH:mm}", e.Aufnahmezeit);
                                        dgv_Laufend.Rows[i_row].Cells["cLFahrzeug"].Value = "--";
                                        dgv_Laufend.Rows[i_row].Cells["cLStatus"].Value = "--";
                                        dgv_Laufend.Rows[i_row].Cells["cLSchlagwort"].Value = e.Stichwort;
                                        dgv_Laufend.Rows[i_row].Cells["cLEinsatzort"].Value = e.Einsatzort;
                                        dgv_Laufend.Rows[i_row].Cells["cLEinsatzstrasse"].Value = e.Einsatzstrasse;
                                        dgv_Laufend.Rows[i_row].Cells["cLEinsatzhausnummer"].Value = e.Einsatzhausnummer;
                                        dgv_Laufend.Rows[i_row].Cells["cLEinsatzstation"].Value = e.Einsatzstation;
                                        dgv_Laufend.Rows[i_row].Cells["cLName"].Value = z.Name;
                                        dgv_Laufend.Rows[i_row].Cells["cLZielort"].Value = z.Zielort;
                                        dgv_Laufend.Rows[i_row].Cells["cLZielstrasse"].Value = z.Zielstrasse;
                                        dgv_Laufend.Rows[i_row].Cells["cLZielhausnummer"].Value = z.Zielhausnummer;
                                        dgv_Laufend.Rows[i_row].Cells["cLZielstation"].Value = z.Zielstation;
                                        dgv_Laufend.Rows[i_row].Cells["cLSoRe"].Value = e.SoRe.ToString();
                                        // i_fzg still holds its value from the last vehicle loop
                                        // of this call, or 0 if none ran.
                                        dgv_Laufend.Rows[i_row].Cells["cLFahrzeugID"].Value = i_fzg.ToString();
                                        dgv_Laufend.Rows[i_row].Cells["cLEinsatznummer"].Value = z.Einsatznummer.ToString();
                                        dgv_Laufend.Rows[i_row].Cells["cLEinsatzid"].Value = e.Einsatzid.ToString();

                                        last_einsatzid = e.Einsatzid; // um bei Einsatz mehrere Fz die doppelten Ortsangaben zu löschen
                                    }
                                    catch (Exception) { }

                                    i_row++;
                                }
                            }
                        }
                    }
                    i_einsatz++;
                }
            }
        }

        #endregion

        #region Statusleiste löschen/

        /// <summary>
        /// Zeilen in Statusleisten aktualisieren
        /// </summary>
        public void Refresh_Statusbar()
        {
            // Lays out the status bar. Row 0 holds the open status 5 and 9 messages, and rows 1
            // and 2 hold up to 16 other FMS messages, newest first. Non-FMS messages are not
            // drawn; an open one opens an fFunkmeldung dialog once and is marked Erledigt. Any
            // exception ends the drawing silently.
            try
            {
                // A call from another thread is passed to the UI thread through Invoke, which
                // waits until the UI-thread run has finished; that nested call takes the else
                // branch.
                if (dgv_Statusleiste.InvokeRequired)
                {
                    dgv_Statusleiste.Invoke(new MethodInvoker(Refresh_Statusbar));
                    return;
                }
                else
                {
                    // The eight columns share panel4's width equally; for example, an 803 px panel
                    // gives 100 px columns, and the remainder of the integer division is dropped.
                    int width = this.panel4.Width / 8;
                    dgv_Statusleiste.Columns["Column1"].Width = width;
                    dgv_Statusleiste.Columns["Column2"].Width = width;
                    dgv_Statusleiste.Columns["Column3"].Width = width;
                    dgv_Statusleiste.Columns["Column4"].Width = width;
                    dgv_Statusleiste.Columns["Column5"].Width = width;
                    dgv_Statusleiste.Columns["Column6"].Width = width;
                    dgv_Statusleiste.Columns["Column7"].Width = width;
                    dgv_Statusleiste.Columns["Column8"].Width = width;

                    // status_row and status_col point to the next free cell for regular FMS
                    // messages in rows 1 and 2; i_row is the next column in row 0 for open 5 and 9
                    // messages.
                    int status_row = 1, status_col = 0, i_row = 0;
                    System.Drawing.Color backcolor = Color.White;
                    System.Drawing.Color forecolor = Color.Black;

                    // Row 0 is blanked to ControlDark on every call so the open 5 and 9 messages
                    // are drawn fresh; rows 1 and 2 are only overwritten cell by cell.
                    dgv_Statusleiste.Rows.Add(3);
                    dgv_Statusleiste.Rows[0].Cells["Column1"].Value = "";
                    dgv_Statusleiste.Rows[0].Cells["Column1"].Style.BackColor = Color.FromName("ControlDark");
                    dgv_Statusleiste.Rows[0].Cells["Column2"].Value = "";
                    dgv_Statusleiste.Rows[0].Cells["Column2"].Style.BackColor = Color.FromName("ControlDark");
                    dgv_Statusleiste.Rows[0].Cells["Column3"].Value = "";
                    dgv_Statusleiste.Rows[0].Cells["Column3"].Style.BackColor = Color.FromName("ControlDark");
                    dgv_Statusleiste.Rows[0].Cells["Column4"].Value = "";
                    dgv_Statusleiste.Rows[0].Cells["Column4"].Style.BackColor = Color.FromName("ControlDark");
                    dgv_Statusleiste.Rows[0].Cells["Column5"].Value = "";
                    dgv_Statusleiste.Rows[0].Cells["Column5"].Style.BackColor = Color.FromName("ControlDark");
                    dgv_Statusleiste.Rows[0].Cells["Column6"].Value = "";
                    dgv_Statusleiste.Rows[0].Cells["Column6"].Style.BackColor = Color.FromName("ControlDark");
                    dgv_Statusleiste.Rows[0].Cells["Column7"].Value = "";
                    dgv_Statusleiste.Rows[0].Cells["Column7"].Style.BackColor = Color.FromName("ControlDark");
                    dgv_Statusleiste.Rows[0].Cells["Column8"].Value = "";
                    dgv_Statusleiste.Rows[0].Cells["Column8"].Style.BackColor = Color.FromName("ControlDark");

                    // While GetFunkAlarmflag is set, or the log is empty, no message is drawn or
                    // handled, and only the trim step below runs.
                    if (!GlobaleVariablen.GetFunkAlarmflag() && gcspiel.Status.Count > 0)
                    {
                        // s is a 1-based position, so Status[s - 1] is the entry, and the loop
                        // starts at the newest entry.
                        for (int s = gcspiel.Status.Count; s > 0; s--) // Array von hinten auslesen und auch wieder altbestehende ausgeben
                        {
                            string statustext = gcspiel.Status[s - 1].Name + " - " + gcspiel.Status[s - 1].Status.ToString();
                            short thestatus = gcspiel.Status[s - 1].Status;

                            // Neue Statusmeldungen einmalig weitergeben
                            if (s > last_statusbar_id)
                            {
                                // Going from the newest entry down, the first entry beyond the
                                // mark raises it to the log length, so the older entries that
                                // follow no longer pass the test. This gives at most one tone per
                                // call, for the newest entry, and only if that entry is FMS.
                                last_statusbar_id = s;
                                if (gcspiel.Status[s - 1].FMS) SendStatuston(thestatus);
                            }

                            // FMS ausgeben
                            if (gcspiel.Status[s - 1].FMS)
                            {
                                // Statuses 1 to 9 take their colours from GetColorRD; any other
                                // value keeps the colours of the entry coloured before it, or
                                // black on white if there was none.
                                switch (thestatus)
                                {
                                    case 1: GlobaleVariablen.GetColorRD(1, ref backcolor, ref forecolor);
                                        break;
                                    case 2: GlobaleVariablen.GetColorRD(2, ref backcolor, ref forecolor);
                                        break;
                                    case 3: GlobaleVariablen.GetColorRD(3, ref backcolor, ref forecolor);
                                        break;
                                    case 4: GlobaleVariablen.GetColorRD(4, ref backcolor, ref forecolor);
                                        break;
                                    case 5: GlobaleVariablen.GetColorRD(5, ref backcolor, ref forecolor);
                                        break;
                                    case 6: GlobaleVariablen.GetColorRD(6, ref backcolor, ref forecolor);
                                        break;
                                    case 7: GlobaleVariablen.GetColorRD(7, ref backcolor, ref forecolor);
                                        break;
                                    case 8: GlobaleVariablen.GetColorRD(8, ref backcolor, ref forecolor);
                                        break;
                                    case 9: GlobaleVariablen.GetColorRD(9, ref backcolor, ref forecolor);
                                        break;
                                }

                                // Unerledigte Status 5 und 9 werden in der obersten Zeile ausgegeben
                                int zeile, spalte;
                                // An open 5 or 9 goes into row 0 at column i_row; everything else,
                                // including a 5 or 9 already marked Erledigt, goes into the next
                                // free cell of rows 1 and 2.
                                if ((gcspiel.Status[s - 1].Status == 5 || gcspiel.Status[s - 1].Status == 9) && gcspiel.Status[s - 1].Erledigt == false)
                                {
                                    zeile = 0;
                                    spalte = i_row;
                                }
                                else
                                {
                                    zeile = status_row;
                                    spalte = status_col;
                                }

                                // Keeps the generated column name within Column1 to Column8.
                                if (spalte >= 0 && spalte < 8)
                                {
                                    string spaltenname = "Column" + (spalte + 1).ToString();
                                    dgv_Statusleiste.Rows[zeile].Cells[spaltenname].Value = statustext;
                                    dgv_Statusleiste.Rows[zeile].Cells[spaltenname].Style.BackColor = backcolor;
                                    dgv_Statusleiste.Rows[zeile].Cells[spaltenname].Style.ForeColor = forecolor;
                                }
                                spalte++;

                                // Only an open status 5 or 9 went to row 0 and advances i_row. A
                                // done one was drawn into rows 1 or 2 and advances status_col.
                                if ((gcspiel.Status[s - 1].Status == 5 || gcspiel.Status[s - 1].Status == 9) && gcspiel.Status[s - 1].Erledigt == false)
                                {
                                    // Row 0 wraps around: a ninth open 5 or 9 message is written
                                    // to column 0 again, over the first one.
                                    if (spalte == 8) i_row = 0;
                                    else i_row = spalte;
                                }
                                else
                                {
                                    // Rows 1 and 2 fill left to right. After the eighth cell of
                                    // row 1 the next message goes to row 2, column 0, and once row
                                    // 2 is full the loop stops. Older entries are then neither
                                    // drawn nor turned into dialogs in this call.
                                    status_col = spalte;

                                    if (status_col == 8 && status_row == 1)
                                    {
                                        status_row = 2;
                                        status_col = 0;
                                    }
                                    if (status_col == 8 && status_row == 2)
                                        break;
                                }
                            }
                            else if (gcspiel.Status[s - 1].Erledigt == false)
                            {
                                // For an open non-FMS message, an empty Meldung opens the dialog
                                // only for statuses 1 to 9, while a non-empty one always opens it.
                                if (gcspiel.Status[s - 1].Meldung.Length == 0)
                                {
                                    // Funkmeldung (keine FMS)
                                    if (gcspiel.Status[s - 1].Status == 1 || gcspiel.Status[s - 1].Status == 2 || gcspiel.Status[s - 1].Status == 3 || gcspiel.Status[s - 1].Status == 4 || gcspiel.Status[s - 1].Status == 5 || gcspiel.Status[s - 1].Status == 6 || gcspiel.Status[s - 1].Status == 7 || gcspiel.Status[s - 1].Status == 8 || gcspiel.Status[s - 1].Status == 9)
                                    {
                                        // The dialog is shown without blocking, and the entry is
                                        // marked Erledigt at once, so the next call does not open
                                        // it again.
                                        fFunkmeldung dialog = new fFunkmeldung(this, ref gcspiel, gcspiel.Status[s - 1].Funkkanal, gcspiel.Status[s - 1].Name, gcspiel.Status[s - 1].Meldung, gcspiel.Status[s - 1].Status);
                                        dialog.Show();
                                        gcspiel.Status[s - 1].Erledigt = true;
                                        // Lowering the mark by one makes the newest position count
                                        // as unseen again on the next call; if that entry is FMS,
                                        // its tone is sent again then.
                                        last_statusbar_id--;
                                    }
                                }
                                else
                                {
                                    // Statusmeldung (keine Einstatzmeldung oder FMS)
                                    fFunkmeldung dialog = new fFunkmeldung(this, ref gcspiel, gcspiel.Status[s - 1].Funkkanal, gcspiel.Status[s - 1].Name, gcspiel.Status[s - 1].Meldung, gcspiel.Status[s - 1].Status);
                                    dialog.Show();
                                    gcspiel.Status[s - 1].Erledigt = true;
                                    last_statusbar_id--;
                                }
                            }
                        }
                    }
                    // Statusliste auch reduzieren um CPU-Schonung vorzunehmen
                    if (gcspiel.Status.Count > 80)
                    {
                        // Past 80 entries the log is cut to its newest 17. For example, 81 entries
                        // give lendel 64, entries 0 to 63 are removed, and last_statusbar_id drops
                        // by 64 so it still refers to the same entries.
                        int lendel = gcspiel.Status.Count - 16 - 1;
                        gcspiel.Status.RemoveRange(0, lendel);
                        last_statusbar_id = last_statusbar_id - lendel;
                    }
                }
            }
            catch (Exception) { }

            // Cleared at the end of each UI-thread run, even when an exception was swallowed; a
            // forwarding call returns before it reaches this line.
            firstrun_statusbar = false;
        }

        /// <summary>
        /// Telefonanzeigen-Anzeige-Thread
        /// </summary>
        private void Thread_Telefon()
        {
            // GetAnrufanzeigen replaces this array on every cycle. Entries 0 to 4 drive pan_112,
            // pan_19222, pan_AMT, pan_BMA and pan_Fax, entry 6 drives pan_Sprechwunsch, and entry
            // 5 is not read.
            byte[] telefon = new byte[6];

            // Beginn Thread
            while (th_Anrufe.ThreadState == System.Threading.ThreadState.Background)
            {
                // The loop reads th_Anrufe's state from inside that same thread, where a running
                // background thread reads exactly Background; any added flag, such as
                // AbortRequested, ends the loop.
                try
                {
                    // Telefonanzeige
                    telefon = GlobaleVariablen.GetAnrufanzeigen();
                    // Blinking: while a line's count is above zero, each cycle switches its panel
                    // between Red and Maroon, and any other colour becomes Red first; at zero the
                    // panel turns Green.
                    if (telefon[0] > 0)
                    {
                        if (pan_112.BackColor != Color.Red)
                        {
                            pan_112.BackColor = Color.Red;
                        }
                        else
                        {
                            pan_112.BackColor = Color.Maroon;
                        }
                    }
                    else
                    {
                        pan_112.BackColor = Color.Green;
                    }

                    if (telefon[1] > 0)
                    {
                        if (pan_19222.BackColor != Color.Red)
                        {
                            pan_19222.BackColor = Color.Red;
                        }
                        else
                        {
                            pan_19222.BackColor = Color.Maroon;
                        }
                    }
                    else
                    {
                        pan_19222.BackColor = Color.Green;
                    }

                    if (telefon[2] > 0)
                    {
                        if (pan_AMT.BackColor != Color.Red)
                        {
                            pan_AMT.BackColor = Color.Red;
                        }
                        else
                        {
                            pan_AMT.BackColor = Color.Maroon;
                        }
                    }
                    else
                    {
                        pan_AMT.BackColor = Color.Green;
                    }

                    if (telefon[3] > 0)
                    {
                        if (pan_BMA.BackColor != Color.Red)
                        {
                            pan_BMA.BackColor = Color.Red;
                        }
                        else
                        {
                            pan_BMA.BackColor = Color.Maroon;
                        }
                    }
                    else
                    {
                        pan_BMA.BackColor = Color.Green;
                    }

                    if (telefon[4] > 0)
                    {
                        if (pan_Fax.BackColor != Color.Red)
                        {
                            pan_Fax.BackColor = Color.Red;
                        }
                        else
                        {
                            pan_Fax.BackColor = Color.Maroon;
                        }
                    }
                    else
                    {
                        pan_Fax.BackColor = Color.Green;
                    }

                    if (telefon[6] > 0)
                    {
                        if (pan_Sprechwunsch.BackColor != Color.Red)
                        {
                            pan_Sprechwunsch.BackColor = Color.Red;
                        }
                        else
                        {
                            pan_Sprechwunsch.BackColor = Color.Maroon;
                        }
                    }
                    else
                    {
                        pan_Sprechwunsch.BackColor = Color.Green;
                    }
                }
                catch (Exception) { }
                
                // Sets the blink rate at one colour change per half second.
                Thread.Sleep(500);
            }
        }

        #endregion

        #region Kartendarstellung/Meldungen

        // Daten doppelklicked bei VorplanungGrid -> Einsatzdetails und bearbeitung kann öffnen

        private void dgv_Planung_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Opens the mission editor for the leg number in cVID, with its RefreshEinsatz event
            // hooked to einsatz_RefreshEinsatz before Show and Einsatz_laden. A double-click on
            // the header (RowIndex -1) or on a null cell throws and is swallowed, so the message
            // box shows only when the cell text is empty or whitespace.
            try
            {
                if (dgv_Planung.Rows[e.RowIndex].Cells["cVID"].Value.ToString().TrimEnd().Length > 0)
                {
                    ILS_Sim_V4.fEinsatzdaten eEditor = new ILS_Sim_V4.fEinsatzdaten(ref gcspiel, ref gcszenario, anrufemonitor, this);
                    eEditor.RefreshEinsatz += new EventHandler(einsatz_RefreshEinsatz);
                    eEditor.Show();
                    // If the cell text is not a number, Convert.ToInt32 throws after Show, and the
                    // catch leaves the editor open with no mission loaded.
                    eEditor.Einsatz_laden(Convert.ToInt32(dgv_Planung.Rows[e.RowIndex].Cells["cVID"].Value.ToString().TrimEnd()), 0);
                }
                else
                {
                    MessageBox.Show("Einsatz konnte nicht geladen werden", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception) { }
        }

        // Daten doppelklicked bei laufend/einsatzGrid -> Einsatzdetails und bearbeitung kann öffnen

        private void dgv_Laufend_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Works like the planning handler but reads the leg number from cLID of the running
            // grid; for view 5 rows that is the ended leg's Einsatznummer.
            try
            {
                if (dgv_Laufend.Rows[e.RowIndex].Cells["cLID"].Value.ToString().TrimEnd().Length > 0)
                {
                    fEinsatzdaten eEditor = new fEinsatzdaten(ref gcspiel, ref gcszenario, anrufemonitor, this);
                    eEditor.RefreshEinsatz += new EventHandler(einsatz_RefreshEinsatz);
                    eEditor.Show();
                    eEditor.Einsatz_laden(Convert.ToInt32(dgv_Laufend.Rows[e.RowIndex].Cells["cLID"].Value.ToString().TrimEnd()), 0);
                }
                else
                {
                    MessageBox.Show("Einsatz konnte nicht geladen werden", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception) { }
        }

        private void dgv_Laufend_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0) // else cancel dgv manipulate
                {
                    // Because the fields are reset first, a failed cLID read leaves laufend_id,
                    // einsatznummer and einsatzid at -1, while fahrzeug_id, status_lst, sore and
                    // fahrzeugname keep the previous row's values.
                    einsatznummer = einsatzid = -1;

                    laufend_id = -1;
                    laufend_id = Convert.ToInt32(dgv_Laufend.Rows[e.RowIndex].Cells["cLID"].Value.ToString().TrimEnd());
                    // cLFahrzeugID holds the vehicle's list position as written by
                    // Refresh_Einsatzlaufend.
                    fahrzeug_id = Convert.ToInt32(dgv_Laufend.Rows[e.RowIndex].Cells["cLFahrzeugid"].Value.ToString().TrimEnd());
                    status_lst = dgv_Laufend.Rows[e.RowIndex].Cells["cLStatus"].Value.ToString().TrimEnd();
                    sore = Convert.ToBoolean(dgv_Laufend.Rows[e.RowIndex].Cells["cLSoRe"].Value.ToString().TrimEnd());
                    try
                    {
                        // A failed parse gives 0 here, which tells it apart from -1, the value
                        // left when an earlier read in this handler threw.
                        einsatznummer = Convert.ToInt32(dgv_Laufend.Rows[e.RowIndex].Cells["cLEinsatznummer"].Value.ToString().TrimEnd());
                    }
                    catch (Exception) { einsatznummer = 0; }
                    try
                    {
                        einsatzid = Convert.ToInt32(dgv_Laufend.Rows[e.RowIndex].Cells["cLEinsatzid"].Value.ToString().TrimEnd());
                    }
                    catch (Exception) { einsatzid = 0; }

                    fahrzeugname = dgv_Laufend.Rows[e.RowIndex].Cells["cLFahrzeug"].Value.ToString().TrimEnd();
                }
            }
            catch (Exception) { }
        }

        private void cms_Laufend_Opened(object sender, EventArgs e)
        {
            try
            {
                // Takes the same readings as dgv_Laufend_CellClick, but from the first selected
                // row when the context menu opens, so the fields also follow a selection made
                // without a mouse click.
                if (dgv_Laufend.SelectedRows.Count > 0)
                {
                    einsatznummer = einsatzid = -1;

                    laufend_id = -1;
                    laufend_id = Convert.ToInt32(dgv_Laufend.SelectedRows[0].Cells["cLID"].Value.ToString().TrimEnd());
                    fahrzeug_id = Convert.ToInt32(dgv_Laufend.SelectedRows[0].Cells["cLFahrzeugid"].Value.ToString().TrimEnd());
                    status_lst = dgv_Laufend.SelectedRows[0].Cells["cLStatus"].Value.ToString().TrimEnd();
                    sore = Convert.ToBoolean(dgv_Laufend.SelectedRows[0].Cells["cLSoRe"].Value.ToString().TrimEnd());
                    try
                    {
                        einsatznummer = Convert.ToInt32(dgv_Laufend.SelectedRows[0].Cells["cLEinsatznummer"].Value.ToString().TrimEnd());
                    }
                    catch (Exception) { einsatznummer = 0; }
                    try
                    {
                        einsatzid = Convert.ToInt32(dgv_Laufend.SelectedRows[0].Cells["cLEinsatzid"].Value.ToString().TrimEnd());
                    }
                    catch (Exception) { einsatzid = 0; }

                    fahrzeugname = dgv_Laufend.SelectedRows[0].Cells["cLFahrzeug"].Value.ToString().TrimEnd();
                }
            }
            catch (Exception) { }
        }

        private void dgv_Planung_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0) // else cancel dgv manipulate
                {
                    // Planning rows carry no vehicle, so only planung_id, einsatznummer and
                    // einsatzid are set; fahrzeug_id and the other running-grid fields keep their
                    // last values.
                    einsatznummer = einsatzid = -1;

                    planung_id = -1;
                    planung_id = Convert.ToInt32(dgv_Planung.Rows[e.RowIndex].Cells["cVID"].Value.ToString().TrimEnd());
                    try
                    {
                        einsatznummer = Convert.ToInt32(dgv_Planung.Rows[e.RowIndex].Cells["cVEinsatznummer"].Value.ToString().TrimEnd());
                    }
                    catch (Exception) { einsatznummer = 0; }
                    try
                    {
                        einsatzid = Convert.ToInt32(dgv_Planung.Rows[e.RowIndex].Cells["cVEinsatzid"].Value.ToString().TrimEnd());
                    }
                    catch (Exception) { einsatzid = 0; }
                }
            }
            catch (Exception) { }
        }

        private void cms_Vorplanung_Opened(object sender, EventArgs e)
        {
            try
            {
                // With no row selected, SelectedRows[0] throws, and the outer catch leaves
                // planung_id, einsatznummer and einsatzid at -1.
                if (dgv_Planung.SelectedRows.Count >= 0)
                {
                    einsatznummer = einsatzid = -1;

                    planung_id = -1;
                    planung_id = Convert.ToInt32(dgv_Planung.SelectedRows[0].Cells["cVID"].Value.ToString().TrimEnd());
                    try
                    {
                        einsatznummer = Convert.ToInt32(dgv_Planung.SelectedRows[0].Cells["cVEinsatznummer"].Value.ToString().TrimEnd());
                    }
                    catch (Exception) { einsatznummer = 0; }
                    try
                    {
                        einsatzid = Convert.ToInt32(dgv_Planung.SelectedRows[0].Cells["cVEinsatzid"].Value.ToString().TrimEnd());
                    }
                    catch (Exception) { einsatzid = 0; }
                }
            }
            catch (Exception) { }
        }

        #endregion

        #region Funk-Rufe

        private void btn_Funken_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing turns the button red and plays the key sound; releasing it in MouseUp
            // restores DarkGray and plays the same file again.
            btn_Funken.BackColor = Color.Red;
            gcsound.PlayWav_NoWait("data\\sound\\sprechtastelos.wav");
        }

        private void btn_Funken_MouseUp(object sender, MouseEventArgs e)
        {
            btn_Funken.BackColor = Color.DarkGray;
            gcsound.PlayWav_NoWait("data\\sound\\sprechtastelos.wav");
        }
        #endregion
    }
}
