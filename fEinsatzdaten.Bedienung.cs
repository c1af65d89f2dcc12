/*
 * Handles the user actions on the incident form. Buttons alert, save, close, delete, copy or
 * create a return trip. The Enter key in address and keyword fields opens a search dialog and
 * copies its result into the mask. Helpers validate the input, turn the module checklist into a
 * comma string and back, enable buttons, load an incident into the mask and fill the alarm grid.
 * The handlers share the form fields einsatzid, einsatznummer, id, temp_lat/temp_lon,
 * einsatzereignis, patientenzahl and beendetflag; einsatzid 0 means the mask holds an unsaved
 * incident, and saving then creates one instead of updating. For copy and return trip,
 * Einsatz_laden first fills the mask, then clears the identity fields and calls the save handler,
 * so a new incident is created from the loaded data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Media;

namespace ILS_Sim_V4
{
    public partial class fEinsatzdaten : Form
    {
        #region Ereignishandler

        #region Buttons Hauptkrams
        /// <summary>
        /// Runs the full alert sequence: an optional hang-up, the alert itself, grid marking, the
        /// form refresh and a change notification. The catch shows a single error message for a
        /// failure in any of these steps.
        /// </summary>
        private void btn_Alarm_Click(object sender, EventArgs e)
        {
            try
            {
                // The global setting decides whether the current call is ended before the alert
                // goes out; the hang-up happens first, so it is skipped if the alert itself is
                // never reached.
                if (GlobaleVariablen.GetAuflegenBeiAlarm())
                {
                    h_anrufemonitor.Set_Telefonauflegen();
                }
                // The same Alarmieren routine serves the follow-up alert button with true; here it
                // runs with false.
                Alarmieren(false);
                Alarmgrid_markieren();
                this.aktualisierenToolStripMenuItem_Click(this, null);
                // OnRefreshEinsatz(null) tells listeners outside this form that the incident
                // changed; the follow-up alert and the "to the incident" buttons do not call it.
                this.OnRefreshEinsatz(null);
            }
            catch (Exception)
            {
                MessageBox.Show("Fehler beim Alarmieren", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same order as the alert button, but it uses Alarmieren_ohne_Alarm, sends no change
        /// notification and shows nothing when an exception occurs.
        /// </summary>
        private void btZumEinsatz_Click(object sender, EventArgs e)
        {
            try
            {
                Alarmieren_ohne_Alarm();
                Alarmgrid_markieren();
                this.aktualisierenToolStripMenuItem_Click(this, null);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Follow-up alert: Alarmieren(true) followed by grid marking and form refresh; exceptions
        /// end the handler without a message.
        /// </summary>
        private void btn_Nachalarm_Click(object sender, EventArgs e)
        {
            try
            {
                Alarmieren(true);
                Alarmgrid_markieren();
                this.aktualisierenToolStripMenuItem_Click(this, null);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Speichert den Einsatz (F2). Ein neuer Einsatz bekommt Nummer, ID und Ablauf, ein
        /// bestehender wird mit den Feldern der Maske überschrieben. Das Fenster bleibt offen.
        /// </summary>
        private void btn_Speichern_Click(object sender, EventArgs e)
        {
            try
            {
                // A result of 0 means the user chose not to save despite flagged fields, or the
                // check itself threw; in both cases nothing is stored and no message follows.
                if (Eingabefelder_pruefen() == 0)
                {
                    return;
                }
                // Module_lesen appends ",name" for every checked module to this empty start value,
                // so two checked items X and Y give ",X,Y"; the leading comma is part of the
                // stored string.
                string module = "";
                Module_lesen(ref module);

                // einsatzid 0 marks a mask that has never been saved (a new entry, or a copy or
                // return trip whose id Einsatz_laden cleared), so this branch creates a new
                // incident.
                if (einsatzid == 0)
                {
                    // Vorhandene Einsätze an diesem Ort anzeigen
                    bool vorhanden = false;
                    // Looks for any unfinished incident at the same place. The place must not be
                    // empty, but the street test uses Contains, so an empty street field matches
                    // every street.
                    foreach (cEinsatzMain em in gcspiel.Einsaetze)
                    {
                        if (!em.Beendet && tb_OrtEinsatzort.Text.Length > 0 && em.Einsatzort.Contains(tb_OrtEinsatzort.Text) && em.Einsatzstrasse.Contains(tb_OrtStrasse.Text))
                        {
                            vorhanden = true;
                        }
                    }
                    if (vorhanden)
                    {
                        // Opens the search dialog with the second flag set and prefilled with
                        // place, street and house number, so the user sees the existing incidents
                        // there; anything but OK aborts the save before a number is drawn.
                        fSuchen fsuchen = new fSuchen(ref gcspiel, false, true, false, false, false, false, false, false, false, false, false, false, "", tb_OrtEinsatzort.Text, tb_OrtStrasse.Text, tb_OrtHausnummer.Text);
                        if (fsuchen.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                    }

                    // Neuer Einsatz
                    Einsatznummer(true, 0, -1);
                    // The number and id come from neueEinsatznummer and neueEinsatzId, which are
                    // read right after the Einsatznummer(true, 0, -1) call above.
                    einsatznummer = neueEinsatznummer;
                    einsatzid = neueEinsatzId;
                    // id 0 is the index of the first sub-incident, the same value Einsatz_laden
                    // gives to the first matching entry.
                    id = 0;

                    // These defaults are filled through ref by Masterablauf_Einsatz; they only
                    // carry its results into Einsatz_speichern.
                    string ablauf_rd = "";
                    string ablauf_rdna = "";
                    string ablauf_fw = "";
                    bool flag_NA = false;
                    bool flag_RTH = false;
                    bool flag_FW = false;
                    bool flag_POL = false;
                    bool flag_KIT = false;
                    bool flag_ELRD = false;
                    bool flag_ELFW = false;
                    // The scenario label must hold an integer; the clear button sets it to "-1".
                    // Non-numeric text throws here, the catch shows the save error, and nothing
                    // has been stored yet.
                    int szenario = Convert.ToInt32(lblSzenario.Text);
                    // Besides the run strings and the seven flags, einsatzereignis and
                    // patientenzahl are passed by ref, so the form fields may hold new values
                    // after this call and are then stored with them.
                    fu_sim.Masterablauf_Einsatz(ref ablauf_rd, ref ablauf_rdna, ref ablauf_fw, szenario, ref einsatzereignis, ref patientenzahl, ref flag_NA, ref flag_RTH, ref flag_FW, ref flag_POL, ref flag_KIT, ref flag_ELRD, ref flag_ELFW);

                    // Stores the new incident with every mask field, the coordinates from the last
                    // search or load, the module string and the results from Masterablauf_Einsatz;
                    // the argument order must match Einsatz_speichern exactly.
                    gcspiel.Einsatz_speichern(einsatznummer, einsatzid, szenario, tb_Name.Text, tb_Melder.Text, tb_Telefonnummer.Text,
                        tb_OrtEinsatzort.Text, tb_OrtStrasse.Text, tb_OrtHausnummer.Text, tb_OrtStation.Text, tb_OrtLandkreis.Text, tb_OrtGemeinde.Text,
                        temp_lat, temp_lon, tb_OrtObjekttyp.Text, tb_ZielOrt.Text, tb_ZielStrasse.Text, tb_ZielHausnummer.Text, tb_ZielStation.Text,
                        dtp_Datum.Value, cb_Dauereinsatz.Checked, cb_Montag.Checked, cb_Dienstag.Checked, cb_Mittwoch.Checked, cb_Donnerstag.Checked,
                        cb_Freitag.Checked, cb_Samstag.Checked, cb_Sonntag.Checked, cb_Terminzyklus.Text, cb_Vorplanung.Text,
                        tb_Stichwort.Text, tb_Rueckmeldung.Text, tb_Bemerkung.Text, ablauf_rd, ablauf_rdna, ablauf_fw,
                        tb_SchlagwortBrand.Text, tb_SchlagwortTHL.Text, tb_SchlagwortRD.Text, tb_SchlagwortSonstige.Text, tb_SchlagwortInfo.Text,
                        module, cb_SoRe.Checked, cb_Absicherung.Checked, einsatzereignis, patientenzahl,
                        flag_NA, flag_RTH, flag_FW, flag_POL, flag_KIT, flag_ELRD, flag_ELFW, cbLiegend.Checked, tb_Diagnose.Text);

                    // Runs after Einsatz_speichern and is given only the new id.
                    fu_sim.Anfahrtszeiten_ermitteln(einsatzid);
                    // Log entry for the creation, filed under the new number and id.
                    gcspiel.Verlauf.NeuerEintrag("Auftrag angelegt", "", einsatznummer, einsatzid);

                    // Shows the new identity in the mask. The capture time is taken from the
                    // simulation clock, not the wall clock, and the buttons that need a saved
                    // incident are enabled from here on.
                    tb_Einsatznummer.Text = einsatznummer.ToString();
                    tb_ID.Text = id.ToString();
                    tb_Aufnahmezeit.Text = GlobaleVariablen.Get_SimulationTime().ToString();
                    Knoepfe_freigeben(true);
                }
                else
                {
                    // Bestehender Einsatz
                    foreach (cEinsatzMain item in gcspiel.Einsaetze)
                    {
                        // Update branch: on each main incident with this id, every editable field
                        // is overwritten from the mask. Scenario, run strings and the seven flags
                        // are set only at creation and stay as they are.
                        if (item.Einsatzid == einsatzid)
                        {
                            item.Melder = tb_Melder.Text;
                            item.Telefonnummer = tb_Telefonnummer.Text;
                            item.Einsatzort = tb_OrtEinsatzort.Text;
                            item.Einsatzstrasse = tb_OrtStrasse.Text;
                            item.Einsatzhausnummer = tb_OrtHausnummer.Text;
                            item.Einsatzstation = tb_OrtStation.Text;
                            item.Einsatzlandkreis = tb_OrtLandkreis.Text;
                            item.Einsatzobjekt = tb_OrtObjekttyp.Text;
                            item.Einsatzgemeinde = tb_OrtGemeinde.Text;
                            item.Einsatz_Lat = temp_lat;
                            item.Einsatz_Lon = temp_lon;
                            item.Memo = tb_Bemerkung.Text;
                            item.Vorplanung = cb_Vorplanung.Text;
                            item.Stichwort = tb_Stichwort.Text;
                            item.Schlagwort_brand = tb_SchlagwortBrand.Text;
                            item.Schlagwort_thl = tb_SchlagwortTHL.Text;
                            item.Schlagwort_rd = tb_SchlagwortRD.Text;
                            item.Schlagwort_info = tb_SchlagwortInfo.Text;
                            item.Schlagwort_sonstige = tb_SchlagwortSonstige.Text;
                            item.SoRe = cb_SoRe.Checked;
                            item.Absicherung = cb_Absicherung.Checked;
                            item.Module = module;
                            item.Terminzeit = dtp_Datum.Value;
                            item.Dauerauftrag = cb_Dauereinsatz.Checked;
                            item.Montag = cb_Montag.Checked;
                            item.Dienstag = cb_Dienstag.Checked;
                            item.Mittwoch = cb_Mittwoch.Checked;
                            item.Donnerstag = cb_Donnerstag.Checked;
                            item.Freitag = cb_Freitag.Checked;
                            item.Samstag = cb_Samstag.Checked;
                            item.Sonntag = cb_Sonntag.Checked;
                            item.Terminzyklus = cb_Terminzyklus.Text;
                            // The caller name, feedback, destination, diagnosis and lying flag
                            // belong to sub-incidents; only the sub-incident with the current
                            // number gets them, and its siblings in the same main incident keep
                            // theirs.
                            foreach (cEinsatz item2 in item.Einsaetze)
                            {
                                if (item2.Einsatznummer == einsatznummer)
                                {
                                    item2.Name = tb_Name.Text;
                                    item2.Rueckmeldung = tb_Rueckmeldung.Text;
                                    item2.Zielstrasse = tb_ZielStrasse.Text;
                                    item2.Zielort = tb_ZielOrt.Text;
                                    item2.Zielhausnummer = tb_ZielHausnummer.Text;
                                    item2.Zielstation = tb_ZielStation.Text;
                                    item2.Diagnose = tb_Diagnose.Text;
                                    item2.Liegend = cbLiegend.Checked;
                                }
                            }
                        }
                    }
                }
                // Both branches end here, so the log view and outside listeners are updated after
                // a create and after an update.
                Refresh_Verlauf();
                this.OnRefreshEinsatz(null);
            }
            catch (Exception)
            {
                // The catch covers both branches; in an update, the fields already assigned before
                // the failure keep their new values.
                MessageBox.Show("Fehler beim Speichern des Einsatzes", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Schließt den Einsatz ab (F12): gebundene Fahrzeuge werden entbunden, ohne Fahrzeuge
        /// wird der Einsatz direkt beendet. Danach schließt das Fenster.
        /// </summary>
        private void btn_Abschluss_Click(object sender, EventArgs e)
        {
            try
            {
                // An unsaved mask has nothing to close; the handler then does nothing and the
                // window stays open.
                if (einsatzid != 0)
                {
                    gcspiel.Verlauf.NeuerEintrag("Einsatz manuell abgeschlossen", "", einsatznummer, einsatzid);
                    // jedes weitere alarmierte Fahrzeug trägt eine eigene Untereinsatznummer: alle entbinden,
                    // außer denen, die schon mit ihrem ganzen Bereich ("für alle Fahrzeuge beenden?") entbunden sind
                    int beginn = gcspiel.Verlauf.Verlauf.Count;
                    // beginn, set just above, is the log length before any vehicle is released, so
                    // FindIndex only looks at entries written during this close. With 40 entries
                    // before, the search starts at index 40.
                    List<int> nummern = new List<int>();
                    // Collects each distinct sub-incident number of the vehicles bound to this
                    // incident; three vehicles carrying 7, 7 and 8 give the list {7, 8}, so number
                    // 7 is handled once.
                    foreach (cFahrzeug fz in gcspiel.Fahrzeuge)
                        if (fz.Einsatzid == einsatzid && !nummern.Contains(fz.Einsatznummer)) nummern.Add(fz.Einsatznummer);
                    // Number 7 is skipped if an entry written since beginn for 7 ends with
                    // "Einsatz beendet"; releasing an earlier number can already have produced
                    // such an entry for it.
                    foreach (int nr in nummern)
                        if (gcspiel.Verlauf.Verlauf.FindIndex(beginn, delegate(verlauftag v) { return v.einsatznummer == nr && v.meldung.EndsWith("Einsatz beendet"); }) < 0)
                            Fahrzeuge_entbinden(nr, id);
                    // With no bound vehicles nothing was released above, so the incident is ended
                    // directly under the form's own number.
                    if (nummern.Count == 0)
                    {
                        gcspiel.Einsatz_beenden(einsatznummer, einsatzid);
                    }
                    // beendetflag marks the form's incident as finished; the grid and the log are
                    // reloaded before the close that is queued below.
                    beendetflag = true;
                    Refresh_Fahrzeuge();
                    Refresh_Verlauf();
                    this.OnRefreshEinsatz(null);
                    // erst nach dem Aufrufer schließen (Einsatz_laden arbeitet danach noch mit der Form)
                    this.BeginInvoke(new MethodInvoker(this.Close));
                }
            }
            catch (Exception)
            {
            }
        }

        private void btn_Loeschen_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a saved incident can be deleted; with einsatzid 0 the handler does nothing.
                if (einsatzid != 0)
                {
                    // Button2 (No) is the default, so pressing Enter in this dialog does not
                    // delete anything.
                    if (DialogResult.Yes == MessageBox.Show("Soll der Einsatz gelöscht werden?", "Einsatz löschen...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                    {
                        // The log entry is written after the deletion but with the same number and
                        // id; the form closes only after listeners were notified.
                        gcspiel.Einsatz_loeschen(einsatznummer, einsatzid);
                        gcspiel.Verlauf.NeuerEintrag("Einsatz gelöscht", "", einsatznummer, einsatzid);
                        this.OnRefreshEinsatz(null);
                        this.Close();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Einsatz_laden with action 1 fills the mask from this incident, clears the identity and
        /// calls the save handler, so the result is a new incident with a fresh number and the
        /// current time.
        /// </summary>
        private void btn_Kopieren_Click(object sender, EventArgs e)
        {
            // Der Einsatz wird neu geladen und als neuer Einsatz gespeichert
            Einsatz_laden(einsatznummer, 1);
        }

        private void btn_Rueckfahrt_Click(object sender, EventArgs e)
        {
            // Action 2 loads the incident, swaps place and destination and saves the result as a
            // new incident.
            Einsatz_laden(einsatznummer, 2);
        }

        /// <summary>
        /// Leert alle Eingabefelder und die Alarmliste (F11); die Maske steht danach für einen
        /// neuen Einsatz bereit.
        /// </summary>
        private void btn_Felderleer_Click(object sender, EventArgs e)
        {
            // Einsatz_laden also calls this for each matching entry before filling the mask, so
            // every field it does not set itself starts empty.
            try
            {
                // The identity text boxes (number, id, capture time) are cleared too; the state
                // fields that back them are reset further down.
                foreach (TextBox tb in new TextBox[] { tb_Name, tb_Melder, tb_Telefonnummer, tb_OrtEinsatzort, tb_OrtStrasse, tb_OrtHausnummer,
                    tb_OrtStation, tb_OrtLandkreis, tb_OrtGemeinde, tb_OrtObjekttyp, tb_ZielOrt, tb_ZielStrasse, tb_ZielHausnummer, tb_ZielStation,
                    tb_Stichwort, tb_SchlagwortBrand, tb_SchlagwortTHL, tb_SchlagwortRD, tb_SchlagwortSonstige, tb_SchlagwortInfo,
                    tb_Bemerkung, tb_Rueckmeldung, tb_Diagnose, tb_Einsatznummer, tb_ID, tb_Aufnahmezeit })
                {
                    tb.Clear();
                }
                // Every check box of the mask, including the weekday boxes of the standing order,
                // is unchecked.
                foreach (CheckBox cb in new CheckBox[] { cb_SoRe, cb_Absicherung, cbLiegend, cb_Dauereinsatz, cb_Montag, cb_Dienstag,
                    cb_Mittwoch, cb_Donnerstag, cb_Freitag, cb_Samstag, cb_Sonntag })
                {
                    cb.Checked = false;
                }
                cb_Vorplanung.Text = "";
                cb_Terminzyklus.Text = "";
                // With an empty string, Module_schreiben unchecks every item whose text is not
                // empty, since "" contains no non-empty text.
                Module_schreiben("");
                // Both grids are emptied; the alarm grid is rebuilt by Refresh_Fahrzeuge only once
                // an incident is loaded.
                dgv_Alarm.Rows.Clear();
                dgv_Verlauf.Rows.Clear();
                // Resetting einsatzid and einsatznummer to 0 makes the next save take the create
                // branch; zero coordinates make the map button report that none are known.
                temp_lat = 0;
                temp_lon = 0;
                einsatzid = 0;
                einsatznummer = 0;
                id = 0;
                einsatzereignis = "";
                patientenzahl = 0;
                beendetflag = false;
                // "-1" keeps the label parseable by Convert.ToInt32 when a new incident is saved.
                lblSzenario.Text = "-1";
                // Alert, close, copy, delete, return trip, multiple transport and "to the
                // incident" stay disabled until a save or load enables them again.
                Knoepfe_freigeben(false);
            }
            catch (Exception)
            {
            }
        }

        private void bt_Jetzt_Click(object sender, EventArgs e)
        {
            // Sets the appointment date to the simulation clock; copy and return trip call this
            // before saving so the new incident is dated now.
            dtp_Datum.Value = GlobaleVariablen.Get_SimulationTime();
        }

        private void btn_Zuruck_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Zeigt den Einsatzort im Browser auf einer Karte.
        /// </summary>
        private void bt_GIS1_Click(object sender, EventArgs e)
        {
            // A coordinate that is exactly 0 on either axis counts as unknown, so a place without
            // a search result or stored coordinates shows the info message.
            try
            {
                if (temp_lat != 0 && temp_lon != 0)
                {
                    // The invariant culture always writes a decimal point, e.g. 48.1 and not
                    // "48,1" under a German culture, because the URL needs that form.
                    string lat = temp_lat.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    string lon = temp_lon.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    // Process.Start with a URL hands it to the shell, which opens the default
                    // browser on a map centred on the point with a marker at zoom level 17.
                    System.Diagnostics.Process.Start("https://www.openstreetmap.org/?mlat=" + lat + "&mlon=" + lon + "#map=17/" + lat + "/" + lon);
                }
                else
                {
                    MessageBox.Show("Für den Einsatzort sind keine Koordinaten vorhanden", "Info...");
                }
            }
            catch (Exception)
            {
            }
        }

        // Mehrfachtransport und Größenänderung: die Schaltflächen sind ausgeblendet
        private void btn_Mehrfach_Click(object sender, EventArgs e)
        {
        }

        private void btn_Resize_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Buttons-Neu
        /// <summary>
        /// Fügt das in der Vorplanung ausgewählte Fahrzeug nach Prüfung der Alarmliste hinzu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_FZzufuegen_Click(object sender, EventArgs e)
        {
            // Adds the vehicle selected in the pre-planning box to the alarm grid. The police
            // choice goes through index -2; any other choice is matched by name against the
            // vehicle list.
            try
            {
                if (cb_Vorplanung.Text == "Polizei")
                {
                    this.Fahrzeuge_pruefen(-2);
                }
                // tmp_index follows the loop position, so it is the vehicle's index in
                // gcspiel.Fahrzeuge; it starts at -1 and is raised before the comparison, so the
                // first vehicle has index 0.
                int tmp_index = -1;
                foreach (cFahrzeug item in gcspiel.Fahrzeuge)
                {
                    tmp_index++;
                    // Every vehicle with exactly this name is checked, but Fahrzeuge_pruefen finds
                    // the row added by the first one, so a name gives at most one row.
                    if (item.Name == cb_Vorplanung.Text)
                    {
                        this.Fahrzeuge_pruefen(tmp_index);
                    }
                }
            }
            catch (Exception)
            {
            }
            // The refresh is outside the try, so it also runs after an exception in the loop.
            this.aktualisierenToolStripMenuItem_Click(this, null);
        }

        private void btn_Vorplanung_Click(object sender, EventArgs e)
        {
            try
            {
                // Stores the chosen pre-planning on the saved main incident. A vehicle must be
                // selected, and the incident must be saved, which shows as non-empty number and id
                // boxes.
                if (cb_Vorplanung.Text.Length > 0)
                {
                    if (tb_Einsatznummer.Text.Length > 0 && tb_ID.Text.Length > 0)
                    {
                        foreach (cEinsatzMain item in gcspiel.Einsaetze)
                        {
                            if (item.Einsatzid == einsatzid)
                            {
                                // The value changes only on the main incident in memory; no log
                                // entry is written.
                                item.Vorplanung = cb_Vorplanung.Text;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Bitte zuerst den Einsatz speichern");
                    }
                }
                else
                {
                    MessageBox.Show("Bitte zuerst ein Fahrzeug auswählen");
                }
            }
            catch (Exception)
            {
            }
            // The form refresh and the notification run on every path, including after either
            // message box.
            this.aktualisierenToolStripMenuItem_Click(this, null);
            this.OnRefreshEinsatz(null);
        }
        #endregion

        #region Buttons Rückmeldung
        private void btSaveRueckmeldung_Click(object sender, EventArgs e)
        {
            // An empty feedback text writes no entry; a non-empty one is logged with the prefix
            // "RM: " under the form's current number and id.
            if (tb_Rueckmeldung.Text.Length > 0)
            {
                gcspiel.Verlauf.NeuerEintrag("RM: " + tb_Rueckmeldung.Text, "", einsatznummer, einsatzid);
            }
        }
        #endregion

        #region Suchen
        /// <summary>
        /// Enter in the place street opens the search with the third of the twelve flags set,
        /// prefilled with the typed street. OK copies the whole address, object type and
        /// coordinates into the mask.
        /// </summary>
        private void tb_OrtStrasse_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    fSuchen fsuchen = new fSuchen(ref gcspiel, false, false, true, false, false, false, false, false, false, false, false, false, tb_OrtStrasse.Text);
                    if (fsuchen.ShowDialog() == DialogResult.OK)
                    {
                        tb_OrtStrasse.Text = fsuchen.strasse;
                        tb_OrtHausnummer.Text = fsuchen.hausnr;
                        tb_OrtEinsatzort.Text = fsuchen.ort;
                        tb_OrtGemeinde.Text = fsuchen.gemeinde;
                        tb_OrtLandkreis.Text = fsuchen.landkreis;
                        tb_OrtObjekttyp.Text = fsuchen.objekt;
                        // The coordinates come from the search result, so the map button and the
                        // next save use the found location.
                        temp_lat = fsuchen.lat;
                        temp_lon = fsuchen.lon;
                        // If the result has no house number, focus moves to that field so the user
                        // can add one; otherwise focus stays where it was.
                        if (tb_OrtHausnummer.Text.Length == 0)
                        {
                            tb_OrtHausnummer.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as the street search, but with the fourth flag and the municipality text as the
        /// search term; OK copies the same set of fields.
        /// </summary>
        private void tb_OrtGemeinde_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    fSuchen fsuchen = new fSuchen(ref gcspiel, false, false, false, true, false, false, false, false, false, false, false, false, tb_OrtGemeinde.Text);
                    if (fsuchen.ShowDialog() == DialogResult.OK)
                    {
                        tb_OrtStrasse.Text = fsuchen.strasse;
                        tb_OrtHausnummer.Text = fsuchen.hausnr;
                        tb_OrtEinsatzort.Text = fsuchen.ort;
                        tb_OrtGemeinde.Text = fsuchen.gemeinde;
                        tb_OrtLandkreis.Text = fsuchen.landkreis;
                        tb_OrtObjekttyp.Text = fsuchen.objekt;
                        temp_lat = fsuchen.lat;
                        temp_lon = fsuchen.lon;
                        if (tb_OrtHausnummer.Text.Length == 0)
                        {
                            tb_OrtHausnummer.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same pattern with the fifth flag, searching by the district text.
        /// </summary>
        private void tb_OrtLandkreis_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    fSuchen fsuchen = new fSuchen(ref gcspiel, false, false, false, false, true, false, false, false, false, false, false, false, tb_OrtLandkreis.Text);
                    if (fsuchen.ShowDialog() == DialogResult.OK)
                    {
                        tb_OrtStrasse.Text = fsuchen.strasse;
                        tb_OrtHausnummer.Text = fsuchen.hausnr;
                        tb_OrtEinsatzort.Text = fsuchen.ort;
                        tb_OrtGemeinde.Text = fsuchen.gemeinde;
                        tb_OrtLandkreis.Text = fsuchen.landkreis;
                        tb_OrtObjekttyp.Text = fsuchen.objekt;
                        temp_lat = fsuchen.lat;
                        temp_lon = fsuchen.lon;
                        if (tb_OrtHausnummer.Text.Length == 0)
                        {
                            tb_OrtHausnummer.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same pattern with the first flag, searching by the place text; the destination place
        /// search uses the same flag.
        /// </summary>
        private void tb_OrtEinsatzort_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    fSuchen fsuchen = new fSuchen(ref gcspiel, true, false, false, false, false, false, false, false, false, false, false, false, tb_OrtEinsatzort.Text);
                    if (fsuchen.ShowDialog() == DialogResult.OK)
                    {
                        tb_OrtStrasse.Text = fsuchen.strasse;
                        tb_OrtHausnummer.Text = fsuchen.hausnr;
                        tb_OrtEinsatzort.Text = fsuchen.ort;
                        tb_OrtGemeinde.Text = fsuchen.gemeinde;
                        tb_OrtLandkreis.Text = fsuchen.landkreis;
                        tb_OrtObjekttyp.Text = fsuchen.objekt;
                        temp_lat = fsuchen.lat;
                        temp_lon = fsuchen.lon;
                        if (tb_OrtHausnummer.Text.Length == 0)
                        {
                            tb_OrtHausnummer.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Destination search by street with the third flag. Only street, house number and place
        /// are copied: the destination keeps no coordinates, district, municipality or object type
        /// in this form.
        /// </summary>
        private void tb_ZielStrasse_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    fSuchen fsuchen = new fSuchen(ref gcspiel, false, false, true, false, false, false, false, false, false, false, false, false, tb_ZielStrasse.Text);
                    if (fsuchen.ShowDialog() == DialogResult.OK)
                    {
                        tb_ZielStrasse.Text = fsuchen.strasse;
                        tb_ZielHausnummer.Text = fsuchen.hausnr;
                        tb_ZielOrt.Text = fsuchen.ort;
                        if (tb_ZielHausnummer.Text.Length == 0)
                        {
                            tb_ZielHausnummer.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Destination search by place with the first flag; it copies the same three fields as the
        /// destination street search.
        /// </summary>
        private void tb_ZielOrt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    fSuchen fsuchen = new fSuchen(ref gcspiel, true, false, false, false, false, false, false, false, false, false, false, false, tb_ZielOrt.Text);
                    if (fsuchen.ShowDialog() == DialogResult.OK)
                    {
                        tb_ZielStrasse.Text = fsuchen.strasse;
                        tb_ZielHausnummer.Text = fsuchen.hausnr;
                        tb_ZielOrt.Text = fsuchen.ort;
                        if (tb_ZielHausnummer.Text.Length == 0)
                        {
                            tb_ZielHausnummer.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Keyword search with the sixth flag. OK fills the keyword and all five keyword
        /// categories, the two check boxes and the module checks from the result.
        /// </summary>
        private void tb_Stichwort_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    fSuchen fsuchen = new fSuchen(ref gcspiel, false, false, false, false, false, true, false, false, false, false, false, false, tb_Stichwort.Text);
                    if (fsuchen.ShowDialog() == DialogResult.OK)
                    {
                        tb_Stichwort.Text = fsuchen.schlagwort;
                        tb_SchlagwortBrand.Text = fsuchen.brand;
                        tb_SchlagwortTHL.Text = fsuchen.thl;
                        tb_SchlagwortRD.Text = fsuchen.rd;
                        tb_SchlagwortInfo.Text = fsuchen.info;
                        tb_SchlagwortSonstige.Text = fsuchen.sonstige;
                        cb_SoRe.Checked = fsuchen.sore;
                        cb_Absicherung.Checked = fsuchen.absicherung;
                        // Replaces the whole module selection with the modules found for the
                        // keyword; items not in the result become unchecked.
                        this.Module_schreiben(fsuchen.module);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Single-field search for the fire keyword with the seventh flag; only this field is
        /// overwritten.
        /// </summary>
        private void tb_SchlagwortBrand_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    fSuchen fsuchen = new fSuchen(ref gcspiel, false, false, false, false, false, false, true, false, false, false, false, false, tb_SchlagwortBrand.Text);
                    if (fsuchen.ShowDialog() == DialogResult.OK)
                    {
                        tb_SchlagwortBrand.Text = fsuchen.brand;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Single-field search for the technical-help keyword with the eighth flag.
        /// </summary>
        private void tb_SchlagwortTHL_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    fSuchen fsuchen = new fSuchen(ref gcspiel, false, false, false, false, false, false, false, true, false, false, false, false, tb_SchlagwortTHL.Text);
                    if (fsuchen.ShowDialog() == DialogResult.OK)
                    {
                        tb_SchlagwortTHL.Text = fsuchen.thl;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Single-field search for the rescue keyword with the ninth flag.
        /// </summary>
        private void tb_SchlagwortRD_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    fSuchen fsuchen = new fSuchen(ref gcspiel, false, false, false, false, false, false, false, false, true, false, false, false, tb_SchlagwortRD.Text);
                    if (fsuchen.ShowDialog() == DialogResult.OK)
                    {
                        tb_SchlagwortRD.Text = fsuchen.rd;
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Single-field search for the other keyword with the tenth flag.
        /// </summary>
        private void tb_SchlagwortSonstige_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    fSuchen fsuchen = new fSuchen(ref gcspiel, false, false, false, false, false, false, false, false, false, true, false, false, tb_SchlagwortSonstige.Text);
                    if (fsuchen.ShowDialog() == DialogResult.OK)
                    {
                        tb_SchlagwortSonstige.Text = fsuchen.sonstige;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Single-field search for the info keyword with the eleventh flag; no handler here sets
        /// the twelfth flag.
        /// </summary>
        private void tb_SchlagwortInfo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    fSuchen fsuchen = new fSuchen(ref gcspiel, false, false, false, false, false, false, false, false, false, false, true, false, tb_SchlagwortInfo.Text);
                    if (fsuchen.ShowDialog() == DialogResult.OK)
                    {
                        tb_SchlagwortInfo.Text = fsuchen.info;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Modulbehandlung
        /// <summary>
        /// Sichern der Module, die für die einzelnen Fahrzeuge eingesetzt werden sollten
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private int Module_lesen(ref string text)
        {
            // Appends to the value passed in rather than replacing it, so the caller must start
            // from an empty string. The result is 1, or 0 if reading the list throws; the save
            // handler ignores it.
            try
            {
                for (int i = 0; i < clb_Module.Items.Count; i++)
                {
                    // Only items in state Checked are written; an Indeterminate item is left out.
                    if (clb_Module.GetItemCheckState(i) == CheckState.Checked)
                    {
                        text += ("," + clb_Module.Items[i].ToString());
                    }
                }
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Zuordnung welche Module geladen werden sollten.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private int Module_schreiben(string text)
        {
            try
            {
                for (int i = 0; i < clb_Module.Items.Count; i++)
                {
                    // An item is checked when its text occurs anywhere in the string, not only as
                    // a whole comma-separated entry; for ",X,Y" both X and Y are found. An item
                    // whose text is part of another stored name is checked as well.
                    if (text.Contains(clb_Module.Items[i].ToString()))
                    {
                        clb_Module.SetItemCheckState(i, CheckState.Checked);
                    }
                    else
                    {
                        clb_Module.SetItemCheckState(i, CheckState.Unchecked);
                    }
                }
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion Modulbehandlung

        #region Buttonfreigabe
        /// <summary>
        /// Turns the seven buttons that only make sense for a saved incident on or off together;
        /// the save, clear, follow-up alert and pre-planning buttons are not affected.
        /// </summary>
        private void Knoepfe_freigeben(bool freigeben)
        {
            try
            {
                if (freigeben)
                {
                    btn_Abschluss.Enabled = true;
                    btn_Kopieren.Enabled = true;
                    btn_Loeschen.Enabled = true;
                    btn_Mehrfach.Enabled = true;
                    btn_Rueckfahrt.Enabled = true;
                    btn_Alarm.Enabled = true;
                    btZumEinsatz.Enabled = true;
                }
                else
                {
                    btn_Abschluss.Enabled = false;
                    btn_Kopieren.Enabled = false;
                    btn_Loeschen.Enabled = false;
                    btn_Mehrfach.Enabled = false;
                    btn_Rueckfahrt.Enabled = false;
                    btn_Alarm.Enabled = false;
                    btZumEinsatz.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Datenreinigung
        /// <summary>
        /// Ich weiß, man kann noch mehr Eingabeprufungen durchführen, ich habe mich aber auf die wichtigsten beschränkt....
        /// </summary>
        /// <returns></returns>
        private int Eingabefelder_pruefen()
        {
            // Uses two levels. A fehler (red, required field) and a meldung (yellow, advisory)
            // each lead to a different question; 1 means save and 0 means abort.
            int fehler = 0;
            int meldung = 0;
            try
            {
                // Menschen
                if (tb_Name.Text.Length < 1 && tb_Melder.Text.Length < 1)
                {
                    tb_Melder.BackColor = Color.Yellow;
                    tb_Name.BackColor = Color.Yellow;
                    meldung++;
                }
                else
                {
                    // Color.FromName("Window") is the system window background; it clears a
                    // marking left by an earlier check.
                    tb_Melder.BackColor = Color.FromName("Window");
                    tb_Name.BackColor = Color.FromName("Window");
                }
                // Orte
                if (tb_OrtObjekttyp.Text != "Strasse" && tb_OrtHausnummer.Text.Length < 1 && tb_OrtStation.Text.Length < 1
                    && !tb_OrtObjekttyp.Text.Contains("straße") && !tb_OrtObjekttyp.Text.Contains("weg")
                    && !tb_OrtObjekttyp.Text.Contains("strecke") && !tb_OrtObjekttyp.Text.Contains("Wald") 
                    && !tb_OrtObjekttyp.Text.Contains("Bahn") && !tb_OrtObjekttyp.Text.Contains("Gewässer")
                    && !tb_OrtObjekttyp.Text.Contains("Autobahn") && !tb_OrtObjekttyp.Text.Contains("Apotheke")
                    && !tb_OrtObjekttyp.Text.Contains("Kreuzung") && !tb_OrtObjekttyp.Text.Contains("Berg")
                    && !tb_OrtObjekttyp.Text.Contains("Meer") && !tb_OrtObjekttyp.Text.Contains("Tunnel"))
                {
                    tb_OrtHausnummer.BackColor = Color.Yellow;
                    tb_OrtStation.BackColor = Color.Yellow;
                    meldung++;
                }
                else
                {
                    tb_OrtHausnummer.BackColor = Color.FromName("Window");
                    tb_OrtStation.BackColor = Color.FromName("Window");
                }
                // Place and street are required: an empty one turns red and counts as a fehler.
                if (tb_OrtEinsatzort.Text.Length < 1)
                {
                    tb_OrtEinsatzort.BackColor = Color.Red;
                    fehler++;
                }
                else
                {
                    tb_OrtEinsatzort.BackColor = Color.FromName("Window");
                }
                if (tb_OrtStrasse.Text.Length < 1)
                {
                    tb_OrtStrasse.BackColor = Color.Red;
                    fehler++;
                }
                else
                {
                    tb_OrtStrasse.BackColor = Color.FromName("Window");
                }
                // Schlagworte
                if (tb_Stichwort.Text.Length < 1)
                {
                    tb_Stichwort.BackColor = Color.Red;
                    fehler++;
                }
                else
                {
                    tb_Stichwort.BackColor = Color.FromName("Window");
                }
                // At least one of the five keyword categories must be filled. If all are empty,
                // all five turn red together but count as one fehler.
                if (tb_SchlagwortBrand.Text.Length < 1 && tb_SchlagwortInfo.Text.Length < 1
                    && tb_SchlagwortRD.Text.Length < 1 && tb_SchlagwortSonstige.Text.Length < 1
                    && tb_SchlagwortTHL.Text.Length < 1)
                {
                    tb_SchlagwortTHL.BackColor = Color.Red;
                    tb_SchlagwortSonstige.BackColor = Color.Red;
                    tb_SchlagwortRD.BackColor = Color.Red;
                    tb_SchlagwortInfo.BackColor = Color.Red;
                    tb_SchlagwortBrand.BackColor = Color.Red;
                    fehler++;
                }
                else
                {
                    tb_SchlagwortTHL.BackColor = Color.FromName("Window");
                    tb_SchlagwortSonstige.BackColor = Color.FromName("Window");
                    tb_SchlagwortRD.BackColor = Color.FromName("Window");
                    tb_SchlagwortInfo.BackColor = Color.FromName("Window");
                    tb_SchlagwortBrand.BackColor = Color.FromName("Window");
                }

                // A fehler takes precedence, so only one question is shown: with fehler 1 and
                // meldung 2, only the stronger first text appears. In both questions No is the
                // default, and Yes returns 1, so the save goes on despite the markings.
                if (fehler > 0)
                {
                    if (DialogResult.No == MessageBox.Show("Es wurden nicht alle notwendigen Fehler ausgefüllt \nder Einsatz kann eventuell nicht richtig simuliert werden. \n\n Soll trotzdem gespeichert werden?", "Fehler", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2))
                    {
                        return 0;
                    }
                    return 1;
                }
                else if (meldung > 0)
                {
                    if (DialogResult.No == MessageBox.Show("Es wurden eventuell nicht alle notwendigen Fehler ausgefüllt. \n\n Soll trotzdem gespeichert werden?", "Fehler", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2))
                    {
                        return 0;
                    }
                    return 1;
                }
                // Nothing flagged: 1 is returned without any dialog.
                return 1;
            }
            catch (Exception)
            {
                // An exception counts as "do not save", so the save handler returns without
                // storing anything.
                return 0;
            }
        }
        #endregion

        #region Einsatzsteuerung
        /// <summary>
        /// Überleitung auf die Neuanlage
        /// </summary>
        /// <param name="einsatzid"></param>
        /// <param name="aktion"></param>
        public void Einsatz_laden_ID(int einsatzid, Int16 aktion)
        {
            //01.01.2019 Das Einsatzarray ist intern noch mit Einsatznummern aufgebaut. Hier erfolgt die Zuordnung
            int tmp_einsatznummer = 0;
            // The inner loop overwrites tmp_einsatznummer on every sub-incident, so it ends as the
            // number of the last sub-incident of the matching main incident. An id with no match
            // leaves 0.
            foreach (cEinsatzMain item in gcspiel.Einsaetze)
            {
                if (item.Einsatzid == einsatzid)
                {
                    foreach (cEinsatz item2 in item.Einsaetze)
                    {
                        tmp_einsatznummer = item2.Einsatznummer;
                    }
                }
            }
            // Einsatz_laden then loads by number; with 0 it loads whatever sub-incident carries
            // number 0, if there is one.
            Einsatz_laden(tmp_einsatznummer, aktion);
        }

        /// <summary>
        /// Aufruf des ausgewählten Einsatzes durch dubbeln des Eintrages in der Gridview oder bei Aufruf eines alarmierten Einsatzes.
        /// Füllt alle Felder, die für den ausgewählten Einsatz relevant sind.
        /// </summary>
        /// <param name="einsatz_nummer">Die Einsatznummer</param>
        /// <param name="aktion">Ist die Ladung für ein Update, eine Kopie, einen neuen Einsatz, oder den Nachtrag eines Einsatzes</param>
        /// <returns>Hat das Laden funktioniert</returns>
        public int Einsatz_laden(int einsatz_nummer, Int16 aktion)
        {
            // Result is 1 after the loop even if no entry matched, in which case the mask is left
            // as it was; 0 only after the error message.
            int tmp_id;
            try
            {
                tmp_id = 0;
                // Every sub-incident whose number matches is loaded in turn, with the field reset
                // each time, so a later match overwrites an earlier one. tmp_id counts the
                // matches, which means id shows 0 for the first match and 1 for the second.
                // Kopie der Liste: Kopieren und Rückfahrt speichern in der Schleife einen neuen Einsatz
                foreach (cEinsatzMain item in gcspiel.Einsaetze.ToArray())
                {
                    foreach (cEinsatz item2 in item.Einsaetze)
                    {
                        if (item2.Einsatznummer == einsatz_nummer)
                        {
                            // Clearing first resets einsatzid and the other state fields; they are
                            // set again from the entry below. Without this, fields of a previously
                            // shown incident could remain.
                            this.btn_Felderleer_Click(this, null);
                            // id is this entry's position among the matches, not a stored value.
                            id = tmp_id;
                            tb_ID.Text = tmp_id.ToString();
                            tb_Einsatznummer.Text = item2.Einsatznummer.ToString();
                            einsatznummer = item2.Einsatznummer;
                            einsatzid = item.Einsatzid;
                            einsatzereignis = item.EinsatzEreignis;
                            patientenzahl = item.Patientenzahl;
                            lblSzenario.Text = item.Szenarionummer.ToString();
                            tb_Aufnahmezeit.Text = item.Aufnahmezeit.ToString();
                            // beendetflag takes the stored finished state, so a finished incident
                            // opens with the flag set.
                            beendetflag = item.Beendet;
                            tb_Name.Text = item2.Name;
                            tb_Melder.Text = item.Melder;
                            tb_Telefonnummer.Text = item.Telefonnummer;
                            tb_OrtEinsatzort.Text = item.Einsatzort;
                            tb_OrtStrasse.Text = item.Einsatzstrasse;
                            tb_OrtHausnummer.Text = item.Einsatzhausnummer;
                            tb_OrtStation.Text = item.Einsatzstation;
                            tb_OrtLandkreis.Text = item.Einsatzlandkreis;
                            tb_OrtObjekttyp.Text = item.Einsatzobjekt;
                            tb_OrtGemeinde.Text = item.Einsatzgemeinde;
                            // Both branches leave temp_lat equal to the stored value; 0 stays 0,
                            // which the map button treats as "no coordinates".
                            if (item.Einsatz_Lat != 0)
                            {
                                temp_lat = item.Einsatz_Lat;
                            }
                            else
                            {
                                temp_lat = 0;
                            }
                            if (item.Einsatz_Lon != 0)
                            {
                                temp_lon = item.Einsatz_Lon;
                            }
                            else
                            {
                                temp_lon = 0;
                            }
                            tb_Rueckmeldung.Text = item2.Rueckmeldung;
                            tb_ZielStrasse.Text = item2.Zielstrasse;
                            tb_ZielOrt.Text = item2.Zielort;
                            tb_ZielHausnummer.Text = item2.Zielhausnummer;
                            tb_ZielStation.Text = item2.Zielstation;
                            tb_Bemerkung.Text = item.Memo;
                            cb_Vorplanung.Text = item.Vorplanung;
                            tb_Diagnose.Text = item2.Diagnose;
                            tb_Stichwort.Text = item.Stichwort;
                            tb_SchlagwortBrand.Text = item.Schlagwort_brand;
                            tb_SchlagwortTHL.Text = item.Schlagwort_thl;
                            tb_SchlagwortRD.Text = item.Schlagwort_rd;
                            tb_SchlagwortInfo.Text = item.Schlagwort_info;
                            tb_SchlagwortSonstige.Text = item.Schlagwort_sonstige;
                            cb_SoRe.Checked = item.SoRe;
                            cb_Absicherung.Checked=item.Absicherung;
                            // The module string of the main incident is turned back into check
                            // states by substring matching.
                            this.Module_schreiben(item.Module);
                            // DateTimePicker.Value throws if the stored date lies outside the
                            // picker's MinDate/MaxDate; the catch then shows the load error and
                            // returns 0.
                            dtp_Datum.Value = item.Terminzeit;
                            cb_Dauereinsatz.Checked = item.Dauerauftrag;
                            cb_Montag.Checked = item.Montag;
                            cb_Dienstag.Checked = item.Dienstag;
                            cb_Mittwoch.Checked = item.Mittwoch;
                            cb_Donnerstag.Checked = item.Donnerstag;
                            cb_Freitag.Checked = item.Freitag;
                            cb_Samstag.Checked = item.Samstag;
                            cb_Sonntag.Checked = item.Sonntag;
                            cb_Terminzyklus.Text = item.Terminzyklus;
                            this.cbLiegend.Checked = item2.Liegend;
                            // aktion decides what happens with the filled mask: 0 edit, 1 copy, 2
                            // return trip, 3 feedback entry, 4 close. Other values just leave the
                            // mask filled.
                            switch (aktion)
                            {
                                case 0: //Bearbeiten
                                    // Edit loads the bound vehicles into the alarm grid; this
                                    // needs einsatzid, which was set above.
                                    Refresh_Fahrzeuge();
                                    break;
                                case 1: //Kopie
                                    {
                                        // Copy: clearing einsatzid makes the save handler take the
                                        // create branch while all data fields remain. The source
                                        // incident still matches the place check there, so for an
                                        // unfinished source the search dialog appears first, and
                                        // Cancel stops the copy.
                                        id = 0;
                                        tb_Einsatznummer.Clear();
                                        einsatznummer = 0;
                                        einsatzid = 0;
                                        tb_Aufnahmezeit.Text = GlobaleVariablen.Get_SimulationTime().ToString();
                                        tb_ID.Clear();
                                        beendetflag = false;
                                        bt_Jetzt_Click(this, null);
                                        // The save runs input validation with its questions; if
                                        // the user declines, the mask shows the copied data with
                                        // empty identity fields and nothing is stored.
                                        btn_Speichern_Click(this, null);
                                        break;
                                    }
                                case 2: // Rückfahrt, also Zeile tauschen und neuen Einsatz aufmachen
                                    {
                                        // Return trip: like a copy, but einsatzereignis is
                                        // cleared, so Masterablauf_Einsatz receives an empty value
                                        // here, whereas a copy passes on the loaded one.
                                        id = 0;
                                        tb_Einsatznummer.Clear();
                                        einsatznummer = 0;
                                        einsatzid = 0;
                                        tb_Aufnahmezeit.Text = GlobaleVariablen.Get_SimulationTime().ToString();
                                        tb_ID.Clear();
                                        beendetflag = false;
                                        einsatzereignis = "";
                                        tb_Bemerkung.Text += " - Rückfahrt erstellt";
                                        // Place and destination swap field by field; place A,
                                        // street S1 with destination B, street S2 becomes place B,
                                        // street S2 with destination A, street S1.
                                        string temp = tb_OrtEinsatzort.Text;
                                        tb_OrtEinsatzort.Text = tb_ZielOrt.Text;
                                        tb_ZielOrt.Text = temp;
                                        temp = tb_OrtStrasse.Text;
                                        tb_OrtStrasse.Text = tb_ZielStrasse.Text;
                                        tb_ZielStrasse.Text = temp;
                                        temp = tb_OrtHausnummer.Text;
                                        tb_OrtHausnummer.Text = tb_ZielHausnummer.Text;
                                        tb_ZielHausnummer.Text = temp;
                                        temp = tb_OrtStation.Text;
                                        tb_OrtStation.Text = tb_ZielStation.Text;
                                        tb_ZielStation.Text = temp;
                                        // District and municipality are cleared because the
                                        // destination has no such fields to swap in.
                                        tb_OrtLandkreis.Text = "";
                                        tb_OrtGemeinde.Text = "";
                                        bt_Jetzt_Click(this, null);
                                        btn_Speichern_Click(this, null);
                                        break;
                                    }
                                // Feedback entry: loads the vehicles and puts focus on the
                                // feedback field for direct typing.
                                case 3: // Neuer Einsatz über das Rückmeldefenster
                                    {
                                        Refresh_Fahrzeuge();
                                        this.tb_Rueckmeldung.Focus();
                                        break;
                                    }
                                case 4:
                                    {
                                        // Closing runs after the fields are filled, so
                                        // btn_Abschluss_Click works with the einsatzid and number
                                        // of this entry; the button enabling and log refresh below
                                        // still run on the form.
                                        btn_Abschluss_Click(this, null);
                                        break;
                                    }
                            }
                            // Runs for every action, so even after a copy or return trip the mask,
                            // now showing the new incident, has its buttons enabled.
                            Knoepfe_freigeben(true);
                            Refresh_Verlauf();
                            tmp_id++;
                        }
                    }
                }
                return 1;
            }
            catch (Exception)
            {
                MessageBox.Show("Fehler beim laden des Einsatzes", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return 0;
            }
        }
        #endregion

        #region Fahrzeugsteuerung
        /// <summary>
        /// Prüft, ob das Fahrzeug bereits in der Alarmliste steht, und fügt es sonst mit den Alarmierungswegen hinzu.
        /// Der Index -2 steht für die Polizei.
        /// </summary>
        /// <param name="fz_index"></param>
        /// <returns></returns>
        private int Fahrzeuge_pruefen(int fz_index)
        {
            // Starts as 1 ("add") and drops to 0 when a row is found; this value is the return
            // value.
            int hinzufuegen = 1;
            try
            {
                // Polizei-Fahrzeug anlegen
                if (fz_index == -2)
                {
                    // Any row whose vehicle text contains "Polizei-" counts as the police row,
                    // whether its label ends in DFÜ or TEL, so the police appear at most once.
                    for (int x = 0; x < dgv_Alarm.Rows.Count; x++)
                    {
                        if (dgv_Alarm.Rows[x].Cells["cEDFahrzeug"].Value != null &&
                            dgv_Alarm.Rows[x].Cells["cEDFahrzeug"].Value.ToString().Contains("Polizei-"))
                        {
                            hinzufuegen = 0;
                        }
                    }
                    if (hinzufuegen == 1)
                    {
                        // Rows.Add() returns the index of the new row, which all the cell writes
                        // below use.
                        int tmp_index = dgv_Alarm.Rows.Add();
                        // The global police alert setting only chooses the label of the row; the
                        // alert channel columns stay unset.
                        if (GlobaleVariablen.GetPolizeiAlarm())
                        {
                            dgv_Alarm.Rows[tmp_index].Cells["cEDFahrzeug"].Value = "Polizei-DFÜ";
                        }
                        else
                        {
                            dgv_Alarm.Rows[tmp_index].Cells["cEDFahrzeug"].Value = "Polizei-TEL";
                        }
                        // The other cells get empty strings so they hold a non-null value for
                        // later ToString calls.
                        dgv_Alarm.Rows[tmp_index].Cells["cEDFahrzeugtyp"].Value = "";
                        dgv_Alarm.Rows[tmp_index].Cells["cEDStandort"].Value = "";
                        dgv_Alarm.Rows[tmp_index].Cells["cEDStatus"].Value = "";
                        dgv_Alarm.Rows[tmp_index].Cells["cEDStatusS"].Value = "";
                    }
                }
                // Normales Fahrzeug prüfen
                else
                {
                    // A vehicle counts as already alerted when a row holds exactly its name. In
                    // that case hinzufuegen becomes 0 and no second row is added. The return value is 1
                    // when a row was added or the vehicle was new, and 0 for a duplicate.
                    for (int x = 0; x < dgv_Alarm.Rows.Count; x++)
                    {
                        if (dgv_Alarm.Rows[x].Cells["cEDFahrzeug"].Value != null)
                        {
                            string tmpstring = dgv_Alarm.Rows[x].Cells["cEDFahrzeug"].Value.ToString();
                            if (gcspiel.Fahrzeuge[fz_index].Name == dgv_Alarm.Rows[x].Cells["cEDFahrzeug"].Value.ToString())
                            {
                                hinzufuegen = 0;
                            }
                        }
                    }
                    //Überleitung
                    bool ueberleitung;
                    ueberleitung = false;
                    // A vehicle of another control centre (compared without regard to case, so
                    // "Nord" and "NORD" are the same) counts as a handover. Handover allows
                    // alerting by telephone only and suppresses pager, fax and gong.
                    if (gcspiel.Fahrzeuge[fz_index].Leitstelle.ToUpper() != gcspiel.Leitstelle.Name.ToUpper())
                    {
                        ueberleitung = true;
                    }
                    if (hinzufuegen == 1)
                    {
                        int tmp_index = dgv_Alarm.Rows.Add();
                        dgv_Alarm.Rows[tmp_index].Cells["cEDFahrzeug"].Value = gcspiel.Fahrzeuge[fz_index].Name;
                        dgv_Alarm.Rows[tmp_index].Cells["cEDFahrzeugtyp"].Value = gcspiel.Fahrzeuge[fz_index].FZTyp;
                        dgv_Alarm.Rows[tmp_index].Cells["cEDStandort"].Value = gcspiel.Fahrzeuge[fz_index].Standort_akt;
                        dgv_Alarm.Rows[tmp_index].Cells["cEDStatus"].Value = gcspiel.Fahrzeuge[fz_index].Fz_status;
                        dgv_Alarm.Rows[tmp_index].Cells["cEDStatusS"].Value = gcspiel.Fahrzeuge[fz_index].Lst_status;
                        // If the centre-side status contains "1", only the radio column is ticked
                        // and none of the other channel columns.
                        if (gcspiel.Fahrzeuge[fz_index].Lst_status.Contains("1"))
                        {
                            dgv_Alarm.Rows[tmp_index].Cells["cEDFunk"].Value = true;
                        }
                        else
                        {
                            // The pager column needs either pager flag and no handover.
                            if (gcspiel.Fahrzeuge[fz_index].DME || gcspiel.Fahrzeuge[fz_index].FME)
                            {
                                if (!ueberleitung)
                                {
                                    dgv_Alarm.Rows[tmp_index].Cells["cEDMelder"].Value = true;
                                }
                            }
                            // Telephone is ticked when the vehicle has one, and always on
                            // handover, so a vehicle of another centre always has at least this
                            // channel.
                            if (gcspiel.Fahrzeuge[fz_index].Telefon == true || ueberleitung)
                            {
                                dgv_Alarm.Rows[tmp_index].Cells["cEDTelefon"].Value = true;
                            }
                            // Fax only for own vehicles with a fax.
                            if (gcspiel.Fahrzeuge[fz_index].Fax == true && !ueberleitung)
                            {
                                dgv_Alarm.Rows[tmp_index].Cells["cEDFax"].Value = true;
                            }
                            // The gong needs Gong > 0, a vehicle status containing "2" (read back
                            // from the cell just filled with Fz_status) and no handover.
                            if (gcspiel.Fahrzeuge[fz_index].Gong > 0 && dgv_Alarm.Rows[tmp_index].Cells["cEDStatus"].Value.ToString().Contains("2")
                                && !ueberleitung)
                            {
                                dgv_Alarm.Rows[tmp_index].Cells["cEDGong"].Value = true;
                            }
                            // The siren is ticked when any of the three FME entries contains "S";
                            // handover does not affect it.
                            if (gcspiel.Fahrzeuge[fz_index].FME)
                            {
                                if (gcspiel.Fahrzeuge[fz_index].FME1.Contains("S") || gcspiel.Fahrzeuge[fz_index].FME2.Contains("S") || gcspiel.Fahrzeuge[fz_index].FME3.Contains("S"))
                                {
                                    dgv_Alarm.Rows[tmp_index].Cells["cEDSirene"].Value = true;
                                }
                            }
                        }
                    }
                }
                return hinzufuegen;
            }
            catch (Exception)
            {
                // On an exception the current hinzufuegen is returned, so a failure part way through can
                // still report 1 even though no row was added.
                return hinzufuegen;
            }
        }

        /// <summary>
        /// Setzt alle Fahrzeuge zu einem Einsatz auf Einsatzende.
        /// </summary>
        /// <param name="tmp_einsatznummer">Einsatznummer des zu bearbeitenden Einsatzes</param>
        /// <param name="id">Wird nicht ausgewertet</param>
        /// <returns>Gab es Probleme?</returns>
        private int Fahrzeuge_entbinden(int tmp_einsatznummer, int id)
        {
            try
            {
                // Matches vehicles by sub-incident number only and passes each one's own id,
                // number and organisation on. For vehicles from the same number the id is not
                // checked again.
                foreach (cFahrzeug fz in gcspiel.Fahrzeuge)
                {
                    if (fz.Einsatznummer == tmp_einsatznummer)
                    {
                        Einsatz_abschliessen(fz.Einsatzid, fz.Einsatznummer, fz.Organisation);
                    }
                }
                // Returns 1 after the loop, 0 if a call threw; the close handler does not read the
                // result.
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Füllt die Alarmliste mit den Fahrzeugen, die an diesen Einsatz gebunden sind, und der
        /// Polizei, wenn sie zu diesem Einsatz alarmiert wurde.
        /// </summary>
        private void Refresh_Fahrzeuge()
        {
            try
            {
                // For an unsaved incident the grid is left as it is, so rows added by hand before
                // the first save stay.
                if (einsatzid == 0)
                {
                    return;
                }
                // For a saved incident the grid is rebuilt from the bound vehicles, so a row added
                // by hand for a vehicle not bound to this incident is gone afterwards.
                dgv_Alarm.Rows.Clear();
                // An index loop is used because Fahrzeuge_pruefen takes the vehicle's position in
                // gcspiel.Fahrzeuge.
                for (int i = 0; i < gcspiel.Fahrzeuge.Count; i++)
                {
                    if (gcspiel.Fahrzeuge[i].Einsatzid == einsatzid)
                    {
                        Fahrzeuge_pruefen(i);
                    }
                }
                // Every "Polizei alarmiert" entry of this incident calls the police check, but its
                // duplicate test keeps a single police row however many entries exist.
                foreach (verlauftag tag in gcspiel.Verlauf.Verlauf.ToArray())
                {
                    if (tag.meldung == "Polizei alarmiert" && tag.einsatzid == einsatzid)
                    {
                        Fahrzeuge_pruefen(-2);
                    }
                }
                // Marking runs once all rows exist, so it sees the complete list.
                Alarmgrid_markieren();
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #endregion
    }
}
