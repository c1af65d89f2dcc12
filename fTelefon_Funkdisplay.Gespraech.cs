/*
 * Runs the phone and radio dialog window of the dispatch simulation. On load it fills the channel,
 * hospital, probe-alarm and pager lists, then starts three loops: a call timer, a background
 * auto-operator and a thread that prints the conversation. Button handlers and call handling
 * append lines to the shared text queue. PrintOut drains that queue one entry per second, and
 * WriteOut inserts each entry, wrapped, at the top of lv_Telefonanruf on the UI thread.
 * Autotelefonist runs every five seconds on the worker and uses the per-seat arrays annahmeflag,
 * vorlaufzeit, count_autotel and einsatznummerauto to accept waiting calls, create incidents and
 * later release each seat.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Media;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Resources;



using System.Windows.Forms;
using System.Drawing.Text;
using System.Data.OleDb;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Reflection;

namespace ILS_Sim_V4
{
    public partial class fTelefon_Funkdisplay : Form
    {

        #region frmTelefon_Funkdisplay_Load

        /// <summary>
        /// Zähler und Felder anlegen, Funkkanäle, Krankenhäuser, Probealarmgebiete und FME/DME-
        /// Fahrzeuge eintragen, Listen füllen; dann Anruftimer, Autotelefonist und
        /// Gesprächsausgabe starten (erst hier, damit das Fenster für Invoke existiert).
        /// </summary>
        private void Telefon_Funkdisplay_Load(object sender, EventArgs e)
        {
            // anrufanzeigen_old gets seven entries. The four per-seat arrays get five entries
            // each, one per auto-operator seat, matching the platz loops from 0 to 4 in
            // Autotelefonist.
            anrufanzeigen_old = new byte[7];
            // annahmeflag stays 0 for every seat, and Autotelefonist treats a seat with flag 0 as
            // free to accept a call.
            annahmeflag = new int[5];
            vorlaufzeit = new int[5];
            count_autotel = new int[5];
            einsatznummerauto = new int[5];
            for (int platz = 0; platz < 5; platz++)
            {
                // -1: Platz frei, kein Vorlauf und kein Countdown
                vorlaufzeit[platz] = -1;
                count_autotel[platz] = -1;
                einsatznummerauto[platz] = -1;
            }
            ct_anrufe = 0;

            // TopMost takes the value of the global setting read by GetKomFensterVordergrund.
            TopMost = GlobaleVariablen.GetKomFensterVordergrund();

            // Any exception while filling the lists is swallowed. Lists filled before it keep
            // their entries, later ones stay untouched, and loading still goes on to start the
            // loops below.
            try
            {
                //Funkkanäle
                List<string> kanaele = new List<string>();
                // Each non-empty channel name is taken once, in the order in which the vehicles
                // first use it, so the grid shows distinct channels.
                foreach (cFahrzeug fz in gcspiel.Fahrzeuge)
                {
                    if (!string.IsNullOrEmpty(fz.Funkkanal) && !kanaele.Contains(fz.Funkkanal))
                        kanaele.Add(fz.Funkkanal);
                }
                Tabelle_fuellen(dgv_Funkkanal, kanaele);

                //Krankenhäuser
                List<string> khs = new List<string>();
                foreach (cOrte o in gcspiel.Orte)
                {
                    // Name and street are joined with a line break, so each hospital cell shows
                    // two lines.
                    if (o.Krankenhaus)
                        khs.Add(o.Name + "\r\n" + o.Strasse);
                }
                Tabelle_fuellen(dgv_KHS, khs);

                //Probealarmgebiete
                Tabelle_fuellen(dgv_Probealarm, gcspiel.Leitstelle.Probealarmgebiete);

                //Fahrzeuge mit FME oder DME
                cbFMEFahrzeuge.Items.Clear();
                foreach (cFahrzeug fz in gcspiel.Fahrzeuge)
                {
                    // Only vehicles with an analog (FME) or digital (DME) pager are listed.
                    // cbFMEFahrzeuge_TextChanged later finds the vehicle again by this name.
                    if (fz.FME || fz.DME)
                        cbFMEFahrzeuge.Items.Add(fz.Name);
                }
            }
            catch (Exception)
            {
            }

            // The four displays are filled once here from the current game state.
            Refresh_Anrufe();
            Refresh_Sprechwuensche();
            Refresh_BMA();
            Refresh_FME();

            ti_Anrufe.Start();
            // The worker's DoWork loop sleeps five seconds per pass and checks
            // CancellationPending, which FormClosed sets.
            bwAutotelefonist.RunWorkerAsync();
            // PrintOut runs as a background thread, so it does not keep the process alive. Its own
            // loop keeps running only while the thread state is plain Background.
            th_gespraech = new Thread(new ThreadStart(PrintOut));
            th_gespraech.IsBackground = true;
            th_gespraech.Start();
        }

        /// <summary>
        /// Anruftimer, Autotelefonist und Gesprächsausgabe enden mit dem Fenster.
        /// </summary>
        private void Telefon_Funkdisplay_FormClosed(object sender, FormClosedEventArgs e)
        {
            ti_Anrufe.Stop();
            // CancelAsync only sets CancellationPending. The worker notices it after its current
            // five-second sleep, so one more Autotelefonist pass can still start after the window
            // has closed.
            bwAutotelefonist.CancelAsync();
            try
            {
                // Aborting the print thread ends the PrintOut loop. Any exception thrown by Abort
                // is ignored.
                th_gespraech.Abort();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Verteilt die Einträge zeilenweise auf die Spalten der Tabelle (Schaltflächenraster).
        /// </summary>
        private void Tabelle_fuellen(DataGridView dgv, List<string> eintraege)
        {
            // Rows are cleared first, so a second call replaces the grid contents instead of
            // appending to them.
            dgv.Rows.Clear();
            int spalten = dgv.Columns.Count;
            // Steps through the list one row at a time, taking as many entries as there are
            // columns. For example, 5 entries in a 3-column grid give row one with entries 0 to 2
            // and row two with entries 3 and 4, leaving its third cell empty. The step is the
            // column count, so the grid needs at least one column.
            for (int i = 0; i < eintraege.Count; i += spalten)
            {
                int zeile = dgv.Rows.Add();
                for (int k = 0; k < spalten && i + k < eintraege.Count; k++)
                {
                    dgv.Rows[zeile].Cells[k].Value = eintraege[i + k];
                }
            }
        }

        /// <summary>
        /// Fills the # markers of a scenario text from the given place, destination and vehicle,
        /// which are indices into gcspiel.Orte and gcspiel.Fahrzeuge with -1 for none, plus random
        /// names and numbers. A marker whose data is missing turns the whole text into an empty
        /// string, and once the text is empty no later marker matches. A #strassenr# marker without
        /// a stored house number gets one from ErzeugeHausnummer, and #krankenhaus# uses the
        /// incident place name and street. The FME code is the first non-empty one of FME1, FME2
        /// and FME3.
        /// </summary>
        string Textmarken_einsetzen(int einsatzortid, int zielortid, int fahrzeugid, string szenariotext, string geschlecht)
        {
            try
            {
                #region Variablen zur Positionsermittlung
                string ort = "";
                string strasse = "";
                string hausnummer = "";

                string zielort = "";
                string zielstrasse = "";
                string zielhausnummer = "";


                string fahrzeug = "";
                string fme = "";

                #endregion


                #region Positionsermittlung

                //Einsatzort
                try
                {
                    // Each lookup has its own try, so an invalid index only leaves that group of
                    // strings empty. That empties the whole text only if the matching marker is
                    // used.
                    if (einsatzortid != -1)
                    {
                        ort = gcspiel.Orte[einsatzortid].Name;
                        strasse = gcspiel.Orte[einsatzortid].Strasse;
                        hausnummer = gcspiel.Orte[einsatzortid].Hausnummer;
                    }
                }
                catch (Exception e) { }

                //Zielort
                try
                {
                    if (zielortid != -1)
                    {
                        zielort = gcspiel.Orte[zielortid].Name;
                        zielstrasse = gcspiel.Orte[zielortid].Strasse;
                        zielhausnummer = gcspiel.Orte[zielortid].Hausnummer;
                    }
                }
                catch (Exception e) { }

                //Fahrzeug
                try
                {
                    if (fahrzeugid != -1)
                    {
                        fahrzeug = gcspiel.Fahrzeuge[fahrzeugid].Name;
                        fme = gcspiel.Fahrzeuge[fahrzeugid].FME1; //An erster Stelle FME1
                        if (fme.Length == 0) fme = gcspiel.Fahrzeuge[fahrzeugid].FME2; //Falls FME1 leer -> FME2
                        if (fme.Length == 0) fme = gcspiel.Fahrzeuge[fahrzeugid].FME3; //Falls FME2 leer -> FME3
                    }
                }
                catch (Exception e) { }

                #endregion


                #region Textmarken ersetzen

                //Namen
                if (szenariotext.Contains(@"#name#"))
                    szenariotext = szenariotext.Replace("#name#", (fu_sim.Familienname() + " " + fu_sim.Vorname(geschlecht)));

                //Ort
                if (szenariotext.Contains(@"#ort#"))
                    if (ort.Length > 0)
                        szenariotext = szenariotext.Replace("#ort#", ort);
                    else
                        szenariotext = "";

                //Strasse
                if (szenariotext.Contains(@"#strasse#"))
                    if (strasse.Length > 0)
                        szenariotext = szenariotext.Replace("#strasse#", strasse);
                    else
                        szenariotext = "";

                //Strassenr
                if (szenariotext.Contains(@"#strassenr#"))
                    if (strasse.Length > 0 && hausnummer.Length == 0)
                        szenariotext = szenariotext.Replace("#strassenr#", strasse + ErzeugeHausnummer(strasse));
                    else if (strasse.Length > 0 && hausnummer.Length != 0)
                        szenariotext = szenariotext.Replace("#strassenr#", strasse + " " + hausnummer);
                    else
                        szenariotext = "";

                //Arzt
                if (szenariotext.Contains(@"#arzt#"))
                    szenariotext = szenariotext.Replace("#arzt#", fu_sim.Familienname());

                //Station
                if (szenariotext.Contains(@"#station#"))
                    szenariotext = szenariotext.Replace("#station#", Zufallszahl(100).ToString());

                //Krankenhaus
                if (szenariotext.Contains(@"#krankenhaus#"))
                    if (ort.Length > 0)
                        szenariotext = szenariotext.Replace("#krankenhaus#", ort + " " + strasse);
                    else
                        szenariotext = "";

                //Zielort
                if (szenariotext.Contains(@"#zielort#"))
                    if (zielort.Length > 0)
                        szenariotext = szenariotext.Replace("#zielort#", zielort);
                    else
                        szenariotext = "";

                //Zielstrasse
                if (szenariotext.Contains(@"#zielstrasse#"))
                    if (zielstrasse.Length > 0)
                        szenariotext = szenariotext.Replace("#zielstrasse#", zielstrasse);
                    else
                        szenariotext = "";

                //Zielstrassenr
                if (szenariotext.Contains(@"#zielstrassenr#"))
                    if (zielstrasse.Length > 0 && zielhausnummer.Length == 0)
                        szenariotext = szenariotext.Replace("#zielstrassenr#", zielstrasse + ErzeugeHausnummer(zielstrasse));
                    else if (zielstrasse.Length > 0 && zielhausnummer.Length != 0)
                        szenariotext = szenariotext.Replace("#zielstrassenr#", zielstrasse + " " + zielhausnummer);
                    else
                        szenariotext = "";

                //Hausnotrufkey
                if (szenariotext.Contains("#hausnotrufkey#"))
                    szenariotext = szenariotext.Replace("#hausnotrufkey#", (Zufallszahl(9999) + 1000).ToString());

                //Disponent
                if (szenariotext.Contains(@"#disponent#"))
                    if (GlobaleVariablen.GetDisponent().Length > 0)
                        szenariotext = szenariotext.Replace("#disponent#", GlobaleVariablen.GetDisponent());
                    else
                        szenariotext = "";

                //FME-Code
                if (szenariotext.Contains(@"#fmecode#"))
                    if (fme.Length > 0)
                        szenariotext = szenariotext.Replace("#fmecode#", fme);
                    else
                        szenariotext = "";

                //Fahrzeug
                if (szenariotext.Contains(@"#fahrzeug#") || szenariotext.Contains(@"#fahrzeugrd#") || szenariotext.Contains(@"#fahrzeugfw#") || szenariotext.Contains(@"#fremdfahrzeugrd#"))
                    if (fahrzeug.Length > 0)
                    {
                        // Reached only when a vehicle name exists. Every vehicle marker variant
                        // gets the same name, and Replace changes every occurrence, so "#fahrzeug#
                        // an #fahrzeugrd#" contains the name twice.
                        if (szenariotext.Contains(@"#fremdfahrzeugrd#")) szenariotext = szenariotext.Replace("#fremdfahrzeugrd#", fahrzeug);
                        if (szenariotext.Contains(@"#fahrzeugfw#")) szenariotext = szenariotext.Replace("#fahrzeugfw#", fahrzeug);
                        if (szenariotext.Contains(@"#fahrzeugrd#")) szenariotext = szenariotext.Replace("#fahrzeugrd#", fahrzeug);
                        if (szenariotext.Contains(@"#fahrzeug#")) szenariotext = szenariotext.Replace("#fahrzeug#", fahrzeug);
                    }
                    else szenariotext = "";


                //Relikt #fw#
                if (szenariotext.Contains(@"#fw#")) szenariotext = szenariotext.Remove(szenariotext.IndexOf("#fw#"), 4);
                #endregion


                // By now #name# and #arzt# have each received one generated name for all their
                // occurrences. A #fw# marker loses only its first occurrence.
                return szenariotext;

            }
            catch (Exception ex)
            {
                // Any exception during replacement also returns "", the same result as a text with
                // missing data.
                return "";
            }
        }

        /// <summary>
        /// Replaces every #melder# with a single caller generated by fu_sim.Melder. There is no try
        /// here, so exceptions reach the caller.
        /// </summary>
        string Textmarken_Melder_einsetzen(string szenariotext)
        {

            szenariotext = szenariotext.Replace(@"#melder#", fu_sim.Melder());

            return szenariotext;
        }

        /// <summary>
        /// Queues tel_text between framing entries for PrintOut. An empty string only adds a
        /// one-second pause, because PrintOut skips writing it. " " passes the length check and
        /// shows as a blank line, so the call text appears between blank lines.
        /// </summary>
        private void Ausgabe_Anruf()
        {
            text.Add("");
            text.Add(" ");
            text.Add(tel_text);
            text.Add(" ");
            text.Add("");

        }

        /// <summary>
        /// Runs on th_gespraech. Each round takes the head of the shared text queue, writes it if
        /// it is non-empty, waits one second and removes it. When the queue becomes empty it calls
        /// Set_Alarmierung_TelFunk(false). With nothing queued it checks again once a second, and
        /// exceptions are swallowed so the loop continues.
        /// </summary>
        private void PrintOut()
        {
            // The condition is read only after the sleeps have returned, when the state is plain
            // Background again. Once Abort moves the thread into an abort or stopped state, the
            // loop ends.
            while (th_gespraech.ThreadState == System.Threading.ThreadState.Background)
                try
                {
                    while (text.Count > 0)
                    {
                        // A null head is dropped first, so the entry behind it is shown in its
                        // place.
                        if (text[0] == null && text.Count > 0) { text.RemoveRange(0, 1); }
                        // outputtext is a field so that WriteOut, which calls itself again on the
                        // UI thread through Invoke, can read it without parameters.
                        outputtext = text[0];

                        if (outputtext.Length > 0)
                            WriteOut();
                        // The one-second sleep paces the output. Every queued entry, empty ones
                        // included, holds the display for a second.
                        Thread.Sleep(1000);
                        // The head is removed only after writing, so it stays in the queue while
                        // shown, and button handlers append behind it.
                        text.RemoveRange(0, 1);
                        if (text.Count == 0) Set_Alarmierung_TelFunk(false);
                    }
                    Thread.Sleep(1000);
                }
                catch (Exception ex) { }
        }


        /// <summary>
        /// Inserts outputtext into lv_Telefonanruf with the newest text at the top. When called
        /// from the PrintOut thread, it calls itself on the UI thread through Control.Invoke and
        /// waits for that call to finish.
        /// </summary>
        private void WriteOut()
        {
            if (lv_Telefonanruf.InvokeRequired)
            {
                lv_Telefonanruf.Invoke(new MethodInvoker(this.WriteOut));
            }
            else
            {

                // The trailing space guarantees that every word, including the last, is followed
                // by a space, so IndexOf(" ") in the splitting loop always finds one.
                outputtext = outputtext.TrimEnd() + " ";

                // Texts of up to 130 characters go in as one item at the top. Longer texts are
                // broken into words and packed into lines.
                if (outputtext.Length > 130)
                {
                    List<string> lines = new List<string>();
                    // i is reset to 0 each round, so the loop runs until the text is used up and
                    // the break fires, not until the for condition fails. Each round cuts the word
                    // before the first space and trims that space: "Nach Ort " yields "Nach", then
                    // "Ort", then an empty rest.
                    for (int i = 0; i < outputtext.Length; i++)
                    {
                        lines.Add(outputtext.Substring(0, outputtext.IndexOf(" ")));
                        outputtext = outputtext.Remove(0, outputtext.IndexOf(" "));
                        outputtext = outputtext.TrimStart();
                        i = 0;
                        if (outputtext.Length == 0)
                            break;

                    }

                    outputtext = "";

                    // index starts at 0 and grows by one per finished line, so the lines of this
                    // text are inserted top-down in reading order above all older items.
                    int index = 0;

                    for (int i = 0; i < lines.Count; i++)
                    {

                        // Greedy packing: a word joins the current line while the line length plus
                        // the word length stays under 130. Each line carries a leading space,
                        // which TrimStart removes on insert.
                        if (outputtext.Length + lines[i].Length < 130)
                        {
                            outputtext = outputtext + " " + lines[i];
                            // The last word flushes the line still being built, which would
                            // otherwise never be inserted.
                            if (i == lines.Count - 1)
                            {
                                lv_Telefonanruf.Items.Insert(index, outputtext.TrimStart().ToString());
                            }
                        }
                        else
                        {
                            // A word that does not fit is retried. i-- undoes the loop step, so
                            // the same word starts the next, now empty, line.
                            i--;
                            lv_Telefonanruf.Items.Insert(index, outputtext.TrimStart().ToString());
                            index++;
                            outputtext = "";
                        }
                    }
                }
                else
                {
                    lv_Telefonanruf.Items.Insert(0, outputtext.ToString());
                }
                // Colours are recomputed after every insert because each insert pushes the older
                // items down.
                CheckFontColor();
            }
        }
        /// <summary>
        /// The four topmost items, which are the newest lines, are black. All items below them are
        /// gray.
        /// </summary>
        private void CheckFontColor()
        {
            for (int i = 0; i < lv_Telefonanruf.Items.Count; i++)
            {
                if (i >= 4) { lv_Telefonanruf.Items[i].ForeColor = Color.Gray; }
                else
                { lv_Telefonanruf.Items[i].ForeColor = Color.Black; }
            }
        }


        #endregion

        #region btnAuftrag_Click

        private void btnAuftrag_Click(object sender, EventArgs e)
        {
            // Opens a new incident form for the current call, passing the game and scenario
            // collections by reference along with this window. HMain's refresh handler is then
            // hooked to the form's RefreshEinsatz event.
            fEinsatzdaten f = new fEinsatzdaten(ref gcspiel, ref gcszenario, this, HMain);

            f.RefreshEinsatz += new System.EventHandler(HMain.einsatz_RefreshEinsatz);
            f.Show();

            // The scenario label and phone number are preset from the tel_ fields of the current
            // call, on the form already shown.
            f.lblSzenario.Text = tel_szenario.ToString();
            f.tb_Telefonnummer.Text = tel_telefonnummer;

        }
        #endregion

        #region bwAutotelefonist
        /// <summary>
        /// Auto-operator loop on the BackgroundWorker thread. Every five seconds, and only while
        /// the global switch is on, one Autotelefonist pass runs. This five-second rhythm is the
        /// unit behind the division by 5 in vorlaufzeit. An exception ends the loop for good, just
        /// as cancellation does.
        /// </summary>
        private void bwAutotelefonist_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                while (!bwAutotelefonist.CancellationPending)
                {
                    // The sleep comes before the check, so the first pass runs five seconds after
                    // loading.
                    Thread.Sleep(5000);
                    if (GlobaleVariablen.GetAutotelefonist()) Autotelefonist();
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// One pass over the five seats, limited to the configured seat count. A free seat
        /// (annahmeflag 0) counts vorlaufzeit down on the first matching call in gcspiel.News. It
        /// then accepts the call by setting its status to 20 plus the seat number and, if the
        /// scenario allows it, creates an incident, while count_autotel keeps the seat busy for
        /// some passes. A busy seat whose count_autotel has reached 0 reactivates its incident,
        /// frees itself and deletes its call from gcspiel.News. Returns 1 after a full pass.
        /// </summary>
        public int Autotelefonist()
        {
            // Only a call with a scenario sets einsatztyp. The value 0 means no incident is
            // created.
            byte einsatztyp = 0;

            if (GlobaleVariablen.GetAutotelefonistZahl() > 0)
            {
                for (int platz = 0; platz < 5; platz++)
                {
                    try
                    {
                        // A seat is used only while platz is below GetAutotelefonistZahl, so a
                        // setting of 2 uses seats 0 and 1. Seats at or above the setting fall into
                        // the else branch.
                        if (annahmeflag[platz] == 0 && GlobaleVariablen.GetAutotelefonistZahl() - 1 >= platz)
                        {
                            //Wartenden Anruf annehmen und Einsatz anlegen
                            foreach (cNews ns in gcspiel.News)
                            {
                                // Waiting calls have status 0 or a value from 10 to 19. A status
                                // of 20 or above marks a call already taken by a seat (20 plus the
                                // seat number).
                                if (!(ns.Status == 0 || ns.Status >= 10)) continue;
                                // A call also needs a time earlier than the simulation time and
                                // the Autodisponent flag set.
                                if (!(ns.Status < 20 && ns.Zeit < GlobaleVariablen.Get_SimulationTime() && ns.Autodisponent)) continue;

                                // The lead time is counted in passes: the setting divided by 5
                                // with integer division, so 15 gives 3. The first pass only starts
                                // the countdown. Each break leaves the News loop, so a seat
                                // handles at most one call per pass.
                                if (vorlaufzeit[platz] == -1)
                                {
                                    vorlaufzeit[platz] = GlobaleVariablen.GetAutotelefonistVorlaufzeit() / 5;
                                    break;
                                }
                                // Counting down with a setting of 15: pass one sets 3, passes two
                                // to four lower it to 2, 1 and 0, and pass five reaches the
                                // acceptance below, about 20 seconds after pass one.
                                if (vorlaufzeit[platz] <= GlobaleVariablen.GetAutotelefonistVorlaufzeit() / 5 && vorlaufzeit[platz] > 0)
                                {
                                    vorlaufzeit[platz]--;
                                    break;
                                }
                                // Any other value, such as one above the current setting divided
                                // by 5 after the setting was lowered, skips this call and tests
                                // the next one.
                                if (vorlaufzeit[platz] != 0) continue;

                                // From here on the seat is busy. annahmeflag 1 keeps it out of
                                // this branch until count_autotel runs down.
                                annahmeflag[platz] = 1;
                                // The status encodes the seat, so the release step can find this
                                // call again by 20 + platz.
                                short status = (short)(20 + platz);
                                ns.Status = status;
                                Set_Anrufstatus(status, ns.Zeit.ToString(), ns.Telefonnummer, ns.Anrufername);
                                Refresh_Anrufe();

                                string szenariotext = "";
                                string geschlecht = "";
                                string automod = "";
                                string anrufername = ns.Anrufername;
                                string melder = ns.Melder;
                                string ort = "";
                                string strasse = "";
                                string hausnummer = "";
                                string station = "";
                                string objekttyp = "";
                                string landkreis = "";
                                string gemeinde = "";
                                double lat = 0d;
                                double lon = 0d;
                                string zielort = "";
                                string zielstrasse = "";
                                string zielhausnummer = "";

                                if (ns.ID_szenario != -1)
                                {
                                    szenariotext = gcszenario.Szenario[ns.ID_szenario].Text;
                                    geschlecht = gcszenario.Szenario[ns.ID_szenario].Geschlecht;
                                    automod = gcszenario.Szenario[ns.ID_szenario].Autotelefonist_Mod;
                                    einsatztyp = gcszenario.Szenario[ns.ID_szenario].Einsatztyp;
                                }

                                // Scenarios without an incident type are not turned into
                                // incidents; the seat stays busy for three passes.
                                if (einsatztyp == 0)
                                {
                                    count_autotel[platz] = 3;
                                    break;
                                }

                                //Einsatzort
                                if (ns.ID_einsatzort != -1)
                                {
                                    // Place data come from gcspiel.Orte by index. The place name
                                    // and street also feed the duplicate test further down.
                                    ort = gcspiel.Orte[ns.ID_einsatzort].Name;
                                    strasse = gcspiel.Orte[ns.ID_einsatzort].Strasse;
                                    hausnummer = gcspiel.Orte[ns.ID_einsatzort].Hausnummer;
                                    objekttyp = gcspiel.Orte[ns.ID_einsatzort].Objekttyp;
                                    landkreis = gcspiel.Orte[ns.ID_einsatzort].Landkreis;
                                    gemeinde = gcspiel.Orte[ns.ID_einsatzort].Gemeinde;
                                    lat = gcspiel.Orte[ns.ID_einsatzort].LAT;
                                    lon = gcspiel.Orte[ns.ID_einsatzort].LON;
                                }
                                else
                                {
                                    //Anruf einer Nachbarleitstelle
                                    foreach (string nachbar in gcspiel.Leitstelle.Nachbarleitstellen)
                                    {
                                        // A call without a place counts as coming from a
                                        // neighbouring control centre when the caller name matches
                                        // a centre in the list. The centre's name becomes the
                                        // place, "Leitstelle" the street, the reporter is built
                                        // from both, and the caller becomes "unbekannt".
                                        if (nachbar == ns.Anrufername)
                                        {
                                            ort = ns.Anrufername;
                                            strasse = "Leitstelle";
                                            anrufername = "unbekannt";
                                            melder = strasse + " " + ort;
                                            objekttyp = "Fremdleitstelle";
                                        }
                                    }
                                }

                                // Alarmweg 3 overrides the reporter with "BMA", whatever was set
                                // above.
                                if (ns.Alarmweg == 3) melder = "BMA";

                                //Zielort
                                if (ns.ID_zielort != -1)
                                {
                                    zielort = gcspiel.Orte[ns.ID_zielort].Name;
                                    zielstrasse = gcspiel.Orte[ns.ID_zielort].Strasse;
                                    zielhausnummer = gcspiel.Orte[ns.ID_zielort].Hausnummer;
                                }

                                // A random station, house number and caller name are drawn for the
                                // stored incident only when the scenario text uses the matching
                                // marker. The house number is drawn only when the place has none.
                                if (szenariotext.Contains("#station#"))
                                    station = Zufallszahl(100).ToString().TrimStart();
                                if (szenariotext.Contains("#strassenr#") && hausnummer.Length == 0)
                                    hausnummer = ErzeugeHausnummer(strasse).TrimStart();
                                if (szenariotext.Contains("#zielstrassenr#") && zielhausnummer.Length == 0)
                                    zielhausnummer = ErzeugeHausnummer(zielstrasse).TrimStart();
                                if (szenariotext.Contains("#name#"))
                                    anrufername = fu_sim.Familienname() + " " + fu_sim.Vorname(geschlecht);

                                // Probe alarm calls carry no caller name and always get object
                                // type "Ort".
                                if (ns.Probealarmanruf)
                                {
                                    anrufername = "";
                                    objekttyp = "Ort";
                                }

                                //Vorgaben des Autotelefonisten aus dem Szenario
                                if (automod.Length == 0)
                                {
                                    // An empty modifier string accepts the call without creating
                                    // an incident and holds the seat for Zufallszahl(2) + 2
                                    // passes.
                                    count_autotel[platz] = Zufallszahl(2) + 2;
                                    break;
                                }

                                // The modifier string is separated by '#' and must have at least
                                // ten fields, numbered 0 to 9. Fewer fields make the indexing
                                // throw, which the catch turns into a return of 0. Field 6 is true
                                // unless it is exactly "0", and fields 7 and 9 are used untrimmed.
                                string[] modfelder = automod.Split('#');
                                string modfeld0 = modfelder[0].TrimStart();
                                string modfeld1 = modfelder[1].TrimStart();
                                string modfeld2 = modfelder[2].TrimStart();
                                string modfeld3 = modfelder[3].TrimStart();
                                string modfeld4 = modfelder[4].TrimStart();
                                string modfeld5 = modfelder[5].TrimStart();
                                bool modfeld6 = modfelder[6] != "0";
                                bool zusatzflag = false;
                                string modfeld7 = modfelder[7];
                                string modfeld8 = modfelder[8].TrimStart();
                                string terminangabe = modfelder[9];

                                // Without a place or street no incident is created, except for
                                // probe alarm calls. The seat is then held for Zufallszahl(3) + 2
                                // passes.
                                if ((ort.Length == 0 || strasse.Length == 0) && !ns.Probealarmanruf)
                                {
                                    count_autotel[platz] = Zufallszahl(3) + 2;
                                    break;
                                }

                                //Termin
                                DateTime termin = GlobaleVariablen.Get_SimulationTime();
                                // By default the appointment is the current simulation time, with
                                // no repetition.
                                string wiederholung = "";
                                bool woechentlich = false;
                                bool montag = false;
                                bool dienstag = false;
                                bool mittwoch = false;
                                bool donnerstag = false;
                                bool freitag = false;
                                bool samstag = false;
                                bool sonntag = false;

                                // Field 9 selects the appointment form. "T" is tested first, then
                                // "H", then "D", so any string containing a capital T takes the
                                // first form.
                                if (terminangabe.Length > 0)
                                {
                                    if (terminangabe.Contains("T"))
                                    {
                                        // Form with T: character 0 is the number of days ahead,
                                        // characters 2 to 3 the hour and 5 to 6 the minute.
                                        // "1T08:30" gives tomorrow at 08:30, keeping the seconds
                                        // of the current time. Minutes and then hours are set by
                                        // subtracting the current value and adding the new one.
                                        termin = GlobaleVariablen.Get_SimulationTime().AddDays(Convert.ToDouble(terminangabe.Substring(0, 1)));
                                        termin = termin.AddMinutes(-termin.Minute + Convert.ToInt32(terminangabe.Substring(5, 2)));
                                        termin = termin.AddHours(-termin.Hour + Convert.ToInt32(terminangabe.Substring(2, 2)));
                                    }
                                    else if (terminangabe.Contains("H"))
                                    {
                                        // Form with H: character 0 is the number of hours to add,
                                        // so "3H" gives three hours from now.
                                        termin = GlobaleVariablen.Get_SimulationTime().AddHours(Convert.ToDouble(terminangabe.Substring(0, 1)));
                                    }
                                    else if (terminangabe.Contains("D"))
                                    {
                                        // Form with D: weekly repetition on every weekday whose
                                        // two-letter abbreviation appears, at the time given in
                                        // the last five characters. "D Mo Fr 07:45" gives Monday
                                        // and Friday at 07:45, with today as the date.
                                        woechentlich = true;
                                        montag = terminangabe.Contains("Mo");
                                        dienstag = terminangabe.Contains("Di");
                                        mittwoch = terminangabe.Contains("Mi");
                                        donnerstag = terminangabe.Contains("Do");
                                        freitag = terminangabe.Contains("Fr");
                                        samstag = terminangabe.Contains("Sa");
                                        sonntag = terminangabe.Contains("So");
                                        wiederholung = "wöchentlich";
                                        termin = GlobaleVariablen.Get_SimulationTime();
                                        termin = termin.AddMinutes(-termin.Minute + Convert.ToInt32(terminangabe.Substring(terminangabe.Length - 2, 2)));
                                        termin = termin.AddHours(-termin.Hour + Convert.ToInt32(terminangabe.Substring(terminangabe.Length - 5, 2)));
                                    }
                                }

                                //Gibt es schon einen Einsatz an diesem Ort?
                                bool vorhanden = false;
                                // An existing incident with the same place name and street stops
                                // creation, so repeated calls about one place do not open a second
                                // incident. The seat is then held for three passes.
                                foreach (cEinsatzMain ea in gcspiel.Einsaetze)
                                {
                                    if (ea.Einsatzort == ort && ea.Einsatzstrasse == strasse) vorhanden = true;
                                }

                                // When there is neither a reporter nor a caller name, a random
                                // reporter is drawn.
                                if (melder.Length == 0 && anrufername.Length == 0)
                                    melder = fu_sim.Melder();

                                if (vorhanden)
                                {
                                    count_autotel[platz] = 3;
                                    break;
                                }

                                int neueEinsatznummer = 0;
                                int neueEinsatzId = 0;
                                // The number and id are computed from the existing incidents right
                                // before saving; see Einsatznummer.
                                Einsatznummer(ref neueEinsatznummer, ref neueEinsatzId);
                                // The seat remembers the number so that the release step can
                                // reactivate this incident.
                                einsatznummerauto[platz] = neueEinsatznummer;
                                // After an incident is created, the seat stays busy for
                                // Zufallszahl(8) + 3 passes.
                                count_autotel[platz] = Zufallszahl(8) + 3;

                                if (ns.Probealarmanruf && strasse.Length == 0)
                                    hausnummer = "";

                                string ablauf1 = "";
                                string ablauf2 = "";
                                string ablauf3 = "";
                                string ablauf4 = "";
                                int ablaufzahl = 0;
                                bool ablaufflag1 = false;
                                bool ablaufflag2 = false;
                                bool ablaufflag3 = false;
                                bool ablaufflag4 = false;
                                bool ablaufflag5 = false;
                                bool ablaufflag6 = false;
                                bool ablaufflag7 = false;
                                // Fills the procedure texts, their count and seven flags for the
                                // scenario, all of which Einsatz_speichern stores with the
                                // incident.
                                fu_sim.Masterablauf_Einsatz(ref ablauf1, ref ablauf2, ref ablauf3, ns.ID_szenario, ref ablauf4, ref ablaufzahl, ref ablaufflag1, ref ablaufflag2, ref ablaufflag3, ref ablaufflag4, ref ablaufflag5, ref ablaufflag6, ref ablaufflag7);

                                Trace.WriteLine("SPeichern");
                                // Success or failure of saving is only written to Trace. The steps
                                // below run either way.
                                if (gcspiel.Einsatz_speichern(neueEinsatznummer, neueEinsatzId, ns.ID_szenario, anrufername, melder, ns.Telefonnummer, ort, strasse, hausnummer, station, landkreis, gemeinde, lat, lon, objekttyp, zielort, zielstrasse, zielhausnummer, "", termin, woechentlich, montag, dienstag, mittwoch, donnerstag, freitag, samstag, sonntag, wiederholung, "", modfeld0, "", modfeld8, ablauf1, ablauf2, ablauf3, modfeld1, modfeld2, modfeld3, modfeld5, modfeld4, modfeld7, modfeld6, zusatzflag, ablauf4, false, ablaufzahl, ablaufflag1, ablaufflag2, ablaufflag3, ablaufflag4, ablaufflag5, ablaufflag6, ablaufflag7, true, ""))
                                    Trace.WriteLine("OK");
                                else
                                    Trace.WriteLine("Fehler");

                                fu_sim.Anfahrtszeiten_ermitteln(neueEinsatzId);
                                gcspiel.Verlauf.NeuerEintrag("Auftrag angelegt", "", neueEinsatznummer, neueEinsatzId);
                                // A seat handles one call per pass.
                                break;
                            }
                        }
                        else
                        {
                            // Covers busy seats and seats beyond the configured count. Only a
                            // counter that is exactly 0 releases the seat; -1 means there is
                            // nothing to release.
                            if (count_autotel[platz] == 0)
                            {
                                //Nachdem ein Fahrzeugauftrag geklärt wurde; Einsätze wieder auf aktiv setzen
                                try
                                {
                                    // Every sub-incident carrying the seat's number is set active,
                                    // together with its main incident. With number -1, where no
                                    // incident was created, nothing matches.
                                    foreach (cEinsatzMain ea in gcspiel.Einsaetze)
                                    {
                                        foreach (cEinsatz e in ea.Einsaetze)
                                        {
                                            if (e.Einsatznummer == einsatznummerauto[platz])
                                            {
                                                ea.Aktiv = true;
                                                e.Aktiv = true;
                                            }
                                        }
                                    }
                                    // Exceptions while reactivating are swallowed, so the seat is
                                    // still released below.
                                    OnRefreshEinsatz(null);
                                }
                                catch (Exception ex) { }
                                einsatznummerauto[platz] = -1;
                                annahmeflag[platz] = 0;

                                //Annahme aus News löschen
                                int index = 0;
                                // index stops at the first News entry carrying this seat's status
                                // 20 + platz, and that entry is removed.
                                foreach (cNews ns in gcspiel.News)
                                {
                                    if (ns.Status == (short)(20 + platz)) break;
                                    index++;
                                }
                                gcspiel.News.RemoveRange(index, 1);
                                Refresh_Anrufe();
                            }
                            // Resetting vorlaufzeit makes the seat start a fresh countdown the
                            // next time it is free.
                            vorlaufzeit[platz] = -1;
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception ends the whole pass. Later seats are skipped and the
                        // counters below are not lowered this time.
                        return 0;
                    }
                }

                // Counters run down once per pass, and -1 marks an idle seat. A counter at 0 that
                // has just released its seat drops to -1 here.
                for (int i = 0; i < 5; i++)
                {
                    if (count_autotel[i] >= 0) count_autotel[i]--;
                }
            }

            return 1;
        }

        /// <summary>
        /// The next incident number is one above the larger of two values: the global counter minus
        /// one, and the highest number among all sub-incidents. The next id is one above the
        /// highest main incident id. Counter 100, highest number 104 and ids 3 and 7 give 105 and
        /// 8; with no incidents they give 100 and 1. Returns false on an exception, leaving the ref
        /// values unchanged.
        /// </summary>
        public bool Einsatznummer(ref int neueEinsatznummer, ref int neueEinsatzId)
        {
            try
            {
                int alteEinsatznummer = GlobaleVariablen.GetEinsatznummer() - 1;
                int alteEinsatzId = 0;

                foreach (cEinsatzMain ea in gcspiel.Einsaetze)
                {
                    if (ea.Einsatzid > alteEinsatzId) alteEinsatzId = ea.Einsatzid;

                    foreach (cEinsatz e in ea.Einsaetze)
                    {
                        if (e.Einsatznummer > alteEinsatznummer) alteEinsatznummer = e.Einsatznummer;
                    }
                }

                neueEinsatznummer = alteEinsatznummer + 1;
                neueEinsatzId = alteEinsatzId + 1;

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        #endregion

        #region bt_Verstanden_Click
        private void bt_Verstanden_Click(object sender, EventArgs e)
        {
            // Each radio phrase is queued for PrintOut. With voice output on, the matching sound
            // plays at once while the text waits its turn in the queue.
            text.Add("Verstanden");
            if (GlobaleVariablen.GetSprachausgaben1()) { HMain.gcsound.PlayWav_NoWait(@"data\sound\" + "verstanden.wav"); }
        }
        #endregion

        #region bt_Richtig_Click
        private void bt_Richtig_Click(object sender, EventArgs e)
        {
            text.Add("Richtig");
            if (GlobaleVariablen.GetSprachausgaben1()) { HMain.gcsound.PlayWav_NoWait(@"data\sound\" + "richtig1.wav"); }
        }
        #endregion

        #region bt_Wiederholen_Click
        private void bt_Wiederholen_Click(object sender, EventArgs e)
        {
            // " " gives a blank line, and the two empty entries add two more seconds of pause
            // before the previous radio text in funk_text_alt is repeated.
            text.Add("Bitte wiederholen Sie");
            text.Add(" ");
            text.Add("");
            text.Add("");
            text.Add(funk_text_alt);
        }
        #endregion

        #region bt_Einsatzort_Click
        private void bt_Einsatzort_Click(object sender, EventArgs e)
        {
            // The Einsatzort, Name, Melder and Zielort buttons each queue one line: the addressed
            // vehicles from funkausgabe followed by the requested detail.
            text.Add(funkausgabe.fahrzeuge + " der Einsatzort ist " + funkausgabe.einsatzort);
        }
        #endregion

        #region bt_Name_Click
        private void bt_Name_Click(object sender, EventArgs e)
        {
            text.Add(funkausgabe.fahrzeuge + " der Name ist " + funkausgabe.name);
        }
        #endregion

        #region bt_Melder_Click
        private void bt_Melder_Click(object sender, EventArgs e)
        {
            text.Add(funkausgabe.fahrzeuge + " der Anrufer heißt " + funkausgabe.melder);
        }

        #endregion

        #region bt_Zielort_Click
        private void bt_Zielort_Click(object sender, EventArgs e)
        {
            text.Add(funkausgabe.fahrzeuge + " der Transport geht nach " + funkausgabe.zielort);
        }
        #endregion

        #region bt_Ende_Click
        private void bt_Ende_Click(object sender, EventArgs e)
        {
            // Clears the list and the pending queue, so lines not yet printed are dropped. It also
            // forgets the text that Wiederholen would repeat.
            lv_Telefonanruf.Items.Clear();
            text.Clear();
            funk_text_alt = "";

            Set_Alarmierung_TelFunk(false);

            if (GlobaleVariablen.GetSprachausgaben1()) { HMain.gcsound.PlayWav_NoWait(@"data\sound\" + "ende1.wav"); }
        }
        #endregion

        #region bt_Kommen_Click
        private void bt_Kommen_Click(object sender, EventArgs e)
        {
            text.Add("Kommen");
            if (GlobaleVariablen.GetSprachausgaben1()) { HMain.gcsound.PlayWav_NoWait(@"data\sound\" + "kommen1.wav"); }
        }
        #endregion


        private void bt_Auftrag_Click(object sender, EventArgs e)
        {
            try
            {
                // Builds the radio order line by line: vehicles, then destination with
                // "Notfallmässig" when sore is set, then the name or else the reporter, then the
                // diagnosis, and the transport destination when present. An exception stops at the
                // failing line, and lines queued before it stay in the queue.
                text.Add(funkausgabe.fahrzeuge);
                if (funkausgabe.sore)
                    text.Add("Notfallmässig nach " + funkausgabe.einsatzort);
                else
                    text.Add("Nach " + funkausgabe.einsatzort);
                if (funkausgabe.name.Length > 0)
                    text.Add("zu " + funkausgabe.name);
                else if (funkausgabe.melder.Length > 0)
                    text.Add("Anrufer war " + funkausgabe.melder);
                text.Add(funkausgabe.diagnose);
                if (funkausgabe.zielort.Length > 0)
                    text.Add("der Transport geht dann nach " + funkausgabe.zielort);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Clicking a cell with text makes that channel active, stored with " gewählt" appended,
        /// and raises the status refresh. Empty cells with a null value and header clicks throw
        /// inside the try and change nothing.
        /// </summary>
        private void dgv_Funkkanal_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgv_Funkkanal.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Length > 0)
                {
                    gcspiel.Leitstelle.AktiverFunkkanal = dgv_Funkkanal.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() + " gewählt";
                    OnRefreshStatus(null);
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Pressing and releasing the mouse on a channel cell both play the same key sound.
        /// </summary>
        private void dgv_Funkkanal_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (dgv_Funkkanal.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Length > 0)
                {
                    HMain.gcsound.PlayWav_NoWait(@"data\sound\" + "sprechtastelos.wav");
                }
            }
            catch (Exception ex) { }
        }
        private void dgv_Funkkanal_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (dgv_Funkkanal.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Length > 0)
                {
                    HMain.gcsound.PlayWav_NoWait(@"data\sound\" + "sprechtastelos.wav");
                }
            }
            catch (Exception ex) { }
        }

        #region FME-Alarmierung
        /// <summary>
        /// Resets all three code boxes and both alarm buttons and hides btnAlarm2. It then loads
        /// the pager data of the vehicle whose name matches the selected text.
        /// </summary>
        private void cbFMEFahrzeuge_TextChanged(object sender, EventArgs e)
        {
            tbFME1.Text = "";
            tbFME2.Text = "";
            tbFME3.Text = "";
            tbFME1.BackColor = Color.FromName("Window");
            tbFME2.BackColor = Color.FromName("Window");
            tbFME3.BackColor = Color.FromName("Window");
            tbFME1.Enabled = false;
            tbFME2.Enabled = false;
            tbFME3.Enabled = false;
            btnAlarm1.Enabled = false;
            btnAlarmDME.Enabled = false;
            btnAlarm2.Visible = false;

            if (cbFMEFahrzeuge.Text.Length > 0)
            {
                foreach (cFahrzeug fz in gcspiel.Fahrzeuge)
                {
                    if (fz.Name == cbFMEFahrzeuge.Text)
                    {
                        fme_funkkanal = fz.Funkkanal;
                        fme_fahrzeug = fz.Name;
                        if (fz.FME)
                        {
                            lblAlarmart.Text = "Analoger Funkmeldeempfänger";
                            tbFME1.Text = fz.FME1;
                            // Only codes longer than four characters are enabled for selection;
                            // shorter or empty codes stay disabled.
                            if (tbFME1.Text.Length > 4) tbFME1.Enabled = true;
                            tbFME2.Text = fz.FME2;
                            if (tbFME2.Text.Length > 4) tbFME2.Enabled = true;
                            tbFME3.Text = fz.FME3;
                            if (tbFME3.Text.Length > 4) tbFME3.Enabled = true;
                        }
                        else if (fz.DME)
                        {
                            lblAlarmart.Text = "Digitaler Meldeempfänger";
                            tbFME1.Clear();
                            tbFME2.Clear();
                            tbFME3.Clear();
                            // A digital pager needs no code choice. The channel "--" and the code
                            // "DME" are set directly, and only the DME button is enabled.
                            fme_funkkanal = "--";
                            fme_funkcode = "DME";
                            btnAlarmDME.Enabled = true;
                            btnAlarm1.Enabled = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The three code boxes act as a toggle group. Clicking one clears the highlight of the
        /// others, and a yellow box stores its code in fme_funkcode and enables btnAlarm1. Clicking
        /// the chosen box again removes the highlight and disables the button, while fme_funkcode
        /// keeps the last code.
        /// </summary>
        private void tbFME1_Click(object sender, EventArgs e)
        {
            tbFME2.BackColor = Color.FromName("Window");
            tbFME3.BackColor = Color.FromName("Window");
            if (tbFME1.BackColor == Color.Yellow)
            {
                tbFME1.BackColor = Color.FromName("Window");
                btnAlarm1.Enabled = false;
            }
            else
            {
                tbFME1.BackColor = Color.Yellow;
                btnAlarm1.Enabled = true;
                btnAlarmDME.Enabled = false;
                fme_funkcode = tbFME1.Text;
            }
        }

        /// <summary>
        /// Same toggle as tbFME1_Click, for the second code.
        /// </summary>
        private void tbFME2_Click(object sender, EventArgs e)
        {
            tbFME1.BackColor = Color.FromName("Window");
            tbFME3.BackColor = Color.FromName("Window");
            if (tbFME2.BackColor == Color.Yellow)
            {
                tbFME2.BackColor = Color.FromName("Window");
                btnAlarm1.Enabled = false;
            }
            else
            {
                tbFME2.BackColor = Color.Yellow;
                btnAlarm1.Enabled = true;
                btnAlarmDME.Enabled = false;
                fme_funkcode = tbFME2.Text;
            }
        }

        /// <summary>
        /// Same toggle as tbFME1_Click, for the third code.
        /// </summary>
        private void tbFME3_Click(object sender, EventArgs e)
        {
            tbFME1.BackColor = Color.FromName("Window");
            tbFME2.BackColor = Color.FromName("Window");
            if (tbFME3.BackColor == Color.Yellow)
            {
                tbFME3.BackColor = Color.FromName("Window");
                btnAlarm1.Enabled = false;
            }
            else
            {
                tbFME3.BackColor = Color.Yellow;
                btnAlarm1.Enabled = true;
                btnAlarmDME.Enabled = false;
                fme_funkcode = tbFME3.Text;
            }
        }

        /// <summary>
        /// The alarm runs on a new background thread, so the click returns at once. Each click
        /// starts another thread and makes btnAlarm2 visible.
        /// </summary>
        private void btnAlarm1_Click(object sender, EventArgs e)
        {
            Thread alarm = new Thread(new ThreadStart(FME_Alarmthread));
            alarm.IsBackground = true;
            alarm.Start();
            btnAlarm2.Visible = true;
        }

        /// <summary>
        /// The DME button starts the same FME_Alarmthread. The DME case differs only in the fme_
        /// values set when the vehicle was chosen.
        /// </summary>
        private void btnAlarmDME_Click(object sender, EventArgs e)
        {
            Thread alarm = new Thread(new ThreadStart(FME_Alarmthread));
            alarm.IsBackground = true;
            alarm.Start();
            btnAlarm2.Visible = true;
        }
        #endregion
    }
}
