/*
 * Dispatches the vehicles listed in the dgv_Alarm grid to the mission shown in this form.
 * Alarmieren makes up to four passes over the grid rows, in this order: pager, siren, gong and fax
 * alarms; a radio call; a phone call; and a police alarm. In each pass a row is matched to a
 * cFahrzeug in gcspiel.Fahrzeuge by name. A matched vehicle is bound to the mission, given a
 * target and a scripted status sequence, and logged in gcspiel.Verlauf and gcspiel.Alarm. The
 * passes share the master-vehicle flags, the form's patientenzahl counter and the "C" suffix on
 * Lst_status, which keeps a vehicle alarmed in an earlier pass out of the later ones. The
 * remaining handlers track the selected grid row so it can be deleted, and refresh the grid
 * marking.
 */
using System;
using System.Collections.Generic;
using System.Media;
using System.Threading;
using System.Windows.Forms;
using System.Linq;

namespace ILS_Sim_V4
{
    public partial class fEinsatzdaten : Form
    {
        /// <summary>
        /// Runs every alarm pass for the current mission. nachalarm is false for a first alarm,
        /// which assigns vehicles and builds their sequences, and true for a follow-up alarm, which
        /// mostly only logs and forwards alarms. Radio calls and phone calls run on separate
        /// threads, and the method returns without waiting for them. The only return statement
        /// returns 0.
        /// </summary>
        private int Alarmieren(bool nachalarm)
        {
            // Holds the mission or sub-mission number of the vehicle being handled. It is
            // overwritten for each vehicle and then used in that vehicle's log and alarm entries.
            int einsatznummer_tmp = 0;
            // Snapshot of einsatzid taken at entry. The first pass uses it, while the radio and
            // phone passes read this.einsatzid directly.
            int einsatzid_tmp = this.einsatzid;
            
            // True means no vehicle of that group is in the mission yet, so the first vehicle of
            // the group alarmed below may become master. Organisation 1 or 3 clears the first flag
            // and organisation 2 clears the second. These locals live for the whole method, so a
            // master picked in one pass blocks the later passes.
            bool lst_masterfahrzeug = true;
            bool unterlst_masterfahrzeug = true;
            foreach (cFahrzeug fz1 in this.gcspiel.Fahrzeuge)
            {
                // Only vehicles already bound to this mission affect the flags. Free vehicles in
                // the list do not.
                if (fz1.Einsatzid == this.einsatzid)
                {
                    if (fz1.Organisation == 1 || fz1.Organisation == 3)
                    {
                        lst_masterfahrzeug = false;
                    }
                    if (fz1.Organisation == 2)
                    {
                        unterlst_masterfahrzeug = false;
                    }
                }
            }

            // An exception outside the per-vehicle try below lands in this outer catch, which
            // silently ends the rest of the first pass.
            try
            {
                // The last grid row is not visited, because the bound stops at Rows.Count - 1. The
                // radio, phone and police passes use the same bound.
                for (int i = 0; i < this.dgv_Alarm.Rows.Count - 1; i++)
                {
                    // Rows with an empty vehicle cell are skipped.
                    if (this.dgv_Alarm.Rows[i].Cells["cEDFahrzeug"].Value.ToString().Length > 0)
                    {
                        // j is incremented before any test, so it always equals the position of
                        // fz1 in gcspiel.Fahrzeuge. That index is what Untereinsatz_speichern,
                        // WachID_ermitteln and Fahrzeugablauf_Anfahrt receive.
                        int j = -1;
                        
                        foreach (cFahrzeug fz1 in this.gcspiel.Fahrzeuge)
                        {
                            j++;
                            // Matches the grid name, with trailing spaces removed, and also
                            // requires the vehicle's Leitstelle to equal the game's own, ignoring
                            // case. Vehicles of other control centres are therefore never alarmed
                            // in this pass, only in the phone pass.
                            if (fz1.Name == this.dgv_Alarm.Rows[i].Cells["cEDFahrzeug"].Value.ToString().TrimEnd() && fz1.Leitstelle.ToUpper() == this.gcspiel.Leitstelle.Name.ToUpper())
                            {         
                                // && binds tighter than ||, so the test reads as: (status 6, 2 or
                                // 1 and Einsatzid == -1), or status exactly "8", or (status
                                // contains "C" and nachalarm). A status-8 vehicle passes even on a
                                // first alarm. A vehicle already marked with C passes only on a
                                // follow-up alarm.
                                if ((fz1.Lst_status == "6" || fz1.Lst_status == "2" || fz1.Lst_status == "1") && fz1.Einsatzid == -1 || (fz1.Lst_status == "8" || fz1.Lst_status.Contains("C") && nachalarm != false))
                                {
                                    // At least one of pager, siren or fax must be ticked for the
                                    // row. The gong alone counts only when the vehicle's status is
                                    // exactly "2". A row ticked only for radio or phone is left to
                                    // the later passes.
                                    if ( (Convert.ToBoolean(this.dgv_Alarm.Rows[i].Cells["cEDMelder"].Value)) || (Convert.ToBoolean(this.dgv_Alarm.Rows[i].Cells["cEDSirene"].Value)) || (Convert.ToBoolean(this.dgv_Alarm.Rows[i].Cells["cEDGong"].Value) && fz1.Lst_status == "2") || (Convert.ToBoolean(this.dgv_Alarm.Rows[i].Cells["cEDFax"].Value)))
                                    {
                                        // A failure while handling one vehicle is swallowed here
                                        // and the loop moves on. Any fields already set on fz1
                                        // before the failure stay set.
                                        try
                                        {
                                            if (nachalarm == false) // erste Alarmierung
                                            {
                                                // Both ids set means the vehicle is still bound to
                                                // another mission. That mission is ended first, and
                                                // Statusablauf is cleared so none of the old
                                                // sequence carries over.
                                                if (fz1.Einsatznummer != -1 && fz1.Einsatzid != -1)
                                                {
                                                    gcspiel.Einsatz_beenden(fz1.Einsatznummer, fz1.Einsatzid);
                                                    fz1.Statusablauf = "";
                                                }

                                                // Einsatznummer leaves its result in the field
                                                // neueEinsatznummer, which is read on the next line,
                                                // so these two steps must stay in this order.
                                                this.Einsatznummer(false, this.einsatznummer, einsatzid_tmp);
                                                einsatznummer_tmp = neueEinsatznummer;
                                                // A number different from the main one means the
                                                // vehicle gets its own sub-mission. Patient name and
                                                // target address are stored only for vehicles with
                                                // transport places. Others get blank strings, while
                                                // cbLiegend is passed either way.
                                                if (einsatznummer_tmp != this.einsatznummer)
                                                {
                                                    if (fz1.Transportplaetze > 0)
                                                    {
                                                        gcspiel.Untereinsatz_speichern(einsatznummer_tmp, einsatzid_tmp, j, this.tb_Name.Text, this.tb_ZielHausnummer.Text, this.tb_ZielOrt.Text, this.tb_ZielStation.Text, this.tb_ZielStrasse.Text, this.cbLiegend.Checked);
                                                    }
                                                    else
                                                    {
                                                        gcspiel.Untereinsatz_speichern(einsatznummer_tmp, einsatzid_tmp, j, "", "", "", "", "", this.cbLiegend.Checked);
                                                    }
                                                }
                                                else
                                                {
                                                    // Same number as the main mission: the vehicle
                                                    // simply joins it.
                                                    einsatznummer_tmp = einsatznummer;
                                                }

                                                // Only a vehicle with transport places can take a
                                                // patient, and each target given out uses up one
                                                // patient. Example: with patientenzahl 2 and three
                                                // transport vehicles, the first two get a target and
                                                // the counter drops to 0. The third falls through to
                                                // index -1.
                                                if (tb_ZielStrasse.Text.Length > 0 && fz1.Transportplaetze > 0 && patientenzahl > 0)
                                                {
                                                    fz1.Zielort_Index = fu_sim.Orts_Index_ermitteln(tb_ZielOrt.Text, tb_ZielStrasse.Text);
                                                    this.patientenzahl = this.patientenzahl - 1;
                                                }
                                                else
                                                {
                                                    // With no target street entered, a scenario is in
                                                    // play (lblSzenario is not "-1") and patients
                                                    // remain, the target is searched for instead of
                                                    // being typed in.
                                                    if(tb_ZielStrasse.Text.Length == 0 && this.lblSzenario.Text != "-1" && fz1.Transportplaetze > 0 && patientenzahl > 0)
                                                    {
                                                        int zielindex_tmp = -1;
                                                        // lblSzenario holds the scenario's index in
                                                        // gcszenario.Szenario as text. Suche_Zielort starts
                                                        // from the place index of the incident town and
                                                        // street, uses the scenario's four target-type
                                                        // settings, and writes the result into zielindex_tmp
                                                        // by ref.
                                                        int index_tmp = Convert.ToInt32(this.lblSzenario.Text);
                                                        fu_sim.Suche_Zielort(fu_sim.Orts_Index_ermitteln(this.tb_OrtEinsatzort.Text, this.tb_OrtStrasse.Text), ref zielindex_tmp, this.gcszenario.Szenario[index_tmp].ZielKHS, this.gcszenario.Szenario[index_tmp].ZielPraxis, this.gcszenario.Szenario[index_tmp].ZielHeim, this.gcszenario.Szenario[index_tmp].ZielAllg);
                                                        fz1.Zielort_Index = zielindex_tmp;
                                                        this.patientenzahl = this.patientenzahl - 1;
                                                    }
                                                    else
                                                    {
                                                        // -1 marks "no transport target", for example for a
                                                        // vehicle without transport places or once
                                                        // patientenzahl has reached 0.
                                                        fz1.Zielort_Index = -1;
                                                    }
                                                }

                                                // Einsatzablauf
                                                
                                                bool fax_verbunden = false;
                                                // Einsatzablauf collects the vehicle's scripted
                                                // status sequence as tokens each ending in '#'.
                                                // Fahrzeugablauf_Anfahrt fills it by ref, and the
                                                // steps below strip single tokens out of it.
                                                string Einsatzablauf = "";
                                                int zeit_einsatzort = 0;
                                                int zeit_abfahrt = 0;
                                                int wache_indx = 0;
                                                int zeit_heimfahrt = 0;
                                                string funk_Meldung = "";

                                                // The comparison is exact and case-sensitive against
                                                // the object-type text box. The result is handed to
                                                // Fahrzeugablauf_Anfahrt.
                                                if (this.tb_OrtObjekttyp.Text == "Fremdleitstelle")
                                                {
                                                    fax_verbunden = true;
                                                }
                                                else
                                                {
                                                    fax_verbunden = false;
                                                }

                                                // Copies the special-signal checkbox so the sequence
                                                // is built with or without it.
                                                bool soSosignal = false;
                                                if (cb_SoRe.Checked == true)
                                                {
                                                    soSosignal = true;
                                                }
                                                else
                                                {
                                                    soSosignal = false;
                                                }

                                                // The first organisation-1 vehicle alarmed becomes
                                                // master, but only if no organisation 1 or 3 vehicle
                                                // was already in the mission. The flag is cleared at
                                                // once, so later vehicles of the group in any pass
                                                // are not made master.
                                                if (fz1.Organisation == 1) // Leitstelle
                                                {
                                                    if (lst_masterfahrzeug == true)
                                                    {
                                                        fz1.Masterfahrzeug = true;
                                                        lst_masterfahrzeug = false;
                                                    }
                                                }

                                                // Same rule for organisation 2, using its own flag,
                                                // so each group can have one master.
                                                if (fz1.Organisation == 2) // Unterleitstelle
                                                {
                                                    if (unterlst_masterfahrzeug == true)
                                                    {
                                                        fz1.Masterfahrzeug = true;
                                                        unterlst_masterfahrzeug = false;
                                                    }
                                                }

                                                {
                                                    // Fahrzeugereignis_einzel gets the field
                                                    // einsatzereignis by ref and may change it. The
                                                    // field is written back to the mission record after
                                                    // all passes.
                                                    funk_Meldung = Fahrzeugereignis_einzel(ref einsatzereignis, fz1.FZTyp.ToUpper(), fz1.Organisation);
                                                    // In this pass the UNAME marker is added when the
                                                    // caller's name has three characters or fewer, for
                                                    // example an empty box or "Li". The radio and phone
                                                    // passes add it only for an empty name.
                                                    if(this.tb_Name.Text.Length <= 3)
                                                    {
                                                        funk_Meldung = funk_Meldung + "UNAME ";
                                                    }

                                                    // The counter was already decremented above, so a
                                                    // name is generated here only while more than one
                                                    // patient is still left. Example: starting at 3, the
                                                    // first transport vehicle leaves 2, which is above
                                                    // 1, so it gets a random name.
                                                    if(fz1.Transportplaetze > 0)
                                                    {
                                                        if (this.patientenzahl > 1)
                                                        {
                                                            fz1.Patientenname = fu_sim.Familienname() + " " + fu_sim.Vorname("");
                                                        }
                                                    }

                                                    // When the message asks for a name and the vehicle's
                                                    // current name is shorter than 3 characters, a name
                                                    // is generated. Vorname gets the scenario's
                                                    // Geschlecht when a scenario is set, and an empty
                                                    // string otherwise.
                                                    if (funk_Meldung.Contains("UNAME"))
                                                    {
                                                        if (fz1.Patientenname.Length < 3)
                                                        {
                                                            if (this.lblSzenario.Text.Length > 0 && this.lblSzenario.Text != "-1")
                                                            {
                                                                fz1.Patientenname = fu_sim.Familienname() + " " + fu_sim.Vorname(this.gcszenario.Szenario[Convert.ToInt32(this.lblSzenario.Text)].Geschlecht);
                                                            }
                                                            else
                                                            {
                                                                fz1.Patientenname = fu_sim.Familienname() + " " + fu_sim.Vorname("");
                                                            }
                                                        }
                                                    }

                                                    // WachID_ermitteln fills wache_indx and the three
                                                    // time values by ref from the incident town, the
                                                    // incident street and the vehicle index j.
                                                    // wache_indx then goes into the sequence builder.
                                                    fu_sim.WachID_ermitteln(ref wache_indx, tb_OrtEinsatzort.Text, tb_OrtStrasse.Text, j, ref zeit_einsatzort, ref zeit_heimfahrt, ref zeit_abfahrt);

                                                    // The two calls differ only in the third boolean
                                                    // after funk_Meldung, which takes the row's fax
                                                    // tick.
                                                    if (Convert.ToBoolean(this.dgv_Alarm.Rows[i].Cells["cEDFax"].Value) == true)
                                                    {
                                                        fu_sim.Fahrzeugablauf_Anfahrt(ref Einsatzablauf, j, soSosignal, einsatzid, wache_indx, funk_Meldung, false, false, true, fax_verbunden);
                                                    }
                                                    else
                                                    {
                                                        fu_sim.Fahrzeugablauf_Anfahrt(ref Einsatzablauf, j, soSosignal, einsatzid, wache_indx, funk_Meldung, false, false, false, fax_verbunden);
                                                    }

                                                    // bei Fax/zentrale Meldung anders disponieren 12.11.14
                                                    if (Convert.ToBoolean(this.dgv_Alarm.Rows[i].Cells["cEDSirene"].Value) == true || Convert.ToBoolean(this.dgv_Alarm.Rows[i].Cells["cEDFax"].Value) == true || Convert.ToBoolean(this.dgv_Alarm.Rows[i].Cells["cEDGong"].Value) == true)
                                                    {
                                                        // When siren, fax or gong was used, every "AF#"
                                                        // token is removed from the sequence, because
                                                        // Replace drops all occurrences.
                                                        if (Einsatzablauf.Contains("AF#")) 
                                                        {
                                                            Einsatzablauf = Einsatzablauf.Replace("AF#", "");
                                                        }
                                                    }

                                                    // A fax alarm also removes every "AL#" token. A
                                                    // siren or gong alarm keeps it.
                                                    if (Convert.ToBoolean(this.dgv_Alarm.Rows[i].Cells["cEDFax"].Value) == true)
                                                    {
                                                        Einsatzablauf = Einsatzablauf.Replace("AL#", "");
                                                    }
                                                }

                                                // Binds the vehicle to the mission, or to its
                                                // sub-mission number, and installs the new sequence
                                                // together with the radio message it carries.
                                                fz1.Einsatzid = einsatzid_tmp;
                                                fz1.Einsatznummer = einsatznummer_tmp;
                                                // Appends "C" to the vehicle's current status, so
                                                // "2" becomes "2C". The radio and phone passes skip
                                                // any status containing C, which stops a vehicle
                                                // from being alarmed twice in one call. The entry
                                                // test above admits C vehicles only on a follow-up
                                                // alarm.
                                                fz1.Lst_status = fz1.Fz_status + "C";
                                                fz1.Statusablauf = Einsatzablauf;
                                                // Stamps the simulation time at which the new
                                                // sequence was assigned.
                                                fz1.Statuszeit = GlobaleVariablen.Get_SimulationTime();
                                                fz1.Ereignis = funk_Meldung;

                                                // Logs the assignment under the number actually
                                                // used, which may be a sub-mission number.
                                                this.gcspiel.Verlauf.NeuerEintrag("Zum Einsatz zugefügt", fz1.Name, einsatznummer_tmp, einsatzid_tmp);
                                            }
                                            else
                                            {
                                                // A follow-up alarm for a vehicle that passed the
                                                // entry test does not reassign it or rebuild its
                                                // sequence. It only looks up the number and logs
                                                // "Nachalarmierung". The alarm forwarding below
                                                // still runs for it.
                                                this.Einsatznummer(false, this.einsatznummer, this.einsatzid);
                                                einsatznummer_tmp = this.neueEinsatznummer;
                                                this.gcspiel.Verlauf.NeuerEintrag("Nachalarmierung", fz1.Name, einsatznummer_tmp, this.einsatzid);
                                            }

                                            // Alarmweiterleitung
                                            if (fz1.Hat_fms == true && GlobaleVariablen.GetStatusCsenden() == true)
                                            {
                                                // Vehicles with FMS get a status "C" alarm entry on
                                                // their radio channel, but only while the global
                                                // switch for sending C is on. This runs on first and
                                                // follow-up alarms alike.
                                                this.gcspiel.Alarm.NeuerEintrag("C", fz1.Name, fz1.Funkkanal, einsatznummer_tmp, einsatzid_tmp, false);
                                            }
                                            
                                            // Fax alarms produce only a log entry here. The fax
                                            // effect itself lies in the AF#/AL# removal above.
                                            if (Convert.ToBoolean(this.dgv_Alarm.Rows[i].Cells["cEDFax"].Value) == true)
                                            {
                                                this.gcspiel.Verlauf.NeuerEintrag(fz1.Name + " per Fax alarmiert", fz1.Name, einsatznummer_tmp, einsatzid_tmp);
                                            }

                                            if (Convert.ToBoolean(this.dgv_Alarm.Rows[i].Cells["cEDGong"].Value) == true)
                                            {
                                                // Gong entries use "GONG" followed by the vehicle's
                                                // Gong value, and pass Standort_wache in the place
                                                // where other entries pass the radio channel.
                                                this.gcspiel.Alarm.NeuerEintrag("GONG" + fz1.Gong.ToString(), fz1.Name, fz1.Standort_wache, einsatznummer_tmp, einsatzid_tmp, false);
                                                this.gcspiel.Verlauf.NeuerEintrag(fz1.Name + " per Gong alarmiert", fz1.Name, einsatznummer_tmp, einsatzid_tmp);
                                            }
                                            
                                            // Pager and siren alarms both trigger the vehicle's
                                            // FME, DME and DAT alarms below.
                                            if (Convert.ToBoolean(this.dgv_Alarm.Rows[i].Cells["cEDMelder"].Value) == true || Convert.ToBoolean(this.dgv_Alarm.Rows[i].Cells["cEDSirene"].Value) == true)
                                            {

                                                // Starts from the three configured FME codes
                                                // unchanged, so with the siren ticked they are sent
                                                // exactly as configured.
                                                String tmp = fz1.FME1;
                                                String tmp2 = fz1.FME2;
                                                String tmp3 = fz1.FME3;
                                                if (fz1.FME == true)
                                                {
                                                    // Without a siren tick, every "S" is removed from a
                                                    // code that contains one. For example, "A1S" would
                                                    // be sent as "A1". The same rule is applied to each
                                                    // of the three codes.
                                                    if (fz1.FME1.Length > 0 && Convert.ToBoolean(this.dgv_Alarm.Rows[i].Cells["cEDSirene"].Value) == false && fz1.FME1.Contains("S"))
                                                    {
                                                        tmp = fz1.FME1;
                                                        tmp = tmp.Replace("S", "");
                                                    }
                                                    if (fz1.FME2.Length > 0 && Convert.ToBoolean(this.dgv_Alarm.Rows[i].Cells["cEDSirene"].Value) == false && fz1.FME2.Contains("S"))
                                                    {
                                                        tmp2 = fz1.FME2;
                                                        tmp2 = tmp2.Replace("S", "");
                                                    }
                                                    if (fz1.FME3.Length > 0 && Convert.ToBoolean(this.dgv_Alarm.Rows[i].Cells["cEDSirene"].Value) == false && fz1.FME3.Contains("S"))
                                                    {
                                                        tmp3 = fz1.FME3;
                                                        tmp3 = tmp3.Replace("S", "");
                                                    }


                                                    // Each non-empty code yields one alarm entry on the
                                                    // vehicle's radio channel, so a vehicle gets zero to
                                                    // three FME entries.
                                                    if (tmp.Length > 0)
                                                    {
                                                        this.gcspiel.Alarm.NeuerEintrag(tmp, fz1.Name, fz1.Funkkanal, einsatznummer_tmp, einsatzid_tmp, false);
                                                    }

                                                    if (tmp2.Length > 0)
                                                    {
                                                        this.gcspiel.Alarm.NeuerEintrag(tmp2, fz1.Name, fz1.Funkkanal, einsatznummer_tmp, einsatzid_tmp, false);
                                                    }

                                                    if (tmp3.Length > 0)
                                                    {
                                                        this.gcspiel.Alarm.NeuerEintrag(tmp3, fz1.Name, fz1.Funkkanal, einsatznummer_tmp, einsatzid_tmp, false);
                                                    }
                                                }

                                                if (fz1.DME == true)
                                                {
                                                    // DME entries carry "--" in place of a radio
                                                    // channel.
                                                    this.gcspiel.Alarm.NeuerEintrag("DME", fz1.Name, "--", einsatznummer_tmp, einsatzid_tmp, false);
                                                }
                                                // For DAT vehicles the sequence already stored on
                                                // the vehicle loses every "ME#" token. On a
                                                // follow-up alarm this changes the sequence assigned
                                                // earlier.
                                                if (fz1.Dat == true)
                                                {
                                                    this.gcspiel.Alarm.NeuerEintrag("DAT", fz1.Name, fz1.Funkkanal, einsatznummer_tmp, einsatzid_tmp, false);
                                                    if (fz1.Statusablauf.Contains("ME#"))
                                                    {
                                                        fz1.Statusablauf = fz1.Statusablauf.Replace("ME#", "");
                                                    }
                                                }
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
            }
            catch (Exception)
            {
            }


            // Funk:
            try
            {

                // The radio pass runs only on a first alarm. A follow-up alarm skips it entirely.
                if (nachalarm == false)
                {
                    string einsatzstrasse;
                    string zielstrasse;

                    // The two lists run in parallel, one entry per non-DAT vehicle. Together they
                    // form a single combined radio call handed to the call monitor.
                    List<string> fahrzeug_liste = new List<string>();
                    List<string> funkkanal_liste = new List<string>();
                    // Set to the last number assigned in the loop, but reset to 0 before the radio
                    // call starts.
                    int tmp_uebergabe_einsatznummer = 0;
                    // The organisation passed to Funkalarm is fixed at 1.
                    int tmp_organisation = 1;

                    for (int i = 0; i < this.dgv_Alarm.Rows.Count - 1; i++)
                    {
                        if (this.dgv_Alarm.Rows[i].Cells["cEDFahrzeug"].Value.ToString().Length > 0)
                        {
                            int j = -1;
                            foreach (cFahrzeug fz1 in this.gcspiel.Fahrzeuge)
                            {
                                j++;
                                // Radio test: the name matches, the status contains "1" without a
                                // "C", and Funk is ticked. Unlike the first pass there is no
                                // control-centre check and no empty-name check. Vehicles alarmed
                                // in the first pass already carry C and are skipped.
                                if (fz1.Name == this.dgv_Alarm.Rows[i].Cells["cEDFahrzeug"].Value.ToString().TrimEnd() && fz1.Lst_status.Contains("1") && !fz1.Lst_status.Contains("C") && Convert.ToBoolean(this.dgv_Alarm.Rows[i].Cells["cEDFunk"].Value) == true)
                                {
                                    try
                                    {
                                        // A vehicle already bound to this mission is left alone.
                                        if (fz1.Einsatzid != einsatzid)
                                        {
                                            if (fz1.Einsatznummer != -1 && fz1.Einsatzid != -1)
                                            {
                                                gcspiel.Einsatz_beenden(fz1.Einsatznummer, fz1.Einsatzid);
                                                fz1.Statusablauf = "";
                                            }

                                            // Same ending of the old mission, numbering and
                                            // sub-mission storage as in the first pass, but keyed
                                            // on this.einsatzid.
                                            Einsatznummer(false, einsatznummer, einsatzid);

                                            einsatznummer_tmp = neueEinsatznummer;
                                            if (einsatznummer_tmp != einsatznummer)
                                            {
                                                if (fz1.Transportplaetze > 0)
                                                {
                                                    this.gcspiel.Untereinsatz_speichern(einsatznummer_tmp, einsatzid, j, this.tb_Name.Text, this.tb_ZielHausnummer.Text, this.tb_ZielOrt.Text, this.tb_ZielStation.Text, this.tb_ZielStrasse.Text, this.cbLiegend.Checked);
                                                }
                                                else
                                                {
                                                    this.gcspiel.Untereinsatz_speichern(einsatznummer_tmp, einsatzid, j, "", "", "", "", "", this.cbLiegend.Checked);
                                                }
                                            }
                                            else
                                            {
                                                einsatznummer_tmp = einsatznummer;
                                            }

                                            // Same target rule as the first pass. patientenzahl is
                                            // shared, so patients already given out in the first
                                            // pass are not available here.
                                            if (tb_ZielStrasse.Text.Length > 0 && fz1.Transportplaetze > 0 && patientenzahl > 0)
                                            {
                                                fz1.Zielort_Index = fu_sim.Orts_Index_ermitteln(tb_ZielOrt.Text, tb_ZielStrasse.Text);
                                                this.patientenzahl = this.patientenzahl - 1;
                                            }
                                            else
                                            {
                                                if (tb_ZielStrasse.Text.Length == 0 && this.lblSzenario.Text != "-1" && fz1.Transportplaetze > 0 && patientenzahl > 0)
                                                {
                                                    int zielindex_tmp = -1;
                                                    int index_tmp = Convert.ToInt32(this.lblSzenario.Text);
                                                    fu_sim.Suche_Zielort(fu_sim.Orts_Index_ermitteln(this.tb_OrtEinsatzort.Text, this.tb_OrtStrasse.Text), ref zielindex_tmp, this.gcszenario.Szenario[index_tmp].ZielKHS, this.gcszenario.Szenario[index_tmp].ZielPraxis, this.gcszenario.Szenario[index_tmp].ZielHeim, this.gcszenario.Szenario[index_tmp].ZielAllg);
                                                    fz1.Zielort_Index = zielindex_tmp;
                                                    this.patientenzahl = this.patientenzahl - 1;
                                                }
                                                else
                                                {
                                                    fz1.Zielort_Index = -1;
                                                }
                                            }



                                            // In this pass the C alarm is queued before the
                                            // sequence is built. In the first pass it comes after
                                            // the vehicle fields are set.
                                            if (fz1.Hat_fms == true && GlobaleVariablen.GetStatusCsenden() == true)
                                            {
                                                this.gcspiel.Alarm.NeuerEintrag("C", fz1.Name, fz1.Funkkanal, einsatznummer_tmp, einsatzid, false);
                                            }

                                            // Einsatzablauf

                                            bool fax_verbunden = false;
                                            string Einsatzablauf = "";
                                            int zeit_einsatzort = 0;
                                            int zeit_abfahrt = 0;
                                            int wache_indx = 0;
                                            int zeit_heimfahrt = 0;
                                            string funk_Meldung = "";


                                            // Same fax_verbunden and special-signal rules as the
                                            // first pass.
                                            if (this.tb_OrtObjekttyp.Text == "Fremdleitstelle")
                                            {
                                                fax_verbunden = true;
                                            }
                                            else
                                            {
                                                fax_verbunden = false;
                                            }

                                            bool soSosignal = false;
                                            if (cb_SoRe.Checked == true)
                                            {
                                                soSosignal = true;
                                            }
                                            else
                                            {
                                                soSosignal = false;
                                            }

                                            // These flags are shared with the first pass. A master
                                            // chosen there means no vehicle of the same group
                                            // becomes master here.
                                            if (fz1.Organisation == 1) // Leitstelle
                                            {
                                                if (lst_masterfahrzeug == true)
                                                {
                                                    fz1.Masterfahrzeug = true;
                                                    lst_masterfahrzeug = false;
                                                }
                                            }

                                            if (fz1.Organisation == 2) // Unterleitstelle
                                            {
                                                if (unterlst_masterfahrzeug == true)
                                                {
                                                    fz1.Masterfahrzeug = true;
                                                    unterlst_masterfahrzeug = false;
                                                }
                                            }


                                            {
                                                funk_Meldung = Fahrzeugereignis_einzel(ref einsatzereignis, fz1.FZTyp.ToUpper(), fz1.Organisation);
                                                // In the radio pass UNAME is added only when the
                                                // caller's name box is empty.
                                                if (this.tb_Name.Text.Length == 0)
                                                {
                                                    funk_Meldung = funk_Meldung + "UNAME ";
                                                }

                                                // Same name generation as the first pass: a random
                                                // name only while more than one patient is left.
                                                if (fz1.Transportplaetze > 0)
                                                {
                                                    if (this.patientenzahl > 1)
                                                    {
                                                        fz1.Patientenname = fu_sim.Familienname() + " " + fu_sim.Vorname("");
                                                    }
                                                }


                                                if (funk_Meldung.Contains("UNAME"))
                                                {
                                                    if (fz1.Patientenname.Length < 3)
                                                    {
                                                        if (this.lblSzenario.Text.Length > 0 && this.lblSzenario.Text != "-1")
                                                        {
                                                            fz1.Patientenname = fu_sim.Familienname() + " " + fu_sim.Vorname(this.gcszenario.Szenario[Convert.ToInt32(this.lblSzenario.Text)].Geschlecht);
                                                        }
                                                        else
                                                        {
                                                            fz1.Patientenname = fu_sim.Familienname() + " " + fu_sim.Vorname("");
                                                        }
                                                    }
                                                }
                                                
                                                // Computes the station index for this vehicle
                                                // exactly as in the first pass.
                                                fu_sim.WachID_ermitteln(ref wache_indx, tb_OrtEinsatzort.Text, tb_OrtStrasse.Text, j, ref zeit_einsatzort, ref zeit_heimfahrt, ref zeit_abfahrt);

                                                // The two calls differ in the first boolean after
                                                // funk_Meldung: true for vehicles without DAT, false
                                                // for DAT vehicles.
                                                if (fz1.Dat == true)
                                                {
                                                    fu_sim.Fahrzeugablauf_Anfahrt(ref Einsatzablauf, j, soSosignal, einsatzid, wache_indx, funk_Meldung, false, false, false, fax_verbunden);

                                                }
                                                else
                                                {
                                                    fu_sim.Fahrzeugablauf_Anfahrt(ref Einsatzablauf, j, soSosignal, einsatzid, wache_indx, funk_Meldung, true, false, false, fax_verbunden);
                                                }

                                                
                                                // bei Fax/zentrale Meldung anders disponieren 12.11.14

                                                if(Einsatzablauf.Contains("AF#")) 
                                                {
                                                    // In the radio pass every "AF#" token is removed
                                                    // regardless of which boxes are ticked.
                                                    Einsatzablauf = Einsatzablauf.Replace("AF#", "");
                                                }

                                                // Every "AL#" token is removed as well, again
                                                // unconditionally.
                                                if (Einsatzablauf.Contains("AL#"))
                                                {
                                                    Einsatzablauf = Einsatzablauf.Replace("AL#", "");
                                                }

                                            }

                                            // Binds the vehicle and installs the sequence, as in
                                            // the first pass, including the "C" status suffix.
                                            fz1.Einsatzid = einsatzid;
                                            fz1.Einsatznummer = einsatznummer_tmp;
                                            // The "C" suffix also keeps this vehicle out of the
                                            // phone pass that follows.
                                            fz1.Lst_status = fz1.Fz_status + "C";
                                            fz1.Statusablauf = Einsatzablauf;
                                            fz1.Statuszeit = GlobaleVariablen.Get_SimulationTime();
                                            fz1.Ereignis = funk_Meldung;

                                            // DAT vehicles get a DAT alarm entry instead of a
                                            // place in the spoken radio call.
                                            if (fz1.Dat == true)
                                            {
                                                this.gcspiel.Alarm.NeuerEintrag("DAT", fz1.Name, fz1.Funkkanal, einsatznummer_tmp, einsatzid, false);
                                                if (fz1.Statusablauf.Contains("S3#"))
                                                {
                                                    // Everything before the first "S3#" is replaced by
                                                    // "W00002#". Example: "X#Y#S3#Z#" becomes
                                                    // "W00002#S3#Z#". If no "S3#" token exists, the
                                                    // sequence is left as it is.
                                                    fz1.Statusablauf = "W00002#" + fz1.Statusablauf.Substring(fz1.Statusablauf.IndexOf("S3#"));
                                                }
                                            }

                                            this.gcspiel.Verlauf.NeuerEintrag("Zum Einsatz zugefügt", fz1.Name, einsatznummer_tmp, einsatzid);
                                            // Records the number of the vehicle just assigned. The
                                            // value is overwritten by each later vehicle.
                                            tmp_uebergabe_einsatznummer = einsatznummer_tmp;
                                            // Only non-DAT vehicles are named in the radio call.
                                            if (fz1.Dat == false)
                                            {
                                                funkkanal_liste.Add(fz1.Funkkanal);
                                                fahrzeug_liste.Add(fz1.Name);
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                        }
                    }

                    // A radio call starts only if at least one vehicle was collected.
                    if (funkkanal_liste.Count > 0 && fahrzeug_liste.Count > 0)
                    {
                        einsatzstrasse = "";
                        zielstrasse = "";

                        // The incident address reads street, house number and, if given, the ward.
                        // Example: street "S", number "4", ward "2" gives "S 4. Station: 2".
                        // Without a ward it gives "S 4".
                        if (this.tb_OrtStation.Text.Length > 0)
                        {
                            einsatzstrasse = this.tb_OrtStrasse.Text + " " + this.tb_OrtHausnummer.Text + ". Station: " + this.tb_OrtStation.Text;
                        }
                        else
                        {
                            einsatzstrasse = this.tb_OrtStrasse.Text + " " + this.tb_OrtHausnummer.Text;
                        }

                        // The target address is built the same way from the target fields.
                        if (this.tb_ZielStation.Text.Length > 0)
                        {
                            zielstrasse = this.tb_ZielStrasse.Text + " " + this.tb_ZielHausnummer.Text + ". Station: " + this.tb_ZielStation.Text;
                        }
                        else
                        {
                            zielstrasse = this.tb_ZielStrasse.Text + " " + this.tb_ZielHausnummer.Text;
                        }

                        // The list is never empty at this point, so the number handed to Funkalarm
                        // is 0.
                        if (fahrzeug_liste.Count > 0)
                        {
                            tmp_uebergabe_einsatznummer = 0;
                        }

                        // The monitor is told to hang up the phone and is flagged for a radio
                        // alarm before the call thread starts.
                        h_anrufemonitor.Set_Telefonauflegen();
                        h_anrufemonitor.Set_Funkalarm();
                        
                        
                        // The lambda captures the lists and the form. Its argument expressions,
                        // including the text box values, are evaluated on the new thread when it
                        // runs, so they reflect the form at that moment.
                        Thread thr_funkalarm = new Thread(() => h_anrufemonitor.Funkalarm(tmp_organisation, tmp_uebergabe_einsatznummer, funkkanal_liste, fahrzeug_liste, this.tb_OrtEinsatzort.Text, einsatzstrasse, this.tb_Name.Text, this.tb_Melder.Text, this.tb_ZielOrt.Text, zielstrasse, this.tb_Stichwort.Text, this.tb_Bemerkung.Text, this.cb_SoRe.Checked, false));
                        thr_funkalarm.Start();
                        
                    }
                    
                }
            
            }
            catch (Exception e2)
            {
                // Radio-pass errors are shown with the prefix "4: ", while errors in the first and
                // phone passes are swallowed.
                MessageBox.Show("4: " + e2.ToString());
            }


            // Telefon:
            try
            {
                // Collects one telalarm per vehicle to be phoned, including foreign vehicles that
                // turned out to be unavailable.
                List<telalarm> fahrzeug_liste = new List<telalarm>();

                              
                // Unlike the earlier passes, this loop checks neither for an empty vehicle cell
                // nor for the control centre, so vehicles of other centres are handled here.
                for (int i = 0; i < this.dgv_Alarm.Rows.Count - 1; i++)
                {
                    int j = -1;
                    foreach (cFahrzeug fz1 in this.gcspiel.Fahrzeuge)
                    {
                        j++;

                        if (fz1.Name == this.dgv_Alarm.Rows[i].Cells["cEDFahrzeug"].Value.ToString().TrimEnd())
                        {
                            // The status must be exactly "1", "2" or "6". Vehicles marked with "C"
                            // by an earlier pass therefore never match.
                            if (fz1.Lst_status == "2" || fz1.Lst_status == "1" || fz1.Lst_status == "6")
                            {
                                // Only free vehicles, with Einsatzid -1 and Telefon ticked in the
                                // row, are phoned.
                                if (fz1.Einsatzid == -1 && !fz1.Lst_status.Contains("C") && Convert.ToBoolean(this.dgv_Alarm.Rows[i].Cells["cEDTelefon"].Value) == true)
                                {
                                    try
                                    {
                                        if (nachalarm == false)
                                        {
                                            string Einsatzablauf = "";
                                            bool soSosignal, fax_verbunden, fremdleitst, verfuegbar;
                                            int wache_indx = 0;
                                                                                      
                                            if (this.tb_OrtObjekttyp.Text == "Fremdleitstelle")
                                            {
                                                fax_verbunden = true;
                                            }
                                            else
                                            {
                                                fax_verbunden = false;
                                            }



                                            // A vehicle belongs to a foreign control centre when
                                            // its Leitstelle differs from the game's own, ignoring
                                            // case.
                                            if (fz1.Leitstelle.ToUpper() == gcspiel.Leitstelle.Name.ToUpper())
                                            {
                                                fremdleitst = false;
                                            }
                                            else
                                            {
                                                fremdleitst = true;
                                            }


                                            if (cb_SoRe.Checked == true)
                                            {
                                                soSosignal = true;
                                            }
                                            else
                                            {
                                                soSosignal = false;
                                            }





                                            // Own vehicles are always available.
                                            verfuegbar = true;
                                            if(fremdleitst)
                                            {


                                                // A foreign vehicle counts as available only when
                                                // fu1.Zufallszahl(10) returns a value below 5.
                                                // Otherwise it is still listed for the call, but it
                                                // is not assigned.
                                                if (fu1.Zufallszahl(10) < 5)
                                                {
                                                    verfuegbar = true;
                                                }
                                                else
                                                {
                                                    verfuegbar = false;
                                                }
                                                
                                            }
                                            

                                            // Reads as (foreign and available) or own, so only
                                            // unavailable foreign vehicles skip the assignment
                                            // below.
                                            if ((fremdleitst == true) && (verfuegbar == true) || fremdleitst == false)
                                            {


                                                // Ends any mission the vehicle is still bound to,
                                                // then numbers it and stores the sub-mission, as in
                                                // the other passes.
                                                if (fz1.Einsatznummer != -1 && fz1.Einsatzid != -1)
                                                {
                                                    gcspiel.Einsatz_beenden(fz1.Einsatznummer, fz1.Einsatzid);
                                                    fz1.Statusablauf = "";
                                                }

                                                Einsatznummer(false, einsatznummer, einsatzid);

                                                einsatznummer_tmp = neueEinsatznummer;
                                                if (einsatznummer_tmp != einsatznummer)
                                                {
                                                    if (fz1.Transportplaetze > 0)
                                                    {
                                                        this.gcspiel.Untereinsatz_speichern(einsatznummer_tmp, einsatzid, j, this.tb_Name.Text, this.tb_ZielHausnummer.Text, this.tb_ZielOrt.Text, this.tb_ZielStation.Text, this.tb_ZielStrasse.Text, this.cbLiegend.Checked);
                                                    }
                                                    else
                                                    {
                                                        this.gcspiel.Untereinsatz_speichern(einsatznummer_tmp, einsatzid, j, "", "", "", "", "", this.cbLiegend.Checked);
                                                    }
                                                }
                                                else
                                                {
                                                    einsatznummer_tmp = einsatznummer;
                                                }

                                                // Same transport-target rule, sharing the
                                                // patientenzahl counter with the earlier passes.
                                                if (tb_ZielStrasse.Text.Length > 0 && fz1.Transportplaetze > 0 && patientenzahl > 0)
                                                {
                                                    fz1.Zielort_Index = fu_sim.Orts_Index_ermitteln(tb_ZielOrt.Text, tb_ZielStrasse.Text);
                                                    this.patientenzahl = this.patientenzahl - 1;
                                                }
                                                else
                                                {
                                                    if (tb_ZielStrasse.Text.Length == 0 && this.lblSzenario.Text != "-1" && fz1.Transportplaetze > 0 && patientenzahl > 0)
                                                    {
                                                        int zielindex_tmp = -1;
                                                        int index_tmp = Convert.ToInt32(this.lblSzenario.Text);
                                                        fu_sim.Suche_Zielort(fu_sim.Orts_Index_ermitteln(this.tb_OrtEinsatzort.Text, this.tb_OrtStrasse.Text), ref zielindex_tmp, this.gcszenario.Szenario[index_tmp].ZielKHS, this.gcszenario.Szenario[index_tmp].ZielPraxis, this.gcszenario.Szenario[index_tmp].ZielHeim, this.gcszenario.Szenario[index_tmp].ZielAllg);
                                                        fz1.Zielort_Index = zielindex_tmp;
                                                        this.patientenzahl = this.patientenzahl - 1;
                                                    }
                                                    else
                                                    {
                                                        fz1.Zielort_Index = -1;
                                                    }
                                                }




                                                // The C alarm goes only to own-centre vehicles with
                                                // FMS, and only while C sending is switched on.
                                                if (fz1.Hat_fms == true && fz1.Leitstelle.ToUpper() == gcspiel.Leitstelle.Name.ToUpper() && GlobaleVariablen.GetStatusCsenden() == true)
                                                {
                                                    this.gcspiel.Alarm.NeuerEintrag("C", fz1.Name, fz1.Funkkanal, einsatznummer_tmp, einsatzid, false);
                                                }


                                                // Einsatzablauf
                                                string funk_Meldung = "";
                                                
                                                // Builds the radio message and adds UNAME only for
                                                // an empty caller name, as in the radio pass.
                                                funk_Meldung = Fahrzeugereignis_einzel(ref einsatzereignis, fz1.FZTyp.ToUpper(), fz1.Organisation);
                                                if (this.tb_Name.Text.Length == 0)
                                                {
                                                    funk_Meldung = funk_Meldung + "UNAME ";
                                                }
                                                //Meldung Patientenname

                                                if (fz1.Transportplaetze > 0)
                                                {
                                                    if (this.patientenzahl > 1)
                                                    {
                                                        fz1.Patientenname = fu_sim.Familienname() + " " + fu_sim.Vorname("");
                                                    }
                                                }

                                                if (funk_Meldung.Contains("UNAME"))
                                                {
                                                    if (fz1.Patientenname.Length < 3)
                                                    {
                                                        if (this.lblSzenario.Text.Length > 0 && this.lblSzenario.Text != "-1")
                                                        {
                                                            fz1.Patientenname = fu_sim.Familienname() + " " + fu_sim.Vorname(this.gcszenario.Szenario[Convert.ToInt32(this.lblSzenario.Text)].Geschlecht);
                                                        }
                                                        else
                                                        {
                                                            fz1.Patientenname = fu_sim.Familienname() + " " + fu_sim.Vorname("");
                                                        }
                                                    }
                                                }


                                                // Shares the master flags with the earlier passes.
                                                if (fz1.Organisation == 1) // Leitstelle
                                                {
                                                    if (lst_masterfahrzeug == true)
                                                    {
                                                        fz1.Masterfahrzeug = true;
                                                        lst_masterfahrzeug = false;
                                                    }
                                                }

                                                if (fz1.Organisation == 2) // Unterleitstelle
                                                {
                                                    if (unterlst_masterfahrzeug == true)
                                                    {
                                                        fz1.Masterfahrzeug = true;
                                                        unterlst_masterfahrzeug = false;
                                                    }
                                                }


                                                {
                                                    // Here the non-DAT call passes true in the second
                                                    // boolean after funk_Meldung, while the radio pass
                                                    // set the first one. wache_indx is passed with the
                                                    // value it was given above.
                                                    if (fz1.Dat == true)
                                                    {
                                                        fu_sim.Fahrzeugablauf_Anfahrt(ref Einsatzablauf, j, soSosignal, einsatzid, wache_indx, funk_Meldung, false, false, false, fax_verbunden);
                                                    }
                                                    else
                                                    {
                                                        fu_sim.Fahrzeugablauf_Anfahrt(ref Einsatzablauf, j, soSosignal, einsatzid, wache_indx, funk_Meldung, false, true, false, fax_verbunden);
                                                    }

                                                    
                                                    // bei Fax/zentrale Meldung anders disponieren 12.11.14

                                                    if(Einsatzablauf.Contains("AF#"))
                                                    {
                                                        // Both "AF#" and "AL#" tokens are removed
                                                        // unconditionally, as in the radio pass.
                                                        Einsatzablauf = Einsatzablauf.Replace("AF#", "");
                                                    }

                                                    if(Einsatzablauf.Contains("AL#"))
                                                    {
                                                        Einsatzablauf = Einsatzablauf.Replace("AL#", "");
                                                    }
                                                }

                                                // Binds the vehicle, marks its status with "C" and
                                                // installs the sequence.
                                                fz1.Einsatzid = einsatzid;
                                                fz1.Einsatznummer = einsatznummer_tmp;
                                                fz1.Lst_status = fz1.Fz_status + "C";
                                                fz1.Statusablauf = Einsatzablauf;
                                                fz1.Statuszeit = GlobaleVariablen.Get_SimulationTime();
                                                fz1.Ereignis = funk_Meldung;

                                                
                                                // DAT vehicles get a DAT alarm entry, and every
                                                // "ME#" token is removed from their sequence.
                                                if (fz1.Dat == true)
                                                {
                                                    this.gcspiel.Alarm.NeuerEintrag("DAT", fz1.Name, fz1.Funkkanal, einsatznummer_tmp, einsatzid, false);
                                                    if (fz1.Statusablauf.Contains("ME#"))
                                                    {
                                                        fz1.Statusablauf = fz1.Statusablauf.Replace("ME#", "");
                                                    }
                                                }

                                                this.gcspiel.Verlauf.NeuerEintrag("Zum Einsatz zugefügt", fz1.Name, einsatznummer_tmp, einsatzid);
                                            }

                                            // telalarm is used as a struct: all four fields are
                                            // assigned before the value is added. verfuegbar tells
                                            // the phone call whether the vehicle accepted.
                                            telalarm alarmeintrag;
                                            alarmeintrag.fahrzeug = fz1.Name;
                                            alarmeintrag.leitstelle = fz1.Leitstelle;
                                            alarmeintrag.fremd = fremdleitst;
                                            alarmeintrag.verfuegbar = verfuegbar;
                                            // DAT vehicles are not phoned.
                                            if (fz1.Dat == false)
                                            {
                                                fahrzeug_liste.Add(alarmeintrag);
                                            }
                                        }
                                        else
                                        {
                                            // On a follow-up alarm the vehicle only gets a number
                                            // lookup and a "Nachalarmierung" log entry.
                                            this.Einsatznummer(false, this.einsatznummer, einsatzid);
                                            einsatznummer_tmp = this.neueEinsatznummer;
                                            gcspiel.Verlauf.NeuerEintrag("Nachalarmierung", fz1.Name, einsatznummer_tmp, einsatzid);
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

                // A phone call starts only when at least one vehicle was collected.
                if (fahrzeug_liste.Count > 0)
                {
                    while (fahrzeug_liste.Count == 0)
                    {
                        if (h_anrufemonitor.Get_Alarmierung_TelFunk() == false)
                        {
                            break;
                        }
                        Thread.Sleep(1500);
                    }
                    // As in the radio pass, the monitor is told to hang up and flagged for a phone
                    // alarm before the call thread starts.
                    h_anrufemonitor.Set_Telefonauflegen();
                    h_anrufemonitor.Set_Telefonalarm();
                    
                    
                    // The thread gets the remark, the incident town, the special-signal tick and
                    // the collected list. The form fields are read when the thread runs.
                    Thread thr_Telalarm = new Thread(() => h_anrufemonitor.Telefonalarm(this.tb_Bemerkung.Text, this.tb_OrtEinsatzort.Text, this.cb_SoRe.Checked, fahrzeug_liste));
                    
                    thr_Telalarm.Start();
                    
                }
            }
            catch (Exception)
            {
            }

            // Writes the remaining patient count and the event text back to the first mission
            // record with this id. Later calls therefore start from the counts consumed here.
            foreach (cEinsatzMain ein1 in this.gcspiel.Einsaetze)
            {
                if (ein1.Einsatzid == this.einsatzid)
                {
                    ein1.Patientenzahl = this.patientenzahl;
                    ein1.EinsatzEreignis = einsatzereignis;
                    break;
                }
            }
            




            // Polizeialarm
            try
            {
                // Police pass: runs on first and follow-up alarms alike.
                for (int i = 0; i < this.dgv_Alarm.Rows.Count - 1; i++)
                {
                    // Rows whose trimmed vehicle name contains "Polizei-" request a police alarm.
                    if (this.dgv_Alarm.Rows[i].Cells["cEDFahrzeug"].Value.ToString().TrimEnd().Contains("Polizei-"))
                    {
                        bool polizei = true;
                        // Police is alarmed at most once per mission. Any log entry for this
                        // mission whose text contains "Polizei alarmiert", the text this pass
                        // writes, suppresses it.
                        foreach (verlauftag vt1 in gcspiel.Verlauf.Verlauf)
                        {
                            if (vt1.einsatzid == this.einsatzid && vt1.meldung.Contains("Polizei alarmiert"))
                            {
                                polizei = false;
                            }

                        }
                        if (polizei == true)
                        {
                            // With the global police-alarm setting on, any police row other than
                            // exactly "Polizei-TEL" is only logged. That name is compared
                            // untrimmed. Otherwise the police are phoned.
                            if (GlobaleVariablen.GetPolizeiAlarm() == true && this.dgv_Alarm.Rows[i].Cells["cEDFahrzeug"].Value.ToString() != "Polizei-TEL")
                            {
                                gcspiel.Verlauf.NeuerEintrag("Polizei alarmiert", "Polizei", einsatznummer, einsatzid);
                            }
                            else
                            {
                                // A single entry for the police, marked as own-centre and
                                // available.
                                List<telalarm> fahrzeug_liste = new List<telalarm>();
                                telalarm alarmeintrag;

                                alarmeintrag.fahrzeug = "Polizei";
                                alarmeintrag.fremd = false;
                                alarmeintrag.leitstelle = "";
                                alarmeintrag.verfuegbar = true;
                                fahrzeug_liste.Add(alarmeintrag);
                                // Logs under the main mission number, not a sub-mission number.
                                gcspiel.Verlauf.NeuerEintrag("Polizei alarmiert", "Polizei", einsatznummer, einsatzid);

                                

                                if (fahrzeug_liste.Count > 0)
                                {
                                    while (fahrzeug_liste.Count == 0)
                                    {
                                        if (h_anrufemonitor.Get_Alarmierung_TelFunk() == false)
                                        {
                                            break;
                                        }
                                        Thread.Sleep(1500);
                                    }

                                    h_anrufemonitor.Set_Telefonauflegen();
                                    h_anrufemonitor.Set_Telefonalarm();

                                    // The police call gets the full incident address, town, street
                                    // and house number, while the vehicle phone call passes only
                                    // the town.
                                    Thread thr_Telalarm = new Thread(() => h_anrufemonitor.Telefonalarm(this.tb_Bemerkung.Text, this.tb_OrtEinsatzort.Text + ", " + this.tb_OrtStrasse.Text + " " + this.tb_OrtHausnummer.Text, this.cb_SoRe.Checked, fahrzeug_liste));
                                    thr_Telalarm.Start();
                                }
                                // After one police phone call the row loop ends. The logging-only
                                // branch keeps looping, but the scan above may skip later rows.
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Police-pass errors are shown with the prefix "7 ".
                MessageBox.Show("7 " + e.ToString());
            }

            if (nachalarm == false)
            {
                // The master vehicle is chosen again through fu_sim, after all passes of a first
                // alarm have run.
                this.fu_sim.Select_Masterfahrzeug(einsatzid);
            }
            // Refreshes the grid marking after every alarm, first or follow-up.
            Alarmgrid_markieren();
            return 0;
        }


        /// <summary>
        /// Adds one alarm entry with the last flag false. Any exception from the alarm list is
        /// swallowed, so a failed entry is silently lost.
        /// </summary>
        private void Insert_Alarm(string art, string fahrzeugname, string funkkanal, int enummer, int eid)
        {
            try
            {
                this.gcspiel.Alarm.NeuerEintrag(art, fahrzeugname, funkkanal, enummer, eid, false);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes the grid row last recorded in row by the click and row-enter handlers.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // row is -1 when the last click was not on a data row, for example on a column
                // header. In that case nothing is removed, but the grid is still refreshed.
                if (this.row >= 0)
                {
                    // Any exception from the removal, for example when the stored index no longer
                    // exists, is swallowed.
                    this.dgv_Alarm.Rows.RemoveAt(this.row);
                }
                dgv_Alarm.Refresh();
            }
            catch (Exception)
            {
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Re-applies the grid marking on demand, without alarming anything.
            Alarmgrid_markieren();
        }

        /// <summary>
        /// Both handlers keep row pointed at the row last clicked or entered, which is the row the
        /// delete menu item removes.
        /// </summary>
        private void dgv_Alarm_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.row = e.RowIndex;
        }
        private void dgv_Alarm_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.row = e.RowIndex;
        }
    }

}
