/*
 * Manages two lists held in gcspiel from the editor's buttons: places (Orte) and vehicles
 * (Fahrzeuge). Tab-separated clipboard text is parsed row by row into cOrte or cFahrzeug objects
 * and appended to these lists. Vehicles can also be created or overwritten from the form, deleted
 * by list position, reset to an idle state, or exported back to the clipboard in the column order
 * the vehicle import reads. After each change to the vehicle list, Refresh_Fahrzeuge rebuilds
 * dataGridView1, whose cID column is the list position that delete and save read back through
 * tb_FzID. Each method catches all exceptions, some silently and some with a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using ILS_Sim_V4;



namespace Editor
{
    public partial class EditorMain : Form
    {

        #region "Orte Import / Export"

        /// <summary>
        /// Parses the clipboard as a table of places, one row per line and one cell per tab, and
        /// appends a cOrte for each row to gcspiel.Orte before refreshing the places view.
        /// </summary>
        private void btImportOrte_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows are split on CR only. With CRLF line ends each row after the first starts
                // with the LF of the previous line break, which is removed further down. If the
                // clipboard holds no text, GetData returns null and ToString throws into the outer
                // catch.
                String[] strZeilen = Clipboard.GetData(DataFormats.Text).ToString().Split(new char[] { '\r' });

                // The progress bar is set up with 0 and the number of split pieces, then shown for
                // the length of the import and hidden again on success or error.
                Set_pbStatusImExport(0, strZeilen.Length);
                Visible_pbStatusImExport(true);

                // The last piece is never read. With CRLF-terminated rows, that piece is only the
                // trailing LF after the final line break.
                for (int i = 0; i < strZeilen.Length - 1; i++)
                {
                    // Removes the LF left at the start of the row by the CR-only split, so the
                    // first cell does not start with a line break.
                    strZeilen[i] = strZeilen[i].Replace("\n", "");
                    // Each row must have at least 80 cells (indices 0 to 79). A shorter row throws
                    // IndexOutOfRangeException, which ends the whole import in the outer catch;
                    // places already added from earlier rows stay in the list.
                    String[] strZelle = strZeilen[i].Split(new char[] { '\t' });

                    cOrte ort = new cOrte();
                    // TrimStart().TrimEnd() strips whitespace at both ends, so cells padded with
                    // spaces are stored without them.
                    ort.Name = strZelle[0].TrimStart().TrimEnd();
                    ort.Strasse = strZelle[1].TrimStart().TrimEnd();
                    ort.Hausnummer = strZelle[2].TrimStart().TrimEnd();
                    ort.Gemeinde = strZelle[3].TrimStart().TrimEnd();
                    ort.Landkreis = strZelle[4].TrimStart().TrimEnd();
                    ort.Vorwahl = strZelle[5].TrimStart().TrimEnd();
                    ort.Telefonnummer = strZelle[6].TrimStart().TrimEnd();
                    ort.Objekttyp = strZelle[7].TrimStart().TrimEnd();
                    try
                    {
                        // Dots are turned into commas so a value such as 48.137 parses under a
                        // culture whose decimal separator is a comma. An empty or unparseable cell
                        // gives 0 instead of aborting the row.
                        ort.LAT = Convert.ToDouble(strZelle[8].Replace(".", ","));
                    }
                    catch (Exception)
                    {
                        ort.LAT = 0;
                    }
                    try
                    {
                        ort.LON = Convert.ToDouble(strZelle[9].Replace(".", ","));
                    }
                    catch (Exception)
                    {
                        ort.LON = 0;
                    }

                    // Cells 10 to 29 fill Wache1 to Wache20 in order, as trimmed text.
                    ort.Wache1 = strZelle[10].TrimStart().TrimEnd();
                    ort.Wache2 = strZelle[11].TrimStart().TrimEnd();
                    ort.Wache3 = strZelle[12].TrimStart().TrimEnd();
                    ort.Wache4 = strZelle[13].TrimStart().TrimEnd();
                    ort.Wache5 = strZelle[14].TrimStart().TrimEnd();
                    ort.Wache6 = strZelle[15].TrimStart().TrimEnd();
                    ort.Wache7 = strZelle[16].TrimStart().TrimEnd();
                    ort.Wache8 = strZelle[17].TrimStart().TrimEnd();
                    ort.Wache9 = strZelle[18].TrimStart().TrimEnd();
                    ort.Wache10 = strZelle[19].TrimStart().TrimEnd();
                    ort.Wache11 = strZelle[20].TrimStart().TrimEnd();
                    ort.Wache12 = strZelle[21].TrimStart().TrimEnd();
                    ort.Wache13 = strZelle[22].TrimStart().TrimEnd();
                    ort.Wache14 = strZelle[23].TrimStart().TrimEnd();
                    ort.Wache15 = strZelle[24].TrimStart().TrimEnd();
                    ort.Wache16 = strZelle[25].TrimStart().TrimEnd();
                    ort.Wache17 = strZelle[26].TrimStart().TrimEnd();
                    ort.Wache18 = strZelle[27].TrimStart().TrimEnd();
                    ort.Wache19 = strZelle[28].TrimStart().TrimEnd();
                    ort.Wache20 = strZelle[29].TrimStart().TrimEnd();

                    // Cells 30 to 79 are flags, each converted by ToBool, in the fixed order of
                    // the assignments below.
                    ort.Polizei = ToBool(strZelle[30]);
                    ort.Rettungswache = ToBool(strZelle[31]);
                    ort.Feuerwache = ToBool(strZelle[32]);
                    ort.Autobahn = ToBool(strZelle[33]);
                    ort.Bundesstrasse = ToBool(strZelle[34]);
                    ort.Landstrasse = ToBool(strZelle[35]);
                    ort.Bahnstrecke = ToBool(strZelle[36]);
                    ort.Bahnhof = ToBool(strZelle[37]);
                    ort.SBahn = ToBool(strZelle[38]);
                    ort.UBahn = ToBool(strZelle[39]);
                    ort.Bahnuebergang = ToBool(strZelle[40]);
                    ort.Meer = ToBool(strZelle[41]);
                    ort.Fluss = ToBool(strZelle[42]);
                    ort.Kanal = ToBool(strZelle[43]);
                    ort.See = ToBool(strZelle[44]);
                    ort.Bach = ToBool(strZelle[45]);
                    ort.Krankenhaus = ToBool(strZelle[46]);
                    ort.Praxis = ToBool(strZelle[47]);
                    ort.Dialyse = ToBool(strZelle[48]);
                    ort.Heim = ToBool(strZelle[49]);
                    ort.Zuhause = ToBool(strZelle[50]);
                    ort.Schule = ToBool(strZelle[51]);
                    ort.Disko = ToBool(strZelle[52]);
                    ort.Gaststaette = ToBool(strZelle[53]);
                    ort.Raststaette = ToBool(strZelle[54]);
                    ort.Firma = ToBool(strZelle[55]);
                    ort.Grossindustrie = ToBool(strZelle[56]);
                    ort.Amt = ToBool(strZelle[57]);
                    ort.Kirche = ToBool(strZelle[58]);
                    ort.Berg = ToBool(strZelle[59]);
                    ort.Wald = ToBool(strZelle[60]);
                    ort.Park = ToBool(strZelle[61]);
                    ort.Ski = ToBool(strZelle[62]);
                    ort.Sportanlage = ToBool(strZelle[63]);
                    ort.BMA = ToBool(strZelle[64]);
                    ort.Hochhaus = ToBool(strZelle[65]);
                    ort.Tunnel = ToBool(strZelle[66]);
                    ort.Fest = ToBool(strZelle[67]);
                    ort.Hotel = ToBool(strZelle[68]);
                    ort.StrBahn = ToBool(strZelle[69]);
                    ort.StrKreuzung = ToBool(strZelle[70]);
                    ort.GrosseGeschaefte = ToBool(strZelle[71]);
                    ort.Flughafen = ToBool(strZelle[72]);
                    ort.Tankstelle = ToBool(strZelle[73]);
                    ort.Center = ToBool(strZelle[74]);
                    ort.Geschaefte = ToBool(strZelle[75]);
                    ort.AllgZielort = ToBool(strZelle[76]);
                    ort.NurZielort = ToBool(strZelle[77]);
                    ort.Luftrettung = ToBool(strZelle[78]);
                    ort.NotfallKHS = ToBool(strZelle[79]);

                    // Places are appended without any duplicate check, so importing the same text
                    // twice adds every row twice.
                    gcspiel.Orte.Add(ort);
                    Inkrement_pbStatusImExport(1);
                }
                Refresh_Orte();
                Visible_pbStatusImExport(false);
            }
            catch (Exception)
            {
                // If a thread is stored in th_ImportOrte it is aborted before the error message is
                // shown.
                if (th_ImportOrte != null) th_ImportOrte.Abort();
                MessageBox.Show("Beim Import der Orte ist ein Fehler aufgetreten", "Import-Fehler...");
                Visible_pbStatusImExport(false);
            }
        }

        /// <summary>
        /// Empties gcspiel.Orte after confirmation and redraws the places view.
        /// </summary>
        private void btOrteAllesLoeschen_Click(object sender, EventArgs e)
        {
            try
            {
                // Button2 makes No the default button, so pressing Enter on the dialog keeps the
                // entries.
                if (DialogResult.Yes == MessageBox.Show("Alle Einträge löschen?", "Einträge löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    gcspiel.Orte.Clear();
                    Refresh_Orte();
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion



        #region "Fahrzeug-Grunddaten"


        /// <summary>
        /// Rebuilds dataGridView1 from gcspiel.Fahrzeuge, one row per vehicle in list order. Any
        /// exception ends the refresh silently and leaves the rows filled so far.
        /// </summary>
        private void Refresh_Fahrzeuge()
        {
            try
            {
                int i = 0;
                // Setting RowCount to 0 removes all rows, so Rows.Add below creates row i for the
                // vehicle at list position i.
                dataGridView1.RowCount = 0;
                foreach (cFahrzeug _fz in gcspiel.Fahrzeuge)
                {
                    dataGridView1.Rows.Add();
                    // cID is the vehicle's position in gcspiel.Fahrzeuge. Delete and save convert
                    // tb_FzID to such a position, so these numbers shift whenever a vehicle is
                    // removed.
                    dataGridView1.Rows[i].Cells["cID"].Value = i.ToString();
                    dataGridView1.Rows[i].Cells["cName"].Value = _fz.Name;
                    // The type is shown upper-case. A null FZTyp throws here and stops the refresh
                    // at this row.
                    dataGridView1.Rows[i].Cells["cFztyp"].Value = _fz.FZTyp.ToUpper();
                    dataGridView1.Rows[i].Cells["cStandort"].Value = _fz.Standort_wache;
                    dataGridView1.Rows[i].Cells["cLeitstelle"].Value = _fz.Leitstelle;
                    dataGridView1.Rows[i].Cells["cLandkreis"].Value = _fz.Landkreis;
                    // Organisation is a byte, so the grid shows its number, such as 2, and not a
                    // name.
                    dataGridView1.Rows[i].Cells["cOrganisation"].Value = _fz.Organisation.ToString();
                    dataGridView1.Rows[i].Cells["cDME"].Value = _fz.DME;
                    dataGridView1.Rows[i].Cells["cFME"].Value = _fz.FME;
                    dataGridView1.Rows[i].Cells["cFaX"].Value = _fz.Fax;
                    dataGridView1.Rows[i].Cells["cTel"].Value = _fz.Telefon;
                    dataGridView1.Rows[i].Cells["cDat"].Value = _fz.Dat;
                    dataGridView1.Rows[i].Cells["cGong"].Value = _fz.Gong;
                    dataGridView1.Rows[i].Cells["cProbealarm"].Value = _fz.Probealarmgebiet;
                    dataGridView1.Rows[i].Cells["cIstwache"].Value = _fz.Ab_wache;
                    dataGridView1.Rows[i].Cells["cIstfz"].Value = _fz.Ist_fahrzeug;
                    dataGridView1.Rows[i].Cells["cIstfms"].Value = _fz.Hat_fms;
                    dataGridView1.Rows[i].Cells["cFME1"].Value = _fz.FME1;
                    dataGridView1.Rows[i].Cells["cFME2"].Value = _fz.FME2;
                    dataGridView1.Rows[i].Cells["cFME3"].Value = _fz.FME3;
                    dataGridView1.Rows[i].Cells["cFunkkanal"].Value = _fz.Funkkanal;
                    dataGridView1.Rows[i].Cells["cSchicht"].Value = _fz.Schicht;
                    dataGridView1.Rows[i].Cells["cTransportplatz"].Value = _fz.Transportplaetze.ToString();
                    dataGridView1.Rows[i].Cells["cGPS"].Value = _fz.GPS;

                    // Options are joined with a '^' after each entry, so ["A12","B34"] becomes
                    // "A12^B34^", the same form the import splits again.
                    String allOpts = "";
                    foreach (String s in _fz.Optionen)
                    {
                        allOpts = allOpts + s + "^";
                    }
                    dataGridView1.Rows[i].Cells["cOptionen"].Value = allOpts;
                    i++;
                }
            }
            catch (Exception)
            {
            }
        }




        /// <summary>
        /// Removes the vehicle whose list position is in tb_FzID, after confirmation. An empty
        /// tb_FzID does nothing. Non-numeric or out-of-range text throws and is swallowed.
        /// </summary>
        private void btnFahrzeugLoeschen_Click(object sender, EventArgs e)
        {
            try
            {
                if(tb_FzID.Text.Length>0)
                {
                    if (MessageBox.Show("Datensatz löschen ?", "Löschen", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Removing one entry shifts every later vehicle down by one position. The
                        // refresh right after renumbers cID to match.
                        gcspiel.Fahrzeuge.RemoveRange(Convert.ToInt32(tb_FzID.Text), 1);
                        Refresh_Fahrzeuge();
                        // The form is cleared so the removed vehicle's data is no longer shown.
                        btnFahrzeugFelder_Click(this, null);
                    }
                }
            }
            catch (System.Exception)
            {
            }         
        }



        /// <summary>
        /// Validates the vehicle form and then either overwrites the vehicle at position tb_FzID or
        /// appends a new one. Afterwards it clears the form and redraws the grid.
        /// </summary>
        private void btnFahrzeugSpeichern_Click(object sender, EventArgs e)
        {
            try
            {
                // Each of the three shifts adds its start text, end text and eight 0/1 digits for
                // Monday to Sunday and then Fe. For example, 06:00 and 14:00 with Monday to Friday
                // checked add 06:0014:0011111000.
                String sSchichtZeiten = mtb_FzSchicht1Start.Text + mtb_FzSchicht1Ende.Text + Convert.ToInt32(cb_S1Mo.Checked) + Convert.ToInt32(cb_S1Di.Checked) + Convert.ToInt32(cb_S1Mi.Checked) + Convert.ToInt32(cb_S1Do.Checked) + Convert.ToInt32(cb_S1Fr.Checked) + Convert.ToInt32(cb_S1Sa.Checked) + Convert.ToInt32(cb_S1So.Checked) + Convert.ToInt32(cb_S1Fe.Checked);
                sSchichtZeiten += mtb_FzSchicht2Start.Text + mtb_FzSchicht2Ende.Text + Convert.ToInt32(cb_S2Mo.Checked) + Convert.ToInt32(cb_S2Di.Checked) + Convert.ToInt32(cb_S2Mi.Checked) + Convert.ToInt32(cb_S2Do.Checked) + Convert.ToInt32(cb_S2Fr.Checked) + Convert.ToInt32(cb_S2Sa.Checked) + Convert.ToInt32(cb_S2So.Checked) + Convert.ToInt32(cb_S2Fe.Checked);
                sSchichtZeiten += mtb_FzSchicht3Start.Text + mtb_FzSchicht3Ende.Text + Convert.ToInt32(cb_S3Mo.Checked) + Convert.ToInt32(cb_S3Di.Checked) + Convert.ToInt32(cb_S3Mi.Checked) + Convert.ToInt32(cb_S3Do.Checked) + Convert.ToInt32(cb_S3Fr.Checked) + Convert.ToInt32(cb_S3Sa.Checked) + Convert.ToInt32(cb_S3So.Checked) + Convert.ToInt32(cb_S3Fe.Checked);
                    
                // Call sign, station, district, control centre and vehicle type must be non-empty.
                // Organisation needs SelectedIndex above 0, so the first list entry counts as not
                // chosen.
                if (tb_FzRufzeichen.Text.Length > 0 && cb_FzStandort.Text.Length > 0 && cb_FzLandkreis.Text.Length > 0 && cb_FzLeitstelle.Text.Length > 0 && cb_FzOrganisation.SelectedIndex > 0 && cb_FzFZTyp.Text.Length>0)
                {
                    // A non-empty tb_FzID means edit mode. Its text is converted on every
                    // assignment below, so non-numeric or out-of-range text throws on the first
                    // one and nothing is changed.
                    if(tb_FzID.Text.Length>0)
                    {
                        #region "Fahrzeug überschreiben"
                        // Only configuration fields are overwritten. Status, mission and position
                        // fields of the existing vehicle keep their current values.
                        gcspiel.Fahrzeuge[Convert.ToInt32(tb_FzID.Text)].Standort_wache = cb_FzStandort.Text;
                        gcspiel.Fahrzeuge[Convert.ToInt32(tb_FzID.Text)].Landkreis = cb_FzLandkreis.Text;
                        gcspiel.Fahrzeuge[Convert.ToInt32(tb_FzID.Text)].Leitstelle = cb_FzLeitstelle.Text;
                        gcspiel.Fahrzeuge[Convert.ToInt32(tb_FzID.Text)].Name = tb_FzRufzeichen.Text;
                        gcspiel.Fahrzeuge[Convert.ToInt32(tb_FzID.Text)].FZTyp = cb_FzFZTyp.Text.ToUpper();
                        gcspiel.Fahrzeuge[Convert.ToInt32(tb_FzID.Text)].Ist_fahrzeug = cb_FzIstFz.Checked;
                        gcspiel.Fahrzeuge[Convert.ToInt32(tb_FzID.Text)].Ab_wache = cb_FzAbWache.Checked;
                        gcspiel.Fahrzeuge[Convert.ToInt32(tb_FzID.Text)].FME1 = tb_FzFME1.Text;
                        gcspiel.Fahrzeuge[Convert.ToInt32(tb_FzID.Text)].FME2 = tb_FzFME2.Text;
                        gcspiel.Fahrzeuge[Convert.ToInt32(tb_FzID.Text)].FME3 = tb_FzFME3.Text;
                        gcspiel.Fahrzeuge[Convert.ToInt32(tb_FzID.Text)].FME = cb_FzFME.Checked;
                        gcspiel.Fahrzeuge[Convert.ToInt32(tb_FzID.Text)].DME = cb_FzDME.Checked;
                        // The gong number from nudGong is stored only when cbGong is checked.
                        // Otherwise Gong is 0.
                        if (cbGong.Checked)
                            gcspiel.Fahrzeuge[Convert.ToInt32(tb_FzID.Text)].Gong = (byte)nudGong.Value;
                        else
                            gcspiel.Fahrzeuge[Convert.ToInt32(tb_FzID.Text)].Gong = 0;
                        gcspiel.Fahrzeuge[Convert.ToInt32(tb_FzID.Text)].Dat = cb_FzDat.Checked;
                        gcspiel.Fahrzeuge[Convert.ToInt32(tb_FzID.Text)].Fax = cb_FzFax.Checked;
                        gcspiel.Fahrzeuge[Convert.ToInt32(tb_FzID.Text)].Telefon = cb_FzTel.Checked;
                        gcspiel.Fahrzeuge[Convert.ToInt32(tb_FzID.Text)].Hat_fms = cb_FzFMS.Checked;
                        gcspiel.Fahrzeuge[Convert.ToInt32(tb_FzID.Text)].GPS = cb_FzGPS.Checked;
                        gcspiel.Fahrzeuge[Convert.ToInt32(tb_FzID.Text)].Funkkanal = cb_FzFunkkanal.Text;
                        gcspiel.Fahrzeuge[Convert.ToInt32(tb_FzID.Text)].Probealarmgebiet = cb_FzProberuf.Text;
                        // The selected index itself is stored as the organisation number, so the
                        // order of cb_FzOrganisation's items defines the numbers.
                        gcspiel.Fahrzeuge[Convert.ToInt32(tb_FzID.Text)].Organisation = (byte)cb_FzOrganisation.SelectedIndex;
                        
                        gcspiel.Fahrzeuge[Convert.ToInt32(tb_FzID.Text)].Schicht = sSchichtZeiten;
                        gcspiel.Fahrzeuge[Convert.ToInt32(tb_FzID.Text)].Transportplaetze = (short)nud_FzTransportplaetze.Value;
                        
                        // FZOptionSpeichern receives a fresh list by ref. Whatever list it leaves
                        // there replaces the vehicle's Optionen.
                        List<String> strOpts = new List<string>();
                        FZOptionSpeichern(ref strOpts);

                        gcspiel.Fahrzeuge[Convert.ToInt32(tb_FzID.Text)].Optionen = strOpts;
                        #endregion
                    }
                    else
                    {
                        #region "neues Fahrzeug anlegen"
                        // A new vehicle gets the same idle state the reset button sets: status 2,
                        // no mission (-1), no target and no linked vehicle (-1), and an empty
                        // patient name and status sequence.
                        ILS_Sim_V4.cFahrzeug fzNew = new cFahrzeug();
                        fzNew.Einsatzid = -1;
                        fzNew.Einsatznummer = -1;
                        fzNew.Fz_status = 2;
                        fzNew.Lst_status = "2";
                        fzNew.Masterfahrzeug = false;
                        // The current position starts at the home station, the same text as
                        // Standort_wache.
                        fzNew.Standort_akt = cb_FzStandort.Text;
                        fzNew.Statusablauf = "";
                        fzNew.AufAbsicherung = false;
                        fzNew.Statuszeit = DateTime.Now;
                        fzNew.Standort_wache = cb_FzStandort.Text;
                        fzNew.Landkreis = cb_FzLandkreis.Text;
                        fzNew.Leitstelle = cb_FzLeitstelle.Text;
                        fzNew.Name = tb_FzRufzeichen.Text;
                        fzNew.FZTyp = cb_FzFZTyp.Text.ToUpper();
                        fzNew.Ist_fahrzeug = cb_FzIstFz.Checked;
                        fzNew.Ab_wache = cb_FzAbWache.Checked;                        
                        fzNew.GPS = cb_FzGPS.Checked;
                        fzNew.FME1 = tb_FzFME1.Text;
                        fzNew.FME2 = tb_FzFME2.Text;
                        fzNew.FME3 = tb_FzFME3.Text;
                        fzNew.FME = cb_FzFME.Checked;
                        fzNew.DME = cb_FzDME.Checked;
                        if (cbGong.Checked)
                            fzNew.Gong = (byte)nudGong.Value;
                        else
                            fzNew.Gong = 0;
                        fzNew.Dat = cb_FzDat.Checked;
                        fzNew.Fax = cb_FzFax.Checked;                        
                        fzNew.Telefon = cb_FzTel.Checked;
                        fzNew.Hat_fms = cb_FzFMS.Checked;
                        fzNew.Funkkanal = cb_FzFunkkanal.Text;
                        fzNew.Probealarmgebiet = cb_FzProberuf.Text;
                        fzNew.Organisation = (byte)cb_FzOrganisation.SelectedIndex;                        
                        fzNew.Schicht = sSchichtZeiten;
                        fzNew.Transportplaetze = (short)nud_FzTransportplaetze.Value;
                        fzNew.NA_FZIndex = -1;
                        fzNew.Patientenname = "";
                        fzNew.Zielort_Index = -1;

                        List<String> strOpts = new List<string>();
                        FZOptionSpeichern(ref strOpts);
                        fzNew.Optionen = strOpts;
                        // The new vehicle is appended at the end, so after the refresh its cID is
                        // the last row number.
                        gcspiel.Fahrzeuge.Add(fzNew);                                                
                        #endregion
                    }
                    // The form is cleared before the grid is rebuilt, in both edit and new mode.
                    btnFahrzeugFelder_Click(this, null);
                    Refresh_Fahrzeuge();
                }
                else
                {
                    // All six required controls are marked yellow, not only the empty ones.
                    // btnFahrzeugFelder_Click sets the back colour of text and combo boxes in
                    // groupBox4 back to Window.
                    tb_FzRufzeichen.BackColor = Color.Yellow;
                    cb_FzStandort.BackColor = Color.Yellow;
                    cb_FzLandkreis.BackColor = Color.Yellow;
                    cb_FzLeitstelle.BackColor = Color.Yellow;
                    cb_FzOrganisation.BackColor = Color.Yellow;
                    cb_FzFZTyp.BackColor = Color.Yellow;
                    MessageBox.Show("Es wurden nicht alle notwendigen Felder ausgefüllt", "Warnung", MessageBoxButtons.OK);

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// setzt alle Eingabe-Eigenschaften für das Fahrzeugformular zurück
        /// </summary>
        private void btnFahrzeugFelder_Click(object sender, EventArgs e)
        {
            // Clears the masked shift boxes by name, then resets the controls of groupBox4,
            // groupBox3 and the option list. Errors are swallowed.
            try
            {
                tb_FzFME1.Clear();
                tb_FzFME2.Clear();
                tb_FzFME3.Clear();
                mtb_FzSchicht1Ende.Clear();
                mtb_FzSchicht1Start.Clear();
                mtb_FzSchicht2Ende.Clear();
                mtb_FzSchicht2Start.Clear();
                mtb_FzSchicht3Ende.Clear();
                mtb_FzSchicht3Start.Clear();                
                CheckBox myCheckBox = new CheckBox();
                TextBox myTextBox = new TextBox();
                ComboBox myComboBox = new ComboBox();
                // Only direct children of groupBox4 are visited. Controls inside nested containers
                // are not reset by this loop.
                foreach (Control child in this.groupBox4.Controls)
                {
                    if (child is CheckBox)
                    {
                        myCheckBox = (CheckBox)child;
                        myCheckBox.CheckState = CheckState.Unchecked;
                    }
                    if (child is TextBox)
                    {
                        myTextBox = (TextBox)child;
                        myTextBox.Clear();
                        // Color.FromName("Window") restores the system window colour and so undoes
                        // the yellow marking from a failed save.
                        myTextBox.BackColor = Color.FromName("Window");
                    }
                    if (child is ComboBox)
                    {
                        myComboBox = (ComboBox)child;
                        myComboBox.Text = "";
                        myComboBox.BackColor = Color.FromName("Window");
                    }
                }
                // In groupBox3 only check boxes are reset, which includes the shift weekday boxes
                // that feed the schedule string.
                foreach (Control child in this.groupBox3.Controls)
                    if (child is CheckBox)
                        ((CheckBox)child).CheckState = CheckState.Unchecked;

                // Every entry of clBFahrzeugOption is unchecked, so the next save starts from no
                // options unless some are ticked again.
                for (int i = 0; i < clBFahrzeugOption.Items.Count; i++)
                {
                    clBFahrzeugOption.SetItemChecked(i, false);
                }
            }
            catch (System.Exception)
            { }
        }

        /// <summary>
        /// Puts every vehicle back into its idle state: free at its home station, with no mission,
        /// target, linked vehicle or patient. Configuration fields are not touched. A message box
        /// reports success or failure.
        /// </summary>
        private void btFahrzeugeruecksetzen_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (ILS_Sim_V4.cFahrzeug fz in gcspiel.Fahrzeuge)
                {
                    fz.Einsatzid = -1;
                    fz.Einsatznummer = -1;
                    fz.Fz_status = 2;// Frei Wache
                    fz.Lst_status = "2";
                    fz.Masterfahrzeug = false;
                    // The current position is set back to the vehicle's home station.
                    fz.Standort_akt = fz.Standort_wache;
                    fz.Statusablauf = "";
                    fz.Statuszeit = DateTime.Now;
                    fz.Zielort_Index = -1;
                    fz.NA_FZIndex = -1;
                    fz.Patientenname = "";
                }
                MessageBox.Show("Fahrzeuge rückgesetzt");
            }
            catch (Exception)
            {
                MessageBox.Show("Fehler beim rücksetzen");
            }
        }


        /// <summary>
        /// Parses tab-separated clipboard rows into cFahrzeug objects and appends them to
        /// gcspiel.Fahrzeuge, then redraws the grid. Rows are split the same way as in the places
        /// import.
        /// </summary>
        private void btFahrzeugeImport_Click(object sender, EventArgs e)
        {
            try
            {
                String[] strZeilen = Clipboard.GetData(DataFormats.Text).ToString().Split(new char[] { '\r' });

                // As in the places import, the piece after the final CR is never read.
                for (int i = 0; i < strZeilen.Length - 1; i++)
                {
                    strZeilen[i] = strZeilen[i].Replace("\n", "");
                    // Cells 0 to 14 are read without a guard, so a row with fewer than 15 cells
                    // aborts the import. Vehicles from earlier rows stay added.
                    String[] strZelle = strZeilen[i].Split(new char[] { '\t' });

                    cFahrzeug fz = new cFahrzeug();

                    // Status 2 and a not-on-standby state are set first. The remaining runtime
                    // fields are set after the columns have been read.
                    fz.Fz_status = 2;
                    fz.Lst_status = "2";
                    fz.AufAbsicherung = false;

                    // Cell 0 sets both the home station and the current position, so an imported
                    // vehicle starts at its station.
                    fz.Standort_wache = strZelle[0].TrimStart().TrimEnd();
                    fz.Standort_akt = strZelle[0].TrimStart().TrimEnd();
                    fz.Landkreis = strZelle[1].TrimStart().TrimEnd();
                    fz.Leitstelle = strZelle[2].TrimStart().TrimEnd();
                    fz.Name = strZelle[3].TrimStart().TrimEnd();
                    // The type is upper-cased as on a form save, so types match regardless of case
                    // in the source.
                    fz.FZTyp = strZelle[4].ToUpper().TrimStart().TrimEnd();
                    fz.Ist_fahrzeug = ToBool(strZelle[5]);
                    fz.Ab_wache = ToBool(strZelle[6]);
                    fz.FME1 = strZelle[7].TrimStart().TrimEnd();
                    fz.FME2 = strZelle[8].TrimStart().TrimEnd();
                    fz.FME3 = strZelle[9].TrimStart().TrimEnd();
                    fz.Hat_fms = ToBool(strZelle[10]);
                    fz.Funkkanal = strZelle[11].TrimStart().TrimEnd();
                    fz.Probealarmgebiet = strZelle[12].TrimStart().TrimEnd();
                    // A non-numeric organisation cell throws and aborts the whole import, unlike
                    // the guarded cells from 15 onward.
                    fz.Organisation = Convert.ToByte(strZelle[13]);

                    // A schedule cell of 5 characters or fewer is replaced by three empty shifts.
                    // Each is 18 characters: 5 for start, 5 for end and 8 zero digits.
                    if (strZelle[14].Length > 5)
                        fz.Schicht = strZelle[14];
                    else
                        fz.Schicht = "__:____:__00000000__:____:__00000000__:____:__00000000";
                    // Cells 15 to 17 are Tab, Xpos and Ypos. A missing or unparseable cell gives
                    // -1 instead of ending the row.
                    try
                    {
                        fz.Tab = Convert.ToInt16(strZelle[15]);
                    }
                    catch (Exception)
                    {
                        fz.Tab = -1;
                    }
                    try
                    {
                        fz.Xpos = Convert.ToInt16(strZelle[16]);
                    }
                    catch (Exception)
                    {
                        fz.Xpos = -1;
                    }
                    try
                    {
                        fz.Ypos = Convert.ToInt16(strZelle[17]);
                    }
                    catch (Exception)
                    {
                        fz.Ypos = -1;
                    }

                    try
                    {
                        // A missing or unparseable seat count gives 0 transport places.
                        fz.Transportplaetze = Convert.ToInt16(strZelle[18]);
                    }
                    catch (Exception)
                    {
                        fz.Transportplaetze = 0;
                    }
                    try
                    {
                        // Cells 19 to 25 are optional. A missing or failing cell gives false, or 0
                        // for Gong, so older, shorter rows still import.
                        fz.Dat = ToBool(strZelle[19]);
                    }
                    catch (Exception)
                    {
                        fz.Dat = false;
                    }
                    try
                    {
                        fz.DME = ToBool(strZelle[20]);
                    }
                    catch (Exception)
                    {
                        fz.DME = false;
                    }
                    try
                    {
                        fz.FME = ToBool(strZelle[21]);
                    }
                    catch (Exception)
                    {
                        fz.FME = false;
                    }
                    try
                    {
                        fz.Telefon = ToBool(strZelle[22]);
                    }
                    catch (Exception)
                    {
                        fz.Telefon = false;
                    }
                    try
                    {
                        fz.Fax = ToBool(strZelle[23]);
                    }
                    catch (Exception)
                    {
                        fz.Fax = false;
                    }
                    try
                    {
                        // Cell 24 goes through ToByte, while the form stores nudGong only when
                        // cbGong is checked.
                        fz.Gong = ToByte(strZelle[24]);
                    }
                    catch (Exception)
                    {
                        fz.Gong = 0;
                    }
                    try
                    {
                        fz.GPS = ToBool(strZelle[25]);
                    }
                    catch (Exception)
                    {
                        fz.GPS = false;
                    }
                    try
                    {
                        // Cell 26 is split on '^', and only pieces longer than 2 characters are
                        // kept. "A12^B34^" yields A12 and B34, dropping the empty piece after the
                        // final '^'; an option of one or two characters would be dropped as well.
                        List<String> strOpt = new List<string>();
                        String[] strAllOpt = strZelle[26].TrimStart().TrimEnd().ToString().Split(new char[] { '^' });
                        for (int k = 0; k < strAllOpt.Length; k++)
                        {
                            if (strAllOpt[k].Length > 2)
                                strOpt.Add(strAllOpt[k]);
                        }
                        fz.Optionen = strOpt;
                    }
                    catch (Exception)
                    {
                        // On failure Optionen is an empty list, so Refresh_Fahrzeuge and the
                        // export can still iterate it.
                        fz.Optionen = new List<string>();
                    }

                    // Runtime fields get the same idle values as a new vehicle from the form.
                    fz.NA_FZIndex = -1;
                    fz.Patientenname = "";
                    fz.Einsatzid = -1;
                    fz.Einsatznummer = -1;
                    fz.Statusablauf = "";
                    fz.Statuszeit = DateTime.Now;
                    fz.Masterfahrzeug = false;
                    fz.Zielort_Index = -1;
                    // Rows are appended without a duplicate check, so pasting the same table twice
                    // doubles the vehicles.
                    gcspiel.Fahrzeuge.Add(fz);
                }
                // The grid is redrawn only after the loop. On an error the catch shows a message,
                // and vehicles added so far appear only after the next refresh.
                Refresh_Fahrzeuge();
            }
            catch (Exception)
            {
                MessageBox.Show("Beim Import der Fahrzeuge ist ein Fehler aufgetreten", "Import-Fehler...");
            }
        }


        /// <summary>
        /// Empties gcspiel.Fahrzeuge after confirmation, with No as the default button, and redraws
        /// the grid.
        /// </summary>
        private void bt_AlleFahrzeugeloeschen_Click(object sender, EventArgs e)
        {
            try
            {
                if (DialogResult.Yes == MessageBox.Show("Alle Einträge löschen?", "Einträge löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    gcspiel.Fahrzeuge.Clear();
                    Refresh_Fahrzeuge();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Writes all vehicles to the clipboard as tab-separated rows, but only when mod_frei is
        /// true.
        /// </summary>
        private void btFahrzeugeExport_Click(object sender, EventArgs e)
        {
            // Without mod_frei nothing is built, and only the no-rights message is shown.
            if (this.mod_frei==true)
	        {
                try
                {
                    // The whole table is built in one string by repeated concatenation, one row
                    // per vehicle.
                    String fz = "";
                    foreach (cFahrzeug einFz in gcspiel.Fahrzeuge)
                    {
                        // Columns follow the import's cell indices 0 to 26 in order, so the
                        // clipboard text can be pasted back into btFahrzeugeImport_Click.
                        fz += einFz.Standort_wache;
                        fz += "\t";
                        fz += einFz.Landkreis;
                        fz += "\t";
                        fz += einFz.Leitstelle;
                        fz += "\t";
                        fz += einFz.Name;
                        fz += "\t";
                        fz += einFz.FZTyp;
                        fz += "\t";
                        fz += einFz.Ist_fahrzeug.ToString();
                        fz += "\t";
                        fz += einFz.Ab_wache.ToString();
                        fz += "\t";
                        fz += einFz.FME1;
                        fz += "\t";
                        fz += einFz.FME2;
                        fz += "\t";
                        fz += einFz.FME3;
                        fz += "\t";
                        fz += einFz.Hat_fms.ToString();
                        fz += "\t";
                        fz += einFz.Funkkanal;
                        fz += "\t";
                        fz += einFz.Probealarmgebiet;
                        fz += "\t";
                        // Organisation is written as its number, which Convert.ToByte in the
                        // import reads back.
                        fz += einFz.Organisation.ToString();
                        fz += "\t";
                        // The schedule is written as stored. A stored value of 5 characters or
                        // fewer becomes the empty three-shift default on re-import.
                        fz += einFz.Schicht;
                        fz += "\t";
                        fz += einFz.Tab.ToString();
                        fz += "\t";
                        fz += einFz.Xpos.ToString();
                        fz += "\t";
                        fz += einFz.Ypos.ToString();
                        fz += "\t";
                        fz += einFz.Transportplaetze.ToString();
                        fz += "\t";
                        fz += einFz.Dat.ToString();
                        fz += "\t";
                        fz += einFz.DME.ToString();
                        fz += "\t";
                        fz += einFz.FME.ToString();
                        fz += "\t";
                        fz += einFz.Telefon.ToString();
                        fz += "\t";
                        fz += einFz.Fax.ToString();
                        fz += "\t";
                        fz += einFz.Gong.ToString();
                        fz += "\t";
                        fz += einFz.GPS.ToString();
                        fz += "\t";
                        String options = "";
                        // Options keep the trailing '^' per entry, matching the grid format.
                        foreach (String s in einFz.Optionen)
                            options = options + s + "^";
                        fz += options;


                        // Rows end with CRLF. The import splits rows on CR and removes the LF, so
                        // this text splits into rows when read back directly.
                        fz += "\r\n";
                    }
                    // With no vehicles the text is empty, which Clipboard.SetText rejects, so the
                    // error message is shown instead of the success message.
                    Clipboard.SetText(fz);
                    MessageBox.Show("Die Datensätze stehen zum Export in der Zwischenablage bereit");
                }
                catch (Exception)
                {
                    MessageBox.Show("Beim Exportieren der Datensätze ist ein Fehler aufgetreten");
                }
            }
            else
            {
                // Shown when mod_frei is false. The clipboard is left unchanged.
                MessageBox.Show("Sie haben keine Rechte, den Mod zu exportieren");
            }
        }
        #endregion


    }
}
