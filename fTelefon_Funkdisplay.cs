/*
 * Runs the simulator's telephone and radio window. Both grids are filled from the shared
 * gcspiel.News list: entries whose Zeit has reached the simulation time are split into calls
 * (every Alarmweg but 5) and radio speech requests (Alarmweg 5). Taking a call copies its caller,
 * time and scenario into the tel_ fields. Hold and hang-up use those fields later to find the same
 * entry again. Taking a call or dialling a shortcut fills the shared text list first and then
 * starts Ausgabe_Anruf on a background thread. Each refresh recounts the waiting entries per line
 * and publishes the counts through GlobaleVariablen.SetAnrufanzeigen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

namespace ILS_Sim_V4
{
    public partial class fTelefon_Funkdisplay : Form
    {
        #region Deklarationen

        /// <summary>
        /// Game state: its News list feeds both grids, its Leitstelle supplies the name and type
        /// spoken in greetings, and its Fahrzeuge list supplies the crew strength shown for speech
        /// requests.
        /// </summary>
        private cSpiel gcspiel;
        private cSzenario_neu gcszenario;
        /// <summary>
        /// Main window; its gcsound plays the dial tones before a shortcut call.
        /// </summary>
        private fHauptbild HMain;
        private Funktion1 fu;
        /// <summary>
        /// Created in the constructor from the same game and scenario references; used here only to
        /// get a family name for the person called.
        /// </summary>
        private cSimFunktion fu_sim;

        // Gesprächsausgabe
        private List<string> text = new List<string>();
        private string outputtext = "";
        private Thread th_gespraech;
        private bool telfunkalarm_laeuft;

        // Telefon
        private string tel_text = "";
        /// <summary>
        /// Together with tel_anrufzeit this identifies the call being handled. The time is kept as
        /// the string from the grid and compared with News.Zeit.ToString(), so both sides must use
        /// the same date format.
        /// </summary>
        private string tel_anrufername = "";
        private string tel_anrufzeit = "";
        private string tel_telefonnummer = "";
        /// <summary>
        /// Stays -1 until a call is taken. It is matched against News.ID_szenario to pick up the
        /// report text and place ids of that call.
        /// </summary>
        private int tel_szenario = -1;
        private int tel_einsatzortid = -1;
        private int tel_zielortid = -1;

        // Funk
        private DateTime funk_anrufzeit;
        private int funk_einsatzid = -1;
        private int funk_fahrzeugid = -1;
        /// <summary>
        /// Last grid row entered in the speech request list, set by RowEnter and used when the J
        /// key accepts a request.
        /// </summary>
        private int funk_rowindex;
        private string funk_einsatzort = "";
        private string funk_einsatzstrasse = "";
        private string funk_melder = "";
        private string funk_name = "";
        private string funk_text = "";
        private string funk_text_alt = "";
        private string funk_zielort = "";
        private string funk_zielstrasse = "";
        private bool funk_liegend;
        private funkausgabetag funkausgabe;

        // BMA, FME/DME, Krankenhaus
        private string bma_ort = "";
        private string bma_strasse = "";
        private string fme_funkkanal = "";
        private string fme_fahrzeug = "";
        private string fme_funkcode = "";
        private int FME_threadaktion;
        private string text_anmeldungkhs = "";

        // Anrufgenerator und Anrufanzeigen
        private byte[] anrufanzeigen_old;
        private bool flaglauten;
        private bool anruf_provozieren;
        private int ct_anrufe;
        /// <summary>
        /// Fingerprint of the call list as last drawn. Refresh_Anrufe rebuilds the grid only when a
        /// new fingerprint differs from it. It starts empty, so the first refresh with any due call
        /// draws the grid.
        /// </summary>
        private string anrufliste_alt = "";
        private string sprechwunschliste_alt = "";

        // Autotelefonist (5 Plätze)
        private int[] annahmeflag;
        private int[] vorlaufzeit;
        private int[] count_autotel;
        private int[] einsatznummerauto;

        #endregion

        #region EventHandler und Aufrufe

        public event EventHandler RefreshEinsatz;
        public event EventHandler RefreshStatus;

        /// <summary>
        /// Copies the delegate to a local first, so a handler removed on another thread between the
        /// null check and the call cannot cause a null invocation.
        /// </summary>
        protected virtual void OnRefreshEinsatz(EventArgs e)
        {
            EventHandler ev = RefreshEinsatz;
            if (ev != null)
                ev(this, e);
        }

        protected virtual void OnRefreshStatus(EventArgs e)
        {
            EventHandler ev = RefreshStatus;
            if (ev != null)
                ev(this, e);
        }
        #endregion

        #region Initialisierung

        /// <summary>
        /// Instanziierung des Telefon-/Funkdisplays
        /// </summary>
        /// <param name="spiel">Referenz auf Spielklasse</param>
        /// <param name="szen">Referenz auf Szenarioklasse</param>
        /// <param name="hmain">Hauptbild (Sound, Statusänderung, Einsatzanzeige)</param>
        public fTelefon_Funkdisplay(ref cSpiel spiel, ref cSzenario_neu szen, fHauptbild hmain)
        {
            // The references are stored before InitializeComponent runs, so they are in place
            // before any control is created.
            gcspiel = spiel;
            gcszenario = szen;
            HMain = hmain;
            fu = new Funktion1();

            fu_sim = new cSimFunktion(ref gcspiel, ref gcszenario);

            InitializeComponent();
        }

        #endregion

        private void btnAuflegen_Click(object sender, EventArgs e)
        {
	        try
            {
                // Hanging up deletes the call from the game entirely. Every News entry with the
                // same caller name and the same time string is removed, not just the first one.
                // Both lists are then refreshed so the line counters are republished.
                gcspiel.News.RemoveAll(n => n.Anrufername == tel_anrufername && n.Zeit.ToString() == tel_anrufzeit);

                Refresh_Anrufe();
                Refresh_Sprechwuensche();
                tb_Nummer.Clear();
                lv_Telefonanruf.Items.Clear();
		        text.Clear();
                Set_Alarmierung_TelFunk(false);
	        }
	        catch (Exception)
            {
	        }
        }

        private void btnHalten_Click(object sender, EventArgs e)
        {
	        try
            {
		        lv_Telefonanruf.Items.Clear();
                // Status 10 marks the call as held. The double-click handler treats statuses 10 to
                // 19 as takeable, so a held call can be picked up again.
                Set_Anrufstatus(10, tel_anrufzeit, tel_telefonnummer, tel_anrufername);
	        }
            catch (Exception)
            {
	        }
        }
        private void btnWeiterleiten_Click(object sender, EventArgs e)
        {
	        try
            {
	            // With more than three characters typed, the number is taken as already dialled:
	            // the call is ended and the number cleared at once. Otherwise a dialog asks for
	            // the target, and the call ends only if the dialog returns OK. For example, "110"
	            // has three characters and so opens the dialog.
	            if(tb_Nummer.Text.Length > 3)
	            {
		            text.Add("Moment bitte - ich verbinde sie weiter. Auf wiederhören!");
		            lv_Telefonanruf.Items.Clear();
                    btnAuflegen_Click(this, null);
                    btnLoeschen_Click(this, null);
	            }
	            else
	            {
		            text.Add("Moment bitte - ich verbinde sie weiter. Auf Wiederhören!");
                    fTelefonweiterleiten f = new fTelefonweiterleiten("Anruf weiterleiten...");
		            f.ShowDialog();
		            if(f.DialogResult == DialogResult.OK)
		            {
			            lv_Telefonanruf.Items.Clear();
                        btnAuflegen_Click(this, null);
			        }
                }
            }
            catch (Exception)
            {
	        }
        }

        private void btnKurzwahl_Click(object sender, EventArgs e)
        {	
	        lv_Telefonanruf.Items.Clear();
            fTelefonweiterleiten f = new fTelefonweiterleiten("Kurzwahlziel wählen...");
            if(f.ShowDialog() == DialogResult.OK)
            {
	            // The chosen target name must match one of the literal names below exactly. For
	            // any other name no greeting is added, but the output thread is still started.
	            string n = f.ziel;
                
	            lv_Telefonanruf.Items.Clear();
                text.Clear();

                // Picks one of four dial tones. The default case repeats the first tone for any
                // value outside 0 to 3.
                switch (Zufallszahl(4))
                {
                    case 0:
                        HMain.gcsound.PlayWav_Wait("data\\sound\\waehlton1.wav");
                        break;
                    case 1:
                        HMain.gcsound.PlayWav_Wait("data\\sound\\waehlton2.wav");
                        break;
                    case 2:
                        HMain.gcsound.PlayWav_Wait("data\\sound\\waehlton3.wav");
                        break;
                    case 3:
                        HMain.gcsound.PlayWav_Wait("data\\sound\\waehlton4.wav");
                        break;
                    default:
                        HMain.gcsound.PlayWav_Wait("data\\sound\\waehlton1.wav");
                        break;
                }

                // Cleared so that report text from a call or radio exchange handled earlier is not
                // kept for this outgoing call.
                tel_text = "";
                funk_text = "";

                if (n == "Polizei")
                {
                    // Each target follows the same pattern: the callee's greeting, a blank line,
                    // then the control centre introducing itself with Leitstellenart and Name,
                    // then another blank line.
                    text.Add("Guten Tag sie sprechen mit der Polizei in " + gcspiel.Leitstelle.Name + " mein Name ist " + fu_sim.Familienname() + " wie kann ich Ihnen helfen?");
		            text.Add("");
		            text.Add("Hallo - hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name);
		            text.Add("");
                }
                else if (n == "Wasserschutzpolizei")
                {
                    text.Add("Guten Tag sie sprechen mit der Wasserschutzpolizei mein Name ist " + fu_sim.Familienname() + " wie kann ich Ihnen helfen?");
		            text.Add("");
		            text.Add("Hallo - hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name);
		            text.Add("");
                }
                else if(n == "Autobahnpolizei")
	            {
                    text.Add("Guten Tag sie sprechen mit der Autobahnpolizei mein Name ist " + fu_sim.Familienname() + " wie kann ich Ihnen helfen?");
		            text.Add("");
		            text.Add("Hallo - hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name);
		            text.Add("");
	            }
	            else if(n == "Bundespolizei")
	            {
                    text.Add("Guten Tag mein Name ist " + fu_sim.Familienname() + " von der Bundespolizei. Wie kann ich Ihnen helfen?");
                    text.Add("");
		            text.Add("Hallo - hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name);
		            text.Add("");
                }
                else if (n == "Zoll")
	            {
                    text.Add("Guten Tag mein Name ist " + fu_sim.Familienname() + " von der Zolldirektion. Wie kann ich Ihnen helfen?");
		            text.Add("");
		            text.Add("Hallo - hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name);
		            text.Add("");
	            }
	            else if(n == "Giftnotruf")
	            {
		            text.Add("Giftnotruf mein Name ist " + fu_sim.Familienname() + " . Wie kann ich Ihnen helfen?");
		            text.Add("");
		            text.Add("Hallo - hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name);
		            text.Add("");
	            }
	            else if(n == "KVB")
	            {
		            text.Add("Kassenärztlicher Notdienst der Krankenkassen mein Name ist " + fu_sim.Familienname() + " . Wie kann ich Ihnen behilflich sein?");
		            text.Add("");
		            text.Add("Hallo - hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name);
		            text.Add("");
	            }
                else if (n == "Apothekennotdienst")
	            {
		            // This target begins with a waiting announcement before the named consultant
		            // answers, and the control centre's line follows directly with no blank line
		            // in between.
		            text.Add("Sie sind mit dem Apothekennotdienst verbunden - der nächste frei Berater ist für sie reserviert, bitte legen sie nicht auf.");
		            text.Add("");
		            text.Add("Guten Tag mein Name ist " + fu_sim.Familienname() + " womit kann ich Ihnen helfen?");
		            text.Add("Hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name + " mein Name.");
		            text.Add("");
	            }
	            else if(n == "Stadtwerke")
	            {
		            text.Add("Stadtwerke sie sprechen mit " + fu_sim.Familienname() + ".");
		            text.Add("");
		            text.Add("Schönen Guten Tag - hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name);
		            text.Add("");
	            }
	            else if(n == "Strassenmeisterei")
	            {
		            text.Add("Strassenmeisterei sie sprechen mit " + fu_sim.Familienname() + ".");
		            text.Add("");
		            text.Add("Schönen Guten Tag - hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name);
		            text.Add("");
	            }
	            else if(n == "Ordnungsamt")
	            {
		            text.Add("Ordnungsamt sie sprechen mit " + fu_sim.Familienname() + ".");
		            text.Add("");
		            text.Add("Schönen Guten Tag - hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name);
		            text.Add("");
	            }
	            else if (n == "Energieversorger")
	            {
                    text.Add("Guten Tag sie sprechen mit der Servicehotline der Energieversorger. Wie kann ich Ihnen helfen?");
		            text.Add("");
		            text.Add("Guten Tag - hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name);
		            text.Add("");
    		    }
	            else if (n == "DBNotfall")
	            {
                    text.Add("Notfallmanagement der Deutschen Bahn AG. Sie sprechen mit " + fu_sim.Familienname() + ".");
		            text.Add("");
		            text.Add("Hier ist die " + gcspiel.Leitstelle.Leitstellenart + " mein Name ist " + gcspiel.Leitstelle.Name);
		            text.Add("");
    		    }
    		    else if (n == "Bestatter")
	            {
                    // Familienname is called twice, once for the company name and once for the
                    // speaker.
                    text.Add("Bestattungsunternehmen " + fu_sim.Familienname() + ". Sie sprechen mit " + fu_sim.Familienname() + ".");
		            text.Add("");
		            text.Add("Schönen Guten Tag - hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name);
		            text.Add("");
    		    }

                // A background thread keeps the UI responsive while the conversation is output,
                // and it does not keep the process alive once the window closes.
                Thread threadAusgabe = new Thread(new ThreadStart(Ausgabe_Anruf)) { IsBackground = true };
                threadAusgabe.Start();
	        }
        }

        private void btnAntwort_Click(object sender, EventArgs e)
        {
	        TelefonAntwort f = new TelefonAntwort();
            f.ShowDialog();
	        // The reply is read after the modal dialog closes and appended to the running
	        // conversation, whichever way the dialog was closed.
	        text.Add(f.GetAntwortText);
        }

        private void dgv_Anrufe_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Status 0 (waiting) and 10 to 19 (held) can be taken; 1 to 9 and 20 or more go to
                // the reset prompt below. For example, status 2 is set when a call is taken, so
                // double-clicking it again asks whether to reset it to waiting.
                if (Convert.ToInt32(dgv_Anrufe.Rows[e.RowIndex].Cells["cTelefonStatus"].Value) == 0 || Convert.ToInt32(dgv_Anrufe.Rows[e.RowIndex].Cells["cTelefonStatus"].Value) >= 10)
                {
                    if (Convert.ToInt32(dgv_Anrufe.Rows[e.RowIndex].Cells["cTelefonStatus"].Value) < 20)
                    {
                        lv_Telefonanruf.Items.Clear();
                        text.Clear();
                        // Fax lines get no spoken greeting; only the caller details and report are
                        // taken over.
                        if (dgv_Anrufe.Rows[e.RowIndex].Cells["cTelefonLeitung"].Value.ToString() != "Fax")
                        {
                            // The emergency numbers 112 and 19222 use a separate announcement from
                            // other lines.
                            if (dgv_Anrufe.Rows[e.RowIndex].Cells["cTelefonLeitung"].Value.ToString() == "112" || dgv_Anrufe.Rows[e.RowIndex].Cells["cTelefonLeitung"].Value.ToString() == "19222")
                            {
                                text.Add(GlobaleVariablen.GetAnsagetext_Telefon_112());
                            }
                            else
                            {
                                text.Add(GlobaleVariablen.GetAnsagetext_Telefon());
                            }
                            // Adds a random follow-up question: value 0 gives one phrase, 1 or 2
                            // give the other, and any other value adds none.
                            switch (Zufallszahl(4))
                            {
                                case 0:
                                    text.Add("Wie kann ich Ihnen helfen?");
                                    break;

                                case 1:
                                case 2:
                                    text.Add("Was kann ich für sie tun?");
                                    break;

                                default:
                                    break;
                            }
                            text.Add("");
                        }

                        // The grid cells come from Refresh_Anrufe, which writes Zeit.ToString(),
                        // so the time read here can be matched back to its News entry.
                        tel_telefonnummer = dgv_Anrufe.Rows[e.RowIndex].Cells["cTelefonTelefonnummer"].Value.ToString();
                        tel_anrufername = dgv_Anrufe.Rows[e.RowIndex].Cells["cTelefonAnrufername"].Value.ToString();
                        tel_anrufzeit = dgv_Anrufe.Rows[e.RowIndex].Cells["cTelefonZeit"].Value.ToString();
                        tel_szenario = Convert.ToInt32(dgv_Anrufe.Rows[e.RowIndex].Cells["cTelefonSzenario"].Value);

                        // If several entries match, the last one wins. If none matches, tel_text
                        // and the place ids keep the values of the previous call.
                        foreach (cNews news in gcspiel.News)
                        {
                            if (news.Zeit.ToString() == tel_anrufzeit && news.ID_szenario == tel_szenario)
                            {
                                tel_text = news.Meldung;
                                tel_einsatzortid = news.ID_einsatzort;
                                tel_zielortid = news.ID_zielort;
                            }
                        }

                        // Status 2 marks the call as in progress, which stops it counting as
                        // waiting in Anrufanzeigen_setzen.
                        Set_Anrufstatus(2, tel_anrufzeit, tel_telefonnummer, tel_anrufername);

                        Thread threadAusgabe = new Thread(new ThreadStart(Ausgabe_Anruf)) { IsBackground = true };
                        threadAusgabe.Start();

                        Refresh_Anrufe();
                        Refresh_Sprechwuensche();
                        // Returning here skips the reset prompt meant for calls that are already
                        // in progress.
                        return;
                    }
                }

                // Resetting to status 0 makes the call count as waiting again, so it rings and
                // shows on its line counter.
                if (DialogResult.Yes == MessageBox.Show("Wollen sie den Anrufstatus rücksetzen", "Anruf annehmen", MessageBoxButtons.YesNo))
                {
                    tel_telefonnummer = dgv_Anrufe.Rows[e.RowIndex].Cells["cTelefonTelefonnummer"].Value.ToString();
                    tel_anrufername = dgv_Anrufe.Rows[e.RowIndex].Cells["cTelefonAnrufername"].Value.ToString();
                    tel_anrufzeit = dgv_Anrufe.Rows[e.RowIndex].Cells["cTelefonZeit"].Value.ToString();

                    try
                    {
                        lv_Telefonanruf.Items.Clear();
                        text.Clear();

                        Set_Anrufstatus(0, tel_anrufzeit, tel_telefonnummer, tel_anrufername);
                    }
                    catch (Exception) 
                    { 
                    }
                }

                // Runs whether or not the reset was confirmed. A header cell (row index -1) throws
                // on row access and ends up in the catch.
                Refresh_Anrufe();
                Refresh_Sprechwuensche();
            }
            catch (Exception) 
            {
            }
        }

        private void dgv_Anrufe_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // When accepting by double-click is switched off, a single click takes the call
            // exactly like a double-click.
            if (!GlobaleVariablen.GetAnnahmeDoppelklick())
            { 
                dgv_Anrufe_CellDoubleClick(sender, e);
            }
        }

        private void dgv_Sprechwunsch_KeyDown(object sender, KeyEventArgs e)
        {		
            // J accepts the row last entered (funk_rowindex) rather than the clicked cell, and
            // then moves the selection back to the first row.
            if (e.KeyCode == System.Windows.Forms.Keys.J)
            {
		        Sprechwunsch_ausfuehren(funk_rowindex, true, false);
		        if(dgv_Sprechwunsch.Rows.Count > 0  )		
			        dgv_Sprechwunsch.Rows[0].Selected = true;			
	        }
        }

        private void dgv_Sprechwunsch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!GlobaleVariablen.GetAnnahmeDoppelklick())
            {
                dgv_Sprechwunsch_CellDoubleClick(this, e);
            }
        }

        private void dgv_Sprechwunsch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
	        Sprechwunsch_ausfuehren(e.RowIndex, false, false);
        }

        private void dgv_Sprechwunsch_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
	        funk_rowindex = e.RowIndex;
        }

        public void Set_Sprechwunschannahme(string fahrzeugname, bool ausHauptbild)
        {
	        try
            { 
                // Searches by the vehicle name in the request list and executes only the first
                // matching row. A row whose name cell is null throws and ends the search in the
                // catch.
                for(int i = 0; i < dgv_Sprechwunsch.Rows.Count; i++)
                {
                    if(dgv_Sprechwunsch.Rows[i].Cells["cSprechwunschFahrzeugname"].Value.ToString() == fahrzeugname)
                    {
                        Sprechwunsch_ausfuehren(i, true, ausHauptbild);
                        break;
                    }
                }
            }
            catch (Exception)
            { 
            }
        }


    

        #region Anzeigen aktualisieren

        /// <summary>
        /// Fällige Anrufe (alle Leitungen außer Sprechwünschen) in die Anrufliste. Die Liste wird
        /// nur neu aufgebaut, wenn sich etwas geändert hat, damit Auswahl und Bildlauf bleiben.
        /// Danach werden die Anrufanzeigen veröffentlicht. Aus Threads aufrufbar.
        /// </summary>
        public void Refresh_Anrufe()
        {
            // Calls from other threads are rerouted synchronously onto the UI thread. Exceptions
            // there, for example from a window whose handle no longer exists, are swallowed.
            if (InvokeRequired)
            {
                try { Invoke(new MethodInvoker(Refresh_Anrufe)); }
                catch (Exception) { }
                return;
            }
            try
            {
                DateTime jetzt = GlobaleVariablen.Get_SimulationTime();
                // A call is due once its Zeit is at or before the simulation time; speech requests
                // (Alarmweg 5) are left to Refresh_Sprechwuensche.
                List<cNews> anrufe = gcspiel.News.FindAll(n => n.Zeit <= jetzt && n.Alarmweg != 5);

                // Status is part of the fingerprint. Holding a call (status 0 to 10) therefore
                // changes the string and redraws the grid, while an unchanged list leaves
                // selection and scroll position alone.
                string liste = "";
                foreach (cNews n in anrufe)
                    liste += n.Zeit.ToString() + "|" + n.Alarmweg + "|" + n.Telefonnummer + "|" + n.Anrufername + "|" + n.Status + "|" + n.ID_szenario + "\n";

                if (liste != anrufliste_alt)
                {
                    anrufliste_alt = liste;
                    dgv_Anrufe.Rows.Clear();
                    foreach (cNews n in anrufe)
                    {
                        // Values are added in the grid's column order: time, line, number, caller,
                        // status, scenario. The double-click handler reads them back by column
                        // name.
                        dgv_Anrufe.Rows.Add(n.Zeit.ToString(), Leitung(n.Alarmweg), n.Telefonnummer, n.Anrufername, n.Status, n.ID_szenario);
                    }
                }
                // Counters are republished even when the grid was not redrawn, because a call
                // moving only between due and not yet due elsewhere still changes them.
                Anrufanzeigen_setzen();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fällige Sprechwünsche (Alarmweg 5) in die Sprechwunschliste. Aus Threads aufrufbar.
        /// </summary>
        public void Refresh_Sprechwuensche()
        {
            if (InvokeRequired)
            {
                try { Invoke(new MethodInvoker(Refresh_Sprechwuensche)); }
                catch (Exception) { }
                return;
            }
            try
            {
                DateTime jetzt = GlobaleVariablen.Get_SimulationTime();
                // Only Alarmweg 5 entries whose time has been reached are shown.
                List<cNews> wuensche = gcspiel.News.FindAll(n => n.Zeit <= jetzt && n.Alarmweg == 5);

                string liste = "";
                // The strength column is not part of this fingerprint, so a change to a vehicle's
                // Staerke alone does not redraw the list.
                foreach (cNews n in wuensche)
                    liste += n.Zeit.ToString() + "|" + n.Anrufername + "|" + n.Melder + "|" + n.ID_einsatzort + "|" + n.ID_fahrzeug + "\n";

                if (liste != sprechwunschliste_alt)
                {
                    sprechwunschliste_alt = liste;
                    dgv_Sprechwunsch.Rows.Clear();
                    foreach (cNews n in wuensche)
                    {
                        string staerke = "";
                        // Staerke is looked up only for a valid index into Fahrzeuge. An
                        // ID_fahrzeug of -1 or one past the end leaves the column empty.
                        if (n.ID_fahrzeug >= 0 && n.ID_fahrzeug < gcspiel.Fahrzeuge.Count)
                            staerke = gcspiel.Fahrzeuge[n.ID_fahrzeug].Staerke;
                        dgv_Sprechwunsch.Rows.Add(n.Anrufername, n.Melder, n.ID_einsatzort, n.ID_fahrzeug, staerke);
                    }
                }
                Anrufanzeigen_setzen();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Leitungsname wie in InsertNeuerAnruf: 0 112, 1 19222, 2 AMT, 3 BMA, 4 Fax, 5/6 FUNK.
        /// </summary>
        private string Leitung(short alarmweg)
        {
            // Any value outside 0 to 4, including 5, 6 and negative values, is shown as FUNK.
            switch (alarmweg)
            {
                case 0: return "112";
                case 1: return "19222";
                case 2: return "AMT";
                case 3: return "BMA";
                case 4: return "Fax";
                default: return "FUNK";
            }
        }

        /// <summary>
        /// Zählt die wartenden fälligen Anrufe je Leitung (Status 0) und die Sprechwünsche und
        /// gibt sie als neues Feld weiter: 0 112, 1 19222, 2 AMT, 3 BMA, 4 Fax, 5 FUNK ohne FMS,
        /// 6 Sprechwünsche. Klingeln (ti_Anrufe_Tick) und Anzeigen im Hauptbild lesen es.
        /// </summary>
        private void Anrufanzeigen_setzen()
        {
            DateTime jetzt = GlobaleVariablen.Get_SimulationTime();
            byte[] anzeige = new byte[7];
            // Enumerates a copy of News, so additions or removals made elsewhere cannot invalidate
            // this loop.
            foreach (cNews n in gcspiel.News.ToArray())
            {
                if (n.Zeit > jetzt) continue;

                int leitung = -1;
                // Speech requests are counted whatever their status, while the other lines count
                // only waiting calls (status 0). Alarmweg 6 is stored at index 5.
                if (n.Alarmweg == 5) leitung = 6;
                else if (n.Alarmweg == 6 && n.Status == 0) leitung = 5;
                else if (n.Alarmweg >= 0 && n.Alarmweg <= 4 && n.Status == 0) leitung = n.Alarmweg;

                // Each counter stops at 255 so the byte cannot wrap. For example, three waiting
                // 112 calls and one held 112 call give anzeige[0] = 3.
                if (leitung >= 0 && anzeige[leitung] < 255) anzeige[leitung]++;
            }
            // A fresh array is handed over on each call, so readers never see one that is only
            // partly filled.
            GlobaleVariablen.SetAnrufanzeigen(anzeige);
        }

        #endregion

        #region Ansicht

        /// <summary>
        /// Funkseite in den Vordergrund (Hauptbild: Sprechwunsch, STRG+F).
        /// </summary>
        public void Set_Funkansicht()
        {
            // Index 1 is the radio page and index 0 the telephone page of tabControl1.
            tabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// Telefonseite in den Vordergrund (Hauptbild: STRG+T).
        /// </summary>
        public void Set_Telefonansicht()
        {
            tabControl1.SelectedIndex = 0;
        }

        private void Telefon_Funkdisplay_KeyDown(object sender, KeyEventArgs e)
        {
            // Tasten werden von den Listen selbst ausgewertet (J in dgv_Sprechwunsch).
        }

        private void fTelefon_Funkdisplay_Move(object sender, EventArgs e)
        {
        }

        private void dgv_Anrufe_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Die Liste wird in Refresh_Anrufe zeilenweise gefüllt, nicht gebunden.
        }

        #endregion

        #region Wähltastatur

        private void Waehltaste(string ziffer)
        {
            // Digits are only appended. Forwarding later decides by the length of this text
            // whether a number was dialled.
            tb_Nummer.Text += ziffer;
        }

        private void btn_Tel0_Click(object sender, EventArgs e) { Waehltaste("0"); }
        private void btn_Tel1_Click(object sender, EventArgs e) { Waehltaste("1"); }
        private void btn_Tel2_Click(object sender, EventArgs e) { Waehltaste("2"); }
        private void btn_Tel3_Click(object sender, EventArgs e) { Waehltaste("3"); }
        private void btn_Tel4_Click(object sender, EventArgs e) { Waehltaste("4"); }
        private void btn_Tel5_Click(object sender, EventArgs e) { Waehltaste("5"); }
        private void btn_Tel6_Click(object sender, EventArgs e) { Waehltaste("6"); }
        private void btn_Tel7_Click(object sender, EventArgs e) { Waehltaste("7"); }
        private void btn_Tel8_Click(object sender, EventArgs e) { Waehltaste("8"); }
        private void btn_Tel9_Click(object sender, EventArgs e) { Waehltaste("9"); }

        /// <summary>
        /// Löscht die gewählte Nummer; wird auch mit e = null aufgerufen (Weiterleiten).
        /// </summary>
        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            tb_Nummer.Clear();
        }

        #endregion
    }
}
