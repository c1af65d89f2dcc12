/*
 * Handles the radio-traffic side of the dispatch form: answering a vehicle's speech request from
 * the dgv_Sprechwunsch grid, updating a phone call's status, keeping the fire-alarm (BMA) list,
 * and drawing random house and phone numbers. For a speech request, Sprechwunsch_ausfuehren finds
 * the vehicle's pending entry in gcspiel.News, looks up the matching incident in
 * gcspiel.Einsaetze, fills the shared funk_* fields, the text list and funkausgabe, and adjusts
 * the vehicle's status fields. It then removes the news entry and starts Ausgabe_Anruf on a new
 * thread, so the text must be complete before that thread starts. The BMA handlers share bma_ort
 * and bma_strasse: a cell click sets them and the reset menu reads them. The number helpers pass
 * their draws to fu.Zufallszahl.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;

namespace ILS_Sim_V4
{
    public partial class fTelefon_Funkdisplay : System.Windows.Forms.Form
    {
        /// <summary>
        /// Answers a speech request. rowindex is the grid row whose vehicle name is used for the
        /// news lookup; ueberJ sends each vehicle a "J" status first; ausHauptbild chooses whether
        /// only rowindex or every selected row has its status-list entries marked done. The text
        /// takes the multi-vehicle path when more than one row is selected and the single path
        /// otherwise, whatever ausHauptbild is. Every exception is swallowed at one of three
        /// levels, so a failure ends the method quietly.
        /// </summary>
        private void Sprechwunsch_ausfuehren(int rowindex, bool ueberJ, bool ausHauptbild)
        {
            // soRe, diagnose and fstatus are filled only from a matching incident; with no
            // incident they stay false, empty and 0, and fstatus 0 is then what the
            // "Einsatznummer" lines say.
            bool soRe = false;
            string diagnose = "";
            int fstatus = 0;
            // Every funk_* field is reset so that nothing from an earlier request can appear in
            // this one. The call time starts at the current simulation time and is replaced by the
            // news entry's time if an entry matches. -1 marks "no incident" and "no vehicle", and
            // the transport defaults to lying.
            this.funk_anrufzeit = GlobaleVariablen.Get_SimulationTime();
            this.funk_einsatzid = -1;
            this.funk_einsatzort = "";
            this.funk_einsatzstrasse = "";
            this.funk_fahrzeugid = -1;
            this.funk_melder = "";
            this.funk_name = "";
            this.funk_text = "";
            this.funk_text_alt = "";
            this.funk_zielort = "";
            this.funk_zielstrasse = "";
            this.funk_liegend = true;
            this.tel_text = "";
            // In the single path i becomes the index in gcspiel.News of the matched entry, which
            // is removed later. The multi path resets it for each vehicle.
            int i = 0;
            try
            {
                int ii;
                if (!ausHauptbild)
                {
                    // Each selected row is compared with every status entry, so all entries that
                    // carry that vehicle name are marked, not just the first.
                    for (ii = 0; ii < this.dgv_Sprechwunsch.SelectedRows.Count; ii++)
                    {
                        foreach (cStatus fz in gcspiel.Status)
                        {

                            if (fz.Name == this.dgv_Sprechwunsch.Rows[this.dgv_Sprechwunsch.SelectedRows[ii].Index].Cells["cSprechwunschFahrzeugname"].Value.ToString())
                            {
                                // Only entries in status 5 or 9 are marked done. Other statuses of
                                // the same vehicle are left as they are.
                                if (fz.Status == 5 || fz.Status == 9)
                                {
                                    fz.Erledigt = true;
                                }
                            }
                        }
                    }
                }
                else
                {
                    foreach (cStatus fz in gcspiel.Status)
                    {
                        // Same marking as above, but for the single row at rowindex, used when the
                        // call comes from the main view.
                        if (fz.Name == this.dgv_Sprechwunsch.Rows[rowindex].Cells["cSprechwunschFahrzeugname"].Value.ToString())
                        {
                            if (fz.Status == 5 || fz.Status == 9)
                            {
                                fz.Erledigt = true;
                            }
                        }
                    }
                }



                // More than one selected row leads to a combined answer for all of them. One or no
                // selected rows lead to the else branch, which works from rowindex alone.
                if (this.dgv_Sprechwunsch.SelectedRows.Count > 1)
                {
                    try
                    {
                        // The empty-name test reads the first selected row, while the news lookup
                        // below compares against the name in rowindex.
                        if (this.dgv_Sprechwunsch.Rows[this.dgv_Sprechwunsch.SelectedRows[0].Index].Cells["cSprechwunschFahrzeugname"].Value.ToString().Length > 0)
                        {
                            // Only the first news entry with Alarmweg 5 for that name is taken
                            // because of the break. With no match, funk_fahrzeugid stays -1 and
                            // funk_text stays empty.
                            foreach (cNews nr in gcspiel.News)
                            {
                                if (nr.Alarmweg == 5 && nr.Anrufername == this.dgv_Sprechwunsch.Rows[rowindex].Cells["cSprechwunschFahrzeugname"].Value.ToString())
                                {
                                    this.funk_text = nr.Meldung;
                                    this.funk_einsatzid = nr.ID_einsatzort;
                                    this.funk_fahrzeugid = nr.ID_fahrzeug;
                                    this.funk_anrufzeit = nr.Zeit;
                                    break;
                                }


                            }

                            // Shows the vehicle's radio channel as the control room's active
                            // channel, for example a channel "X" becomes "X gewählt".
                            this.gcspiel.Leitstelle.AktiverFunkkanal = this.gcspiel.Fahrzeuge[this.funk_fahrzeugid].Funkkanal + " gewählt";

                            // Both the call list view and the text list are cleared before the new
                            // radio text is built into them.
                            this.lv_Telefonanruf.Items.Clear();
                            this.text.Clear();

                            //Sprechwunsch über J?
                            if(ueberJ)
                            {
                                try
                                {
                                    // The J status is sent once for each selected row, to that
                                    // row's vehicle, with 500 ms between sends.
                                    for (ii = 0; ii < this.dgv_Sprechwunsch.SelectedRows.Count; ii++)
                                    {
                                        // The vehicle id comes from the hidden
                                        // cSprechwunschIDFahrzeug cell of each selected row, not
                                        // from the news entry, so every selected vehicle is
                                        // addressed.
                                        int fzid = Convert.ToInt32(this.dgv_Sprechwunsch.Rows[this.dgv_Sprechwunsch.SelectedRows[ii].Index].Cells["cSprechwunschIDFahrzeug"].Value);
                                        if (this.gcspiel.Fahrzeuge[fzid].Hat_fms)
                                        {
                                            // The new status is the current status with "J"
                                            // appended, for example 3 becomes "3J". The current
                                            // status is passed as the third argument. Vehicles
                                            // without FMS are skipped.
                                            HMain.Status_aendern(fzid, gcspiel.Fahrzeuge[fzid].Fz_status + "J", gcspiel.Fahrzeuge[fzid].Fz_status);
                                            Thread.Sleep(500);
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                    ;
                                }
                                // Once all J statuses are sent, the method waits another 3 s.
                                // Together with 500 ms per FMS vehicle, this blocks the thread
                                // running the method for that long.
                                Thread.Sleep(3000);
                            }

                            // An incident is looked up only when the news entry named one.
                            // Otherwise the place, destination, name and diagnosis stay empty in
                            // the text.
                            if (this.funk_einsatzid > -1)
                            {
                                bool einsatzOeffnen = false;
                                // Every sub-incident of every main incident is scanned with no
                                // break, so if several share the number, the last one wins. The
                                // einsatzOeffnen flag makes sure the incident form opens at most
                                // once per call.
                                foreach (cEinsatzMain em in gcspiel.Einsaetze)
                                {
                                    foreach (cEinsatz e in em.Einsaetze)
                                    {
                                        if (e.Einsatznummer == this.funk_einsatzid)
                                        {
                                            this.funk_einsatzort = em.Einsatzort;
                                            // The street is followed by the house number, and a
                                            // station is added only when it is non-empty. For
                                            // example, street "A", number "5" and station "2" give
                                            // "A 5 Station 2".
                                            this.funk_einsatzstrasse = em.Einsatzstrasse + " " + em.Einsatzhausnummer;
                                            if (em.Einsatzstation.Length > 0)
                                            { this.funk_einsatzstrasse += " Station " + em.Einsatzstation; }

                                            this.funk_zielort = e.Zielort;
                                            this.funk_zielstrasse = e.Zielstrasse + " " + e.Zielhausnummer;
                                            if (e.Zielstation.Length > 0)
                                            { this.funk_zielstrasse += " Station " + e.Zielstation; }

                                            this.funk_melder = em.Melder;
                                            this.funk_name = e.Name;
                                            this.funk_liegend = e.Liegend;
                                            diagnose = em.Stichwort;
                                            soRe = em.SoRe;

                                            // fstatus keeps the incident number. It is both loaded
                                            // into the incident form and spoken as the
                                            // "Einsatznummer" below.
                                            fstatus = e.Einsatznummer;
                                            if (GlobaleVariablen.GetSpechwunschEinsatzOeffnen() && !einsatzOeffnen)
                                            {
                                                einsatzOeffnen = true;
                                                // The form receives the game and scenario by ref.
                                                // Its RefreshEinsatz event is wired to the main
                                                // form's handler before Show, and the incident is
                                                // loaded after the form is visible.
                                                fEinsatzdaten fein = new fEinsatzdaten(ref this.gcspiel, ref this.gcszenario, this, HMain);
                                                fein.RefreshEinsatz += new System.EventHandler(HMain.einsatz_RefreshEinsatz);
                                                fein.Show();
                                                fein.Einsatz_laden(fstatus, 0);
                                            }

                                            // All selected vehicle names are joined for the output
                                            // record, for example rows "A" and "B" give "A, B".
                                            this.funkausgabe.fahrzeuge = string.Join(", ", this.dgv_Sprechwunsch.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Cells["cSprechwunschFahrzeugname"].Value.ToString()).ToArray());
                                            this.funkausgabe.einsatzort = this.funk_einsatzort + " " + this.funk_einsatzstrasse;
                                            this.funkausgabe.diagnose = diagnose;
                                            this.funkausgabe.melder = em.Melder;
                                            this.funkausgabe.name = e.Name;
                                            this.funkausgabe.sore = em.SoRe;
                                            this.funkausgabe.zielort = this.funk_zielort + " " + this.funk_zielstrasse;
                                        }
                                    }
                                }
                            }


                            // funk_text sorts the message: exactly "ME" or anything containing
                            // "ME:" takes the first branch; "MB" or "MB:" takes the second; any
                            // other text is read out as it is.
                            if (funk_text == "ME" || funk_text.Contains("ME:"))
                            {
                                // Organisation 2 gets its own wording. This path does not check
                                // Ist_fahrzeug, unlike the single-vehicle path.
                                if (this.gcspiel.Fahrzeuge[funk_fahrzeugid].Organisation == 2)
                                {
                                    if (soRe)
                                    {

                                        // Each name is followed by ", ", so "A" and "B" give "A,
                                        // B, " and then "A, B,  Notfalleinsatz nach …" with a
                                        // double space.
                                        string tmp1 = "";
                                        for (int ii1 = 0; ii1 < this.dgv_Sprechwunsch.SelectedRows.Count; ii1++)
                                        {
                                            tmp1 += this.dgv_Sprechwunsch.Rows[this.dgv_Sprechwunsch.SelectedRows[ii1].Index].Cells["cSprechwunschFahrzeugname"].Value.ToString() + ", ";

                                        }
                                        this.text.Add(tmp1 + " Notfalleinsatz nach " + funk_einsatzort + " " + funk_einsatzstrasse);
                                        this.text.Add("");
                                        this.text.Add("");
                                        // Only one person line is written: the patient name if
                                        // known, otherwise the caller, otherwise none.
                                        if (funk_name.Length > 0)
                                        { this.text.Add("der Name ist " + funk_name + "."); }
                                        else if (funk_melder.Length > 0)
                                        {
                                            this.text.Add("Anrufer war " + funk_melder + ".");
                                        }
                                        this.text.Add("");

                                        if (diagnose.Length > 0)
                                        {
                                            this.text.Add(diagnose);
                                        }
                                        if (funk_zielort.Length > 0)
                                        { this.text.Add("Der Transport geht dann nach " + funk_zielort + " " + funk_zielstrasse); }

                                        this.text.Add(" ");
                                        this.text.Add("");
                                        this.text.Add("");
                                        // Builds one acknowledgement line per selected vehicle:
                                        // the first says "nach", the second "ebenfalls", and any
                                        // later one just repeats the place, each followed by a
                                        // spacer line.
                                        for (int ii1 = 0; ii1 < this.dgv_Sprechwunsch.SelectedRows.Count; ii1++)
                                        {
                                            if (ii1 == 0)
                                            {
                                                this.text.Add(this.dgv_Sprechwunsch.Rows[this.dgv_Sprechwunsch.SelectedRows[ii1].Index].Cells["cSprechwunschFahrzeugname"].Value.ToString() + " nach " + funk_einsatzort + ", " + funk_einsatzstrasse);
                                            }
                                            else if (ii1 == 1)
                                            {
                                                this.text.Add(this.dgv_Sprechwunsch.Rows[this.dgv_Sprechwunsch.SelectedRows[ii1].Index].Cells["cSprechwunschFahrzeugname"].Value.ToString() + " ebenfalls " + funk_einsatzort + ", " + funk_einsatzstrasse);
                                            }
                                            else if (ii1 >= 2)
                                            {
                                                this.text.Add(this.dgv_Sprechwunsch.Rows[this.dgv_Sprechwunsch.SelectedRows[ii1].Index].Cells["cSprechwunschFahrzeugname"].Value.ToString() + " " + funk_einsatzort + ", " + funk_einsatzstrasse);
                                            }
                                            this.text.Add(" ");
                                        }
                                    }
                                    else
                                    {
                                        // Without SoRe the same heading is used with "sie fahren
                                        // nach", and the transport line says whether the patient
                                        // lies or sits. No per-vehicle acknowledgements follow.
                                        string tmp1 = "";
                                        for (int ii1 = 0; ii1 < this.dgv_Sprechwunsch.SelectedRows.Count; ii1++)
                                        {
                                            tmp1 += this.dgv_Sprechwunsch.Rows[this.dgv_Sprechwunsch.SelectedRows[ii1].Index].Cells["cSprechwunschFahrzeugname"].Value.ToString() + ", ";

                                        }
                                        this.text.Add(tmp1 + " sie fahren nach " + funk_einsatzort + " " + funk_einsatzstrasse);
                                        this.text.Add("");
                                        this.text.Add("");
                                        if (funk_name.Length > 0)
                                        { this.text.Add("der Name ist " + funk_name + "."); }
                                        else if (funk_melder.Length > 0)
                                        {
                                            this.text.Add("Anrufer war " + funk_melder + ".");
                                        }
                                        this.text.Add("");

                                        if (diagnose.Length > 0)
                                        {
                                            this.text.Add(diagnose);
                                        }
                                        // The transport line appears only when the incident has a
                                        // destination place. An empty destination drops it.
                                        if (funk_zielort.Length > 0)
                                        {
                                            if (funk_liegend)
                                            {
                                                this.text.Add("Der Transport geht dann liegend nach " + funk_zielort + ", " + funk_zielstrasse);
                                            }
                                            else
                                            {
                                                this.text.Add("Der Transport geht dann sitzend nach " + funk_zielort + ", " + funk_zielstrasse);
                                            }
                                        }

                                        this.text.Add("");
                                    }
                                }
                                else
                                {
                                    // For other organisations the heading names the vehicle from
                                    // the matched news entry, not each selected vehicle.
                                    this.text.Add(this.gcspiel.Fahrzeuge[funk_fahrzeugid].Name + " sie fahren nach " + funk_einsatzort + " " + funk_einsatzstrasse);
                                    this.text.Add("");
                                    this.text.Add("");
                                    if (funk_name.Length > 0)
                                    { this.text.Add("der Name ist " + funk_name + "."); }
                                    else if (funk_melder.Length > 0)
                                    {
                                        this.text.Add("Anrufer war " + funk_melder + ".");
                                    }
                                    this.text.Add("");

                                    if (diagnose.Length > 0)
                                    {
                                        this.text.Add(diagnose);
                                    }
                                    // The incident number line is added only when
                                    // GetEinsatznummerNachEinsatz is false.
                                    if (GlobaleVariablen.GetEinsatznummerNachEinsatz() == false)
                                    {
                                        this.text.Add("");
                                        // The time is the current simulation time, not the time of
                                        // the news entry, with two-digit fields, so 9:05 is spoken
                                        // as "09:05".
                                        this.text.Add("Einsatznummer ist die " + fstatus.ToString() + " um " +
                                            GlobaleVariablen.Get_SimulationTime().Hour.ToString("00") + ":" +
                                            GlobaleVariablen.Get_SimulationTime().Minute.ToString("00"));
                                    }

                                    if (soRe)
                                    {
                                        this.text.Add(" ");
                                        this.text.Add("");
                                        this.text.Add("");
                                        for (int ii1 = 0; ii1 < this.dgv_Sprechwunsch.SelectedRows.Count; ii1++)
                                        {
                                            // Staerke is read for each selected vehicle by its id,
                                            // and a null value becomes "" so that the line simply
                                            // ends after the place.
                                            string staerke = this.gcspiel.Fahrzeuge[Convert.ToInt32(this.dgv_Sprechwunsch.Rows[this.dgv_Sprechwunsch.SelectedRows[ii1].Index].Cells["cSprechwunschIDFahrzeug"].Value)].Staerke;
                                            if (staerke == null)
                                            {
                                                staerke = "";
                                            }
                                            if (ii1 == 0)
                                            {
                                                this.text.Add(this.dgv_Sprechwunsch.Rows[this.dgv_Sprechwunsch.SelectedRows[ii1].Index].Cells["cSprechwunschFahrzeugname"].Value.ToString() + ", " + funk_einsatzort + " " + funk_einsatzstrasse + " - Verstanden! " + staerke);
                                            }
                                            else if (ii1 == 1)
                                            {
                                                this.text.Add(this.dgv_Sprechwunsch.Rows[this.dgv_Sprechwunsch.SelectedRows[ii1].Index].Cells["cSprechwunschFahrzeugname"].Value.ToString() + ", ebenfalls " + funk_einsatzort + " " + funk_einsatzstrasse + " " + staerke);
                                            }
                                            else if (ii1 >= 2)
                                            {
                                                this.text.Add(this.dgv_Sprechwunsch.Rows[this.dgv_Sprechwunsch.SelectedRows[ii1].Index].Cells["cSprechwunschFahrzeugname"].Value.ToString() + " " + funk_einsatzort + ", " + funk_einsatzstrasse + " " + staerke);
                                            }

                                            this.text.Add(" ");


                                        }
                                    }
                                    else
                                    {
                                        this.text.Add(" ");
                                        this.text.Add("");
                                        this.text.Add("");
                                        for (int ii1 = 0; ii1 < this.dgv_Sprechwunsch.SelectedRows.Count; ii1++)
                                        {
                                            // Without SoRe, only vehicles with a non-empty Staerke
                                            // get a "Verstanden!" line. The others are left out.
                                            string staerke = this.gcspiel.Fahrzeuge[Convert.ToInt32(this.dgv_Sprechwunsch.Rows[this.dgv_Sprechwunsch.SelectedRows[ii1].Index].Cells["cSprechwunschIDFahrzeug"].Value)].Staerke;
                                            if (staerke != null)
                                            {
                                                if (staerke.Length > 0)
                                                {
                                                    this.text.Add(this.dgv_Sprechwunsch.Rows[this.dgv_Sprechwunsch.SelectedRows[ii1].Index].Cells["cSprechwunschFahrzeugname"].Value.ToString() + ", Verstanden! " + staerke);
                                                    this.text.Add(" ");
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                            else if (this.funk_text == "MB" || funk_text.Contains("MB:"))
                            {
                                // For MB the names are listed with ", " as in the ME branch,
                                // followed by the place and, if known, the transport destination.
                                string tmp1 = "";
                                for (int ii1 = 0; ii1 < this.dgv_Sprechwunsch.SelectedRows.Count; ii1++)
                                {
                                    tmp1 += this.dgv_Sprechwunsch.Rows[this.dgv_Sprechwunsch.SelectedRows[ii1].Index].Cells["cSprechwunschFahrzeugname"].Value.ToString() + ", ";

                                }

                                this.text.Add(tmp1 + " nach " + funk_einsatzort + " " + funk_einsatzstrasse);
                                this.text.Add("");
                                this.text.Add("");
                                if (funk_zielort.Length > 0)
                                { this.text.Add("Transport nach " + funk_zielort + " " + funk_zielstrasse); }
                            }
                            else
                            {
                                // Any other message is read out raw under the vehicle's name.
                                // funk_text_alt keeps a copy of the text that was shown.
                                this.lv_Telefonanruf.Items.Clear();
                                this.text.Add(this.gcspiel.Fahrzeuge[this.funk_fahrzeugid].Name);
                                this.text.Add("");
                                this.funk_text_alt = this.funk_text;
                                this.text.Add(this.funk_text_alt);
                                this.text.Add("");
                            }


                            //Status noch abfragen
                            for (int ii1 = 0; ii1 < this.dgv_Sprechwunsch.SelectedRows.Count; ii1++)
                            {
                                // i is reset for each vehicle because it counts positions in
                                // gcspiel.News for that vehicle's lookup.
                                i = 0;
                                foreach (cNews n in gcspiel.News)
                                {
                                    // Only the first Alarmweg-5 entry carrying this vehicle's name
                                    // is handled.
                                    if (n.Alarmweg == 5 && n.Anrufername == this.dgv_Sprechwunsch.Rows[this.dgv_Sprechwunsch.SelectedRows[ii1].Index].Cells["cSprechwunschFahrzeugname"].Value.ToString())
                                    {
                                        // Polls every 100 ms until the status calculation flag is
                                        // clear, so Statusablauf is not rewritten while that
                                        // calculation runs.
                                        while (GlobaleVariablen.GetStatusberechnungsflag())
                                        {
                                            System.Threading.Thread.Sleep(100);
                                        }
                                        if (gcspiel.Fahrzeuge[n.ID_fahrzeug].Statusablauf.Length > 3)
                                        {
                                            // The first three characters of Statusablauf are
                                            // replaced by "W00001#", for example "ABCDEF" becomes
                                            // "W00001#DEF". Strings of three characters or fewer
                                            // are left unchanged.
                                            gcspiel.Fahrzeuge[n.ID_fahrzeug].Statusablauf = "W00001#" + gcspiel.Fahrzeuge[n.ID_fahrzeug].Statusablauf.Remove(0, 3);
                                        }
                                        // The control room's view of the status is set to the
                                        // vehicle's current status, so both agree after the
                                        // answer.
                                        this.gcspiel.Fahrzeuge[n.ID_fahrzeug].Lst_status = this.gcspiel.Fahrzeuge[n.ID_fahrzeug].Fz_status.ToString();
                                        // Removes the matched entry at index i. The break right
                                        // after it is needed because changing the list inside the
                                        // foreach would make the next iteration throw.
                                        this.gcspiel.News.RemoveRange(i, 1);
                                        break;
                                    }
                                    i++;
                                }
                            }


                        }

                        // Starts the output of the finished text on a background thread, which
                        // does not keep the process alive. If anything above throws, the catch
                        // skips this start and no text is output.
                        new System.Threading.Thread(this.Ausgabe_Anruf)
                        {
                            IsBackground = true
                        }.Start();
                    }

                    catch (Exception)
                    {
                        ;
                    }
                }
                else
                {
                    //ein einzelner markiert
                    try
                    {
                        // Single-vehicle path: everything here is keyed by the name in rowindex.
                        if (this.dgv_Sprechwunsch.Rows[rowindex].Cells["cSprechwunschFahrzeugname"].Value.ToString().Length > 0)
                        {
                            // i grows only for entries that do not match and the break comes
                            // before the increment, so on a match i is that entry's index. Without
                            // a match, i ends at News.Count.
                            foreach (cNews nr in gcspiel.News)
                            {
                                if (nr.Alarmweg == 5 && nr.Anrufername == this.dgv_Sprechwunsch.Rows[rowindex].Cells["cSprechwunschFahrzeugname"].Value.ToString())
                                {
                                    this.funk_text = nr.Meldung;
                                    this.funk_einsatzid = nr.ID_einsatzort;
                                    this.funk_fahrzeugid = nr.ID_fahrzeug;
                                    this.funk_anrufzeit = nr.Zeit;
                                    break;
                                }
                                i++;
                            }

                            this.lv_Telefonanruf.Items.Clear();
                            this.text.Clear();

                            // The active channel is taken from the vehicle of the matched news
                            // entry.
                            this.gcspiel.Leitstelle.AktiverFunkkanal = this.gcspiel.Fahrzeuge[this.funk_fahrzeugid].Funkkanal + " gewählt";

                            //Sprechwunsch über J?
                            if (ueberJ)
                            {
                                try
                                {
                                    // Only this one vehicle gets the J status, followed by a 1.5 s
                                    // pause, and only if it has FMS. The exception is swallowed so
                                    // the answer still goes on.
                                    if (this.gcspiel.Fahrzeuge[this.funk_fahrzeugid].Hat_fms)
                                    {
                                        HMain.Status_aendern(funk_fahrzeugid, gcspiel.Fahrzeuge[this.funk_fahrzeugid].Fz_status + "J", gcspiel.Fahrzeuge[this.funk_fahrzeugid].Fz_status);
                                        Thread.Sleep(1500);
                                    }
                                }
                                catch (Exception)
                                {
                                    ;
                                }

                            }
                            else
                            {
                                // Without J, the text opens with the vehicle's name and the
                                // configured radio call-up phrase. The multi-vehicle path has no
                                // such line.
                                this.text.Add(this.gcspiel.Fahrzeuge[this.funk_fahrzeugid].Name + " " + GlobaleVariablen.GetAnsagetext_Funk());
                                this.text.Add("");
                                this.text.Add("");

                            }


                            // Same incident lookup as in the multi path, except that
                            // funkausgabe.fahrzeuge gets only this vehicle's name.
                            if (funk_einsatzid > -1)
                            {
                                bool einsatzOeffnen = false;
                                foreach (cEinsatzMain em in gcspiel.Einsaetze)
                                {
                                    foreach (cEinsatz e in em.Einsaetze)
                                    {
                                        if (e.Einsatznummer == this.funk_einsatzid)
                                        {
                                            this.funk_einsatzort = em.Einsatzort;
                                            this.funk_einsatzstrasse = em.Einsatzstrasse + " " + em.Einsatzhausnummer;
                                            if (em.Einsatzstation.Length > 0)
                                            { this.funk_einsatzstrasse += " Station " + em.Einsatzstation; }

                                            this.funk_zielort = e.Zielort;
                                            this.funk_zielstrasse = e.Zielstrasse + " " + e.Zielhausnummer;
                                            if (e.Zielstation.Length > 0)
                                            { this.funk_zielstrasse += " Station " + e.Zielstation; }

                                            this.funk_melder = em.Melder;
                                            this.funk_name = e.Name;
                                            this.funk_liegend = e.Liegend;
                                            diagnose = em.Stichwort;
                                            soRe = em.SoRe;

                                            fstatus = e.Einsatznummer;
                                            if (GlobaleVariablen.GetSpechwunschEinsatzOeffnen() && !einsatzOeffnen)
                                            {
                                                einsatzOeffnen = true;
                                                fEinsatzdaten fein = new fEinsatzdaten(ref this.gcspiel, ref this.gcszenario, this, HMain);
                                                fein.RefreshEinsatz += new System.EventHandler(HMain.einsatz_RefreshEinsatz);
                                                fein.Show();
                                                fein.Einsatz_laden(fstatus, 0);
                                            }

                                            this.funkausgabe.fahrzeuge = this.gcspiel.Fahrzeuge[this.funk_fahrzeugid].Name;
                                            this.funkausgabe.einsatzort = this.funk_einsatzort + " " + this.funk_einsatzstrasse;
                                            this.funkausgabe.diagnose = diagnose;
                                            this.funkausgabe.melder = em.Melder;
                                            this.funkausgabe.name = e.Name;
                                            this.funkausgabe.sore = em.SoRe;
                                            this.funkausgabe.zielort = this.funk_zielort + " " + this.funk_zielstrasse;
                                        }
                                    }
                                }
                            }


                            if (funk_text == "ME" || funk_text.Contains("ME:"))
                            {
                                // mx is the text after the first colon in the message, for example
                                // "ME:abc" gives "abc". It stays empty for a plain "ME".
                                string mx = "";
                                if (funk_text.Contains("ME:"))
                                {
                                    mx = funk_text.Substring(funk_text.IndexOf(':') + 1);
                                }
                                // Entries that are not vehicles get the short text further down,
                                // with the place but no street.
                                if (this.gcspiel.Fahrzeuge[funk_fahrzeugid].Ist_fahrzeug)
                                {
                                    if (this.gcspiel.Fahrzeuge[funk_fahrzeugid].Organisation == 2)
                                    {
                                        if (soRe)
                                        {
                                            this.text.Add(this.gcspiel.Fahrzeuge[funk_fahrzeugid].Name + " Notfalleinsatz nach " + funk_einsatzort + " " + funk_einsatzstrasse);
                                            this.text.Add("");
                                            this.text.Add("");
                                            if (funk_name.Length > 0)
                                            { this.text.Add("der Name ist " + funk_name + "."); }
                                            else if (funk_melder.Length > 0)
                                            {
                                                this.text.Add("Anrufer war " + funk_melder + ".");
                                            }
                                            this.text.Add("");

                                            if (diagnose.Length > 0)
                                            {
                                                this.text.Add(diagnose);
                                            }
                                            if (funk_zielort.Length > 0)
                                            { this.text.Add("Der Transport geht dann nach " + funk_zielort + " " + funk_zielstrasse); }

                                            // In the SoRe text the incident number line follows
                                            // the GetEinsatznummerNachEinsatz setting, and the
                                            // text closes with a single "nach" line for this
                                            // vehicle.
                                            if (GlobaleVariablen.GetEinsatznummerNachEinsatz() == false)
                                            {
                                                this.text.Add("");
                                                this.text.Add("Einsatznummer ist die " + fstatus.ToString() + " um " +
                                                    GlobaleVariablen.Get_SimulationTime().Hour.ToString("00") + ":" +
                                                    GlobaleVariablen.Get_SimulationTime().Minute.ToString("00"));
                                            }
                                            this.text.Add(" ");
                                            this.text.Add("");
                                            this.text.Add("");
                                            this.text.Add(this.gcspiel.Fahrzeuge[this.funk_fahrzeugid].Name + " nach " + funk_einsatzort + ", " + funk_einsatzstrasse);


                                        }
                                        else
                                        {
                                            // In this non-SoRe branch the incident number line is
                                            // added without checking GetEinsatznummerNachEinsatz.
                                            this.text.Add(this.gcspiel.Fahrzeuge[this.funk_fahrzeugid].Name + " sie fahren nach " + funk_einsatzort + " " + funk_einsatzstrasse);
                                            this.text.Add("");
                                            this.text.Add("");
                                            if (funk_name.Length > 0)
                                            { this.text.Add("der Name ist " + funk_name + "."); }
                                            else if (funk_melder.Length > 0)
                                            {
                                                this.text.Add("Anrufer war " + funk_melder + ".");
                                            }
                                            this.text.Add("");

                                            if (diagnose.Length > 0)
                                            {
                                                this.text.Add(diagnose);
                                            }

                                            if (funk_zielort.Length > 0)
                                            {
                                                if (funk_liegend)
                                                {
                                                    this.text.Add("Der Transport geht dann liegend nach " + funk_zielort + ", " + funk_zielstrasse);
                                                }
                                                else
                                                {
                                                    this.text.Add("Der Transport geht dann sitzend nach " + funk_zielort + ", " + funk_zielstrasse);
                                                }
                                            }

                                            this.text.Add("");
                                            this.text.Add("Einsatznummer ist die " + fstatus.ToString() + " um " +
                                                   GlobaleVariablen.Get_SimulationTime().Hour.ToString("00") + ":" +
                                                   GlobaleVariablen.Get_SimulationTime().Minute.ToString("00"));

                                        }

                                    }
                                    else
                                    {
                                        // For other organisations only one blank line follows the
                                        // heading. With SoRe, a "Verstanden!" line ending with mx
                                        // closes the text.
                                        this.text.Add(this.gcspiel.Fahrzeuge[this.funk_fahrzeugid].Name + " sie fahren nach " + funk_einsatzort + " " + funk_einsatzstrasse);
                                        this.text.Add("");
                                        if (funk_name.Length > 0)
                                        { this.text.Add("der Name ist " + funk_name + "."); }
                                        else if (funk_melder.Length > 0)
                                        {
                                            this.text.Add("Anrufer war " + funk_melder + ".");
                                        }
                                        this.text.Add("");

                                        if (diagnose.Length > 0)
                                        {
                                            this.text.Add(diagnose);
                                        }
                                        if (GlobaleVariablen.GetEinsatznummerNachEinsatz() == false)
                                        {
                                            this.text.Add("");
                                            this.text.Add("Einsatznummer ist die " + fstatus.ToString() + " um " +
                                                GlobaleVariablen.Get_SimulationTime().Hour.ToString("00") + ":" +
                                                GlobaleVariablen.Get_SimulationTime().Minute.ToString("00"));
                                        }
                                        if (soRe)
                                        {
                                            this.text.Add(" ");
                                            this.text.Add("");
                                            this.text.Add(this.gcspiel.Fahrzeuge[funk_fahrzeugid].Name + ", " + funk_einsatzort + " " + funk_einsatzstrasse + " - Verstanden! " + mx);
                                        }

                                    }
                                }
                                else
                                {
                                    // Non-vehicles hear only the place, the diagnosis and the
                                    // incident number, and the number line is always added.
                                    this.text.Add(this.gcspiel.Fahrzeuge[this.funk_fahrzeugid].Name + " nach " + funk_einsatzort);

                                    this.text.Add("");
                                    if (diagnose.Length > 0)
                                    {
                                        this.text.Add(diagnose);
                                    }
                                    this.text.Add("Einsatznummer ist die " + fstatus.ToString() + " um " +
                                                GlobaleVariablen.Get_SimulationTime().Hour.ToString("00") + ":" +
                                                GlobaleVariablen.Get_SimulationTime().Minute.ToString("00"));
                                }
                            }
                            else if (this.funk_text == "MB" || funk_text.Contains("MB:"))
                            {
                                // For MB, mx is appended to the transport line. When there is no
                                // destination place, that line and mx are both left out.
                                string mx = "";
                                if (funk_text.Contains("MB:"))
                                {
                                    mx = funk_text.Substring(funk_text.IndexOf(':') + 1);
                                }
                                this.text.Add(this.gcspiel.Fahrzeuge[funk_fahrzeugid].Name + " unterwegs nach " + funk_einsatzort + " " + funk_einsatzstrasse);
                                this.text.Add("");
                                if (funk_zielort.Length > 0)
                                { this.text.Add("Transport nach " + funk_zielort + " " + funk_zielstrasse + " " + mx); }
                            }
                            else
                            {
                                this.lv_Telefonanruf.Items.Clear();
                                this.text.Add(this.gcspiel.Fahrzeuge[this.funk_fahrzeugid].Name);
                                this.text.Add("");
                                this.funk_text_alt = this.funk_text;
                                this.text.Add(this.funk_text_alt);
                                this.text.Add("");
                            }

                            // Status fields are changed only when a news entry supplied a vehicle
                            // id.
                            if (funk_fahrzeugid > -1)
                            {
                                while (GlobaleVariablen.GetStatusberechnungsflag())
                                {
                                    System.Threading.Thread.Sleep(100);
                                }
                                // Same Statusablauf rewrite as in the multi path: the first three
                                // characters are replaced by "W00001#".
                                if (gcspiel.Fahrzeuge[funk_fahrzeugid].Statusablauf.Length > 3)
                                {
                                    gcspiel.Fahrzeuge[funk_fahrzeugid].Statusablauf = "W00001#" + gcspiel.Fahrzeuge[funk_fahrzeugid].Statusablauf.Remove(0, 3);
                                }

                                this.gcspiel.Fahrzeuge[funk_fahrzeugid].Lst_status = this.gcspiel.Fahrzeuge[funk_fahrzeugid].Fz_status.ToString();
                            }
                        }

                        // Removes the news entry at index i, the one found by the lookup above.
                        this.gcspiel.News.RemoveRange(i, 1);

                        // Unlike the multi-vehicle path, this output thread is not marked as a
                        // background thread.
                        System.Threading.Thread s = new System.Threading.Thread(this.Ausgabe_Anruf);
                        s.Start();
                    }
                    catch (Exception)
                    {
                        ;
                    }
                }



                // The speech-request list, incidents and statuses are refreshed after either path,
                // even when an inner catch has ended the answer early.
                this.Refresh_Sprechwuensche();
                RefreshEinsatz(this, null);
                RefreshStatus(this, null);

                // Clears the selection so that the next request does not take over rows from this
                // one.
                this.dgv_Sprechwunsch.ClearSelection();

            }
            catch (Exception)
            {
                ;
            }
        }
        /// <summary>
        /// Sets the status of the first news entry whose phone number and caller name match and
        /// whose time, as text, equals date_anruf. Entries that do not match are left unchanged.
        /// </summary>
        private void Set_Anrufstatus(short new_status, string date_anruf, string telefonnummer, string anrufername)
        {
            //für den Verkehr zwischen Hauptbild und News Dialog
            try
            {
                foreach (cNews n in gcspiel.News)
                {
                    if (n.Telefonnummer == telefonnummer && n.Anrufername == anrufername)
                    {
                        // The time is compared as the text from ToString(), so date_anruf must be
                        // produced with the same formatting, or nothing matches.
                        if (n.Zeit.ToString() == date_anruf)
                        {
                            n.Status = new_status;
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                ;
            }
        }

        #region BMA-Kram
        /// <summary>
        /// Alle Orte mit BMA in die BMA-Liste; ausgelöste Anlagen rot. Aus Threads aufrufbar.
        /// </summary>
        public void Refresh_BMA()
        {
            // Called from another thread, the method re-runs itself on the UI thread through
            // Invoke and returns. Errors from Invoke are swallowed.
            if (InvokeRequired)
            {
                try { Invoke(new MethodInvoker(Refresh_BMA)); }
                catch (Exception) { }
                return;
            }
            try
            {
                // The list is rebuilt from scratch on each call, so places that no longer have a
                // BMA drop out.
                dgv_BMA.Rows.Clear();
                foreach (cOrte o in gcspiel.Orte)
                {
                    if (o.BMA)
                    {
                        // The five values fill the grid's columns in order. Rows.Add returns the
                        // new row's index, which is used to colour a triggered alarm red.
                        int zeile = dgv_BMA.Rows.Add(o.Name, o.Strasse, o.Gemeinde, o.Objekttyp, o.Status_BMA);
                        if (o.Status_BMA)
                            dgv_BMA.Rows[zeile].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void dgv_BMA_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Die Liste wird in Refresh_BMA zeilenweise gefüllt, nicht gebunden.
        }

        private void dgv_BMA_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                // A click on the header row has RowIndex -1 and throws. The catch then keeps the
                // previously stored place and street.
                this.bma_ort = this.dgv_BMA.Rows[e.RowIndex].Cells["cBMAOrtsname"].Value.ToString();
                this.bma_strasse = this.dgv_BMA.Rows[e.RowIndex].Cells["cBMAStrasse"].Value.ToString();
            }
            catch (Exception)
            {
                ;
            }

        }
        private void bMARücksetzenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Needs both values from an earlier cell click. Nothing happens if either is empty
                // or the question is answered with No.
                if (this.bma_ort.Length > 0 && this.bma_strasse.Length > 0)
                {
                    if (DialogResult.Yes == MessageBox.Show("Soll die BMA zurückgesetzt werden?", "BMA rücksetzen",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                    {
                        foreach (cOrte o in this.gcspiel.Orte)
                        {
                            // Every place with a BMA that matches both name and street is reset,
                            // not only the first one, and the list is then redrawn.
                            if (o.Name == this.bma_ort && o.Strasse == this.bma_strasse && o.BMA == true)
                            {
                                o.Status_BMA = false;
                            }
                        }
                        this.Refresh_BMA();
                    }

                }
            }
            catch (Exception)
            {
                ;
            }



        }
        #endregion

        #region Telefonkram, Funktionskram
        /// <summary>
        /// Draws a house number whose range depends on the street name: "steig" or "gasse" use 15,
        /// "weg" uses 50, and anything else uses 100. The check is case-sensitive and runs in that
        /// order, so a name containing both "weg" and "gasse" uses 15.
        /// </summary>
        private string ErzeugeHausnummer(string strassenname)
        {
            string hausnummer = "";

            if (strassenname.Contains("steig") || strassenname.Contains("gasse"))
            {
                // The number is returned with a leading space so it can be appended straight after
                // the street name.
                hausnummer = " " + Zufallszahl(15);
            }
            else if (strassenname.Contains("weg"))
            {
                hausnummer = " " + Zufallszahl(50);
            }
            else
            {
                hausnummer = " " + Zufallszahl(100);

            }

            // A draw of 0 becomes "1", and unlike the other results this one has no leading space.
            if (hausnummer.Trim() == "0")
            { hausnummer = "1"; }


            // When the first draw is below 5, a second draw below 5 adds "a" and any other value
            // adds "b", for example " 12" becomes " 12a".
            if (Zufallszahl(40) < 5)
            {
                if (Zufallszahl(10) < 5)
                {
                    hausnummer += "a";
                }
                else
                {
                    hausnummer += "b";
                }
            }

            return hausnummer;

        }
        /// <summary>
        /// Forwards to fu.Zufallszahl, which decides the range of the draws used above.
        /// </summary>
        private int Zufallszahl(int bereich)
        {
            return this.fu.Zufallszahl(bereich);
        }
        /// <summary>
        /// Season of the current simulation time, as computed by fu.
        /// </summary>
        private byte Jahreszeit()
        {
            return this.fu.GetJahreszeit(GlobaleVariablen.Get_SimulationTime());
        }
        /// <summary>
        /// Time of day of the current simulation time, as computed by fu.
        /// </summary>
        private byte Tageszeit()
        {
            return this.fu.GetTageszeit(GlobaleVariablen.Get_SimulationTime());
        }
        /// <summary>
        /// The weekday bit only; each caller adds one on a holiday.
        /// </summary>
        private int Wochentag()
        {

            return this.fu.GetTag(GlobaleVariablen.Get_SimulationTime());
        }
        /// <summary>
        /// Builds a caller number from the area code and the number. The test goes ahead whenever
        /// vorwahl is null or not empty, and for empty codes only on a random draw. Draws 1 to 17
        /// choose a mobile prefix; any other draw leaves vorwahl as it was, and a null one empty.
        /// </summary>
        private string Erzeuge_Telefonnummer(string vorwahl, string telefonnummer)
        {
            // test holds the random draws: first the mobile-prefix choice, later the subscriber
            // number and the replacement for "%".
            int test;
            if (vorwahl == null || vorwahl.Length > 0 || Zufallszahl(20) < 10)
            {
                test = Zufallszahl(50);
                switch (test)
                {
                    case 1:
                        vorwahl = "0151";
                        break;
                    case 2:
                        vorwahl = "0160";
                        break;
                    case 3:
                        vorwahl = "0170";
                        break;
                    case 4:
                        vorwahl = "0171";
                        break;
                    case 5:
                        vorwahl = "0175";
                        break;
                    case 6:
                        vorwahl = "0152";
                        break;
                    case 7:
                        vorwahl = "0162";
                        break;
                    case 8:
                        vorwahl = "0172";
                        break;
                    case 9:
                        vorwahl = "0173";
                        break;
                    case 10:
                        vorwahl = "0174";
                        break;
                    case 11:
                        vorwahl = "0163";
                        break;
                    case 12:
                        vorwahl = "0177";
                        break;
                    case 13:
                        vorwahl = "0178";
                        break;
                    case 14:
                        vorwahl = "0157";
                        break;
                    case 15:
                        vorwahl = "0176";
                        break;
                    case 16:
                        vorwahl = "0179";
                        break;
                    case 17:
                        vorwahl = "0159";
                        break;
                }
            }
            // After the draw, a null area code becomes "" so the length checks below are safe.
            if (vorwahl == null) vorwahl = "";
            // A subscriber number is drawn only when there is an area code and no given number.
            // The draw is shifted up by 100, so a draw of 5 gives "105".
            if (vorwahl.Length > 0 && telefonnummer.Length == 0)
            {
                test = Zufallszahl(9999999) + 100;
                telefonnummer = test.ToString();
            }
            // Each "%" is replaced by one draw, but only if the first "%" sits after position 0. A
            // number that starts with "%" keeps it.
            if (telefonnummer.IndexOf('%') > 0)
            {
                test = Zufallszahl(9999);
                telefonnummer = telefonnummer.Replace("%", test.ToString());
            }
            // Numbers longer than seven characters lose their first character and keep the next
            // seven, so "12345678" becomes "2345678" and "123456789" also becomes "2345678".
            if (telefonnummer.Length > 7)
            {
                telefonnummer = telefonnummer.Substring(1, 7);
            }
            // Area codes longer than five characters are cut the same way. The four-character
            // mobile prefixes above are not affected.
            if (vorwahl.Length > 5)
            {
                vorwahl = vorwahl.Substring(1, 5);
            }
            // The area code and number are joined with no separator, for example "0151" and
            // "2345678" give "01512345678".
            return vorwahl + telefonnummer;
        }
        #endregion
    }
}
