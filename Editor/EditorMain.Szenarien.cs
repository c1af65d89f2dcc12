/*
 * Moves scenario records between the clipboard, an in-memory pool and the editor form. Export
 * writes each record of gcszenario_sammlung as one tab-separated row of 75 columns. Import parses
 * rows in the same column order into new records, appends them to gcszenario_pool, saves the whole
 * pool to a temporary file with binary serialization and then redraws the display. The display
 * step clears the input mask and fills it from the record at ct_szen_aktuell, decoding season,
 * time of day and weekday codes into checkboxes and list positions. The fields ct_szen_aktuell and
 * ct_szen_gesamt are shared between import, display and the back button, which steps the index
 * back and wraps it around.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.IO;
using ILS_Sim_V4;

namespace Editor
{
	public partial class EditorMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds tab-separated text from every record in gcszenario_sammlung, puts it on the
		/// clipboard and returns true. Any exception, including one from the clipboard call, shows
		/// a message and returns false. The rows come from gcszenario_sammlung, not from
		/// gcszenario_pool, which import fills and the display reads.
		/// </summary>
		private bool DB_SZENARIO_export()
		{
			string writeString = "";
			int ct = 0;

			try
			{
				// Each record becomes one row of 75 columns, and every column is followed by a
				// tab, so a row ends in a tab before its "\n". Column positions here must match
				// the tmp indices read in btSzenImport_Click, because inserting or moving a field
				// here shifts every later column on import.
				writeString = "";
				foreach (cSzenariotag_neu eintrag in gcszenario_sammlung.Szenario)
				{
					// Numbers and flags are written with ToString, so flags appear as "True" or
					// "False". Jahreszeit appears as its numeric mask, for example "3" for spring
					// plus summer, which the import reads back through its numeric fallback.
					writeString += eintrag.Einsatztyp.ToString();
					writeString += "\t";
					// The text goes in unescaped, so for a round trip it must not contain tabs or
					// line breaks, which would split it into extra columns or rows on import.
					writeString += eintrag.Text;
					writeString += "\t";
					writeString += eintrag.Mehrfachanruf.ToString();
					writeString += "\t";
					writeString += eintrag.Patientenzahl.ToString();
					writeString += "\t";
					writeString += eintrag.Notarzt_erf.ToString();
					writeString += "\t";
					writeString += eintrag.Polizei_erf.ToString();
					writeString += "\t";
					writeString += eintrag.Feuerwehr_erf.ToString();
					writeString += "\t";
					writeString += eintrag.Sanitaetsdiensteinsatz.ToString();
					writeString += "\t";
					writeString += eintrag.Unwettereinsatz.ToString();
					writeString += "\t";
					// Jahreszeit, Tageszeit and Wochentag are written as raw codes, which the
					// import and the display decode.
					writeString += eintrag.Jahreszeit.ToString();
					writeString += "\t";
					writeString += eintrag.Tageszeit.ToString();
					writeString += "\t";
					writeString += eintrag.Wochentag.ToString();
					writeString += "\t";
					writeString += eintrag.Notfall.ToString();
                    writeString += "\t";
                    writeString += eintrag.Sondereinsatz.ToString();
                    writeString += "\t";
                    writeString += eintrag.RTH_Erforderlich.ToString();
					writeString += "\t";
					writeString += eintrag.Polizei.ToString();
					writeString += "\t";
					writeString += eintrag.Feuerwache.ToString();
					writeString += "\t";
					writeString += eintrag.Rettungswache.ToString();
					writeString += "\t";
					writeString += eintrag.Berg.ToString();
					writeString += "\t";
					writeString += eintrag.Amt.ToString();
					writeString += "\t";
					writeString += eintrag.Fest.ToString();
					writeString += "\t";
					writeString += eintrag.Gaststaette.ToString();
					writeString += "\t";
					writeString += eintrag.Raststaette.ToString();
					writeString += "\t";
					writeString += eintrag.Kirche.ToString();
					writeString += "\t";
					writeString += eintrag.Park.ToString();
					writeString += "\t";
					writeString += eintrag.Ski.ToString();
					writeString += "\t";
					writeString += eintrag.Sportanlage.ToString();
					writeString += "\t";
					writeString += eintrag.Firma.ToString();
					writeString += "\t";
					writeString += eintrag.Grossindustrie.ToString();
					writeString += "\t";
					writeString += eintrag.BMA.ToString();
					writeString += "\t";
					writeString += eintrag.Bahnhof.ToString();
					writeString += "\t";
					writeString += eintrag.Bahnstrecke.ToString();
					writeString += "\t";
					writeString += eintrag.SBahn.ToString();
					writeString += "\t";
					writeString += eintrag.UBahn.ToString();
					writeString += "\t";
					writeString += eintrag.Tunnel.ToString();
					writeString += "\t";
					writeString += eintrag.Bahnuebergang.ToString();
					writeString += "\t";
					writeString += eintrag.Autobahn.ToString();
					writeString += "\t";
					writeString += eintrag.Bundesstrasse.ToString();
					writeString += "\t";
					writeString += eintrag.Landstrasse.ToString();
					writeString += "\t";
					writeString += eintrag.Meer.ToString();
					writeString += "\t";
					writeString += eintrag.Bach.ToString();
					writeString += "\t";
					writeString += eintrag.See.ToString();
					writeString += "\t";
					writeString += eintrag.Fluss.ToString();
					writeString += "\t";
					writeString += eintrag.Kanal.ToString();
					writeString += "\t";
					writeString += eintrag.Hochhaus.ToString();
					writeString += "\t";
					writeString += eintrag.Wald.ToString();
					writeString += "\t";
					writeString += eintrag.Schule.ToString();
					writeString += "\t";
					writeString += eintrag.Disko.ToString();
					writeString += "\t";
					writeString += eintrag.Zuhause.ToString();
					writeString += "\t";
					writeString += eintrag.Praxis.ToString();
					writeString += "\t";
					writeString += eintrag.Krankenhaus.ToString();
					writeString += "\t";
					writeString += eintrag.Heim.ToString();
					writeString += "\t";
					writeString += eintrag.Dialyse.ToString();
					writeString += "\t";
					writeString += eintrag.Strassenbahn.ToString();
					writeString += "\t";
					writeString += eintrag.GrosseGeschaefte.ToString();
					writeString += "\t";
					writeString += eintrag.Strassenkreuzung.ToString();
					writeString += "\t";
					writeString += eintrag.Hotel.ToString();
					writeString += "\t";
					writeString += eintrag.Flughafen.ToString();
					writeString += "\t";
					writeString += eintrag.Tankstelle.ToString();
					writeString += "\t";
					writeString += eintrag.Center.ToString();
					writeString += "\t";
					writeString += eintrag.Geschaefte.ToString();
					writeString += "\t";
					writeString += eintrag.ZielKHS.ToString();
					writeString += "\t";
					writeString += eintrag.ZielPraxis.ToString();
					writeString += "\t";
					writeString += eintrag.ZielAllg.ToString();
					writeString += "\t";
					writeString += eintrag.ZielHeim.ToString();
					writeString += "\t";
					writeString += eintrag.Lagemeldungrd.ToString();
					writeString += "\t";
					writeString += eintrag.Lagemeldungrdna.ToString();
					writeString += "\t";
					// DauerRD and DauerFW land in columns 67 and 69, between the free-text status
					// messages in 65, 66 and 68.
					writeString += eintrag.DauerRD.ToString();
					writeString += "\t";
					writeString += eintrag.Lagemeldungfw.ToString();
                    writeString += "\t";
                    writeString += eintrag.DauerFW.ToString();
                    writeString += "\t";
                    // Geschlecht and both Autotelefonist fields are already strings and are
                    // appended directly. The display later splits Autotelefonist_Orig at '#'
                    // characters into its parts.
                    writeString += eintrag.Geschlecht;
                    writeString += "\t";
                    writeString += eintrag.Autotelefonist_Orig;
                    writeString += "\t";
                    writeString += eintrag.Autotelefonist_Mod;
                    writeString += "\t";
                    // Desinfektion and Reinigung are the last two columns, 73 and 74, after
                    // Autotelefonist_Mod in column 72.
                    writeString += eintrag.Desinfektion.ToString();
                    writeString += "\t";
                    writeString += eintrag.Reinigung.ToString();
                    writeString += "\t";
					// Rows are terminated with "\n" only, with no carriage return.
					writeString += "\n";
					ct++;
				}


				// Clipboard.SetText throws on an empty string, so an empty collection falls into
				// the catch branch and returns false.
				Clipboard.SetText(writeString);
				MessageBox.Show("Die Datensätze stehen zum Export in der Zwischenablage bereit");
				return true;
			}
			catch (Exception)
			{
				MessageBox.Show("Beim Exportieren der Datensätze ist ein Fehler aufgetreten");
				return false;
			}
		}

        /// <summary>
        /// Reads clipboard text laid out in the export's column order, appends one new record per
        /// row to gcszenario_pool, saves the whole pool and redraws the current scenario.
        /// </summary>
        private void btSzenImport_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // GetData returns null when the clipboard holds no text, and ToString then throws
                // into the outer catch. Rows are split at '\r' and the loop stops before the last
                // piece, so each row must end in CR LF and any text after the final '\r' is
                // ignored. Text whose rows are joined by "\n" alone forms a single piece, which
                // this loop never reads.
                string[] lines = System.Windows.Forms.Clipboard.GetData(System.Windows.Forms.DataFormats.Text).ToString().Split('\r');
                
                int k;
                
                for (k = 0; k < lines.Length - 1; ++k)
                {
                    
                    // Removes the line-feed half of each CR LF, which Split leaves at the start of
                    // the following piece.
                    lines[k] = lines[k].Replace("\n", "");
                    
                    // A row with fewer than 75 columns throws at the first missing index. The
                    // outer catch then reports the error, records from earlier rows stay in the
                    // pool, and the save and refresh below are skipped.
                    string[] tmp = lines[k].Split('\t');

                    cSzenariotag_neu newtag = new cSzenariotag_neu();
                    
                    // Column 0 later becomes the selected index of cbSzenEinsatzart, so its value
                    // must fall within that list or the display fails to load the record.
                    newtag.Einsatztyp = ToByte(tmp[0]);
                    newtag.Text = tmp[1];
                    // The column is read like the other flags: "True"/"1" is a repeated call,
                    // "False", "0" or an empty column is not.
                    if (ToBool(tmp[2])) { newtag.Mehrfachanruf = true; } else { newtag.Mehrfachanruf = false; }
                    // Patientenzahl is later shown in nudSzenPatienten, whose range limits the
                    // values that can be displayed.
                    newtag.Patientenzahl = ToByte(tmp[3]);
                    // Columns 4 to 8 are the Notarzt, Polizei, Feuerwehr, Sanitaetsdienst and
                    // Unwetter flags, in the same order as the export writes them.
                    newtag.Notarzt_erf = ToBool(tmp[4]);
                    newtag.Polizei_erf = ToBool(tmp[5]);
                    newtag.Feuerwehr_erf = ToBool(tmp[6]);
                    newtag.Sanitaetsdiensteinsatz = ToBool(tmp[7]);
                    newtag.Unwettereinsatz = ToBool(tmp[8]);

                    //neu:   tmp[9] = Jahreszeit = Fshw
                    newtag.Jahreszeit = 0;
                    // Season is a bit set: F=1, S=2, H=4, W=8. Every letter found sets its bit, so
                    // "FS" gives 3. Any text without these letters is read as the numeric mask, so
                    // "12" sets the Herbst and Winter bits.
                    if (tmp[9].Contains("F")) newtag.Jahreszeit = (byte)(newtag.Jahreszeit | 1);
                    // Each Contains test is case-sensitive, so lowercase letters do not set any
                    // bits and the column falls through to the numeric reading.
                    if (tmp[9].Contains("S")) newtag.Jahreszeit = (byte)(newtag.Jahreszeit | 2);
                    if (tmp[9].Contains("H")) newtag.Jahreszeit = (byte)(newtag.Jahreszeit | 4);
                    if (tmp[9].Contains("W")) newtag.Jahreszeit = (byte)(newtag.Jahreszeit | 8);
                    // The ToByte fallback also covers the export's own output, where the season
                    // column is already the number of the mask.
                    if (newtag.Jahreszeit == 0) newtag.Jahreszeit = ToByte(tmp[9]);

                    //neu:  tmp[10] = Tageszeit  = TN
                    if (tmp[10] == "TN") newtag.Tageszeit = 0;
                    else if (tmp[10] == "T") newtag.Tageszeit = 1; 
                    else if (tmp[10] == "N") newtag.Tageszeit = 2; 
                    else newtag.Tageszeit = ToByte(tmp[10]);

                    // Column 10 above maps "TN" to 0 (day and night), "T" to 1 and "N" to 2, and
                    // passes any other text through ToByte. Column 11 is taken as the raw weekday
                    // code that Refresh_Szenarioanzeige maps to a list position.
                    newtag.Wochentag = ToByte(tmp[11]);
                    newtag.Notfall = ToBool(tmp[12]);
                    newtag.Sondereinsatz = ToBool(tmp[13]);
                    newtag.RTH_Erforderlich = ToBool(tmp[14]);
                    
                    // Columns 15 to 60 are place attributes, and each one has a checkbox in the
                    // gBOrtsattribute group.
                    newtag.Polizei = ToBool(tmp[15]);
                    newtag.Feuerwache = ToBool(tmp[16]);
                    newtag.Rettungswache = ToBool(tmp[17]);
                    newtag.Berg = ToBool(tmp[18]);
                    newtag.Amt = ToBool(tmp[19]);
                    newtag.Fest = ToBool(tmp[20]);
                    newtag.Gaststaette = ToBool(tmp[21]);
                    newtag.Raststaette = ToBool(tmp[22]);
                    newtag.Kirche = ToBool(tmp[23]);
                    newtag.Park = ToBool(tmp[24]);
                    newtag.Ski = ToBool(tmp[25]);
                    newtag.Sportanlage = ToBool(tmp[26]);
                    newtag.Firma = ToBool(tmp[27]);
                    newtag.Grossindustrie = ToBool(tmp[28]);
                    newtag.BMA = ToBool(tmp[29]);
                    newtag.Bahnhof = ToBool(tmp[30]);
                    newtag.Bahnstrecke = ToBool(tmp[31]);
                    newtag.SBahn = ToBool(tmp[32]);
                    newtag.UBahn = ToBool(tmp[33]);
                    newtag.Tunnel = ToBool(tmp[34]);
                    newtag.Bahnuebergang = ToBool(tmp[35]);
                    newtag.Autobahn = ToBool(tmp[36]);
                    newtag.Bundesstrasse = ToBool(tmp[37]);
                    newtag.Landstrasse = ToBool(tmp[38]);
                    newtag.Meer = ToBool(tmp[39]);
                    newtag.Bach = ToBool(tmp[40]);
                    newtag.See = ToBool(tmp[41]);
                    newtag.Fluss = ToBool(tmp[42]);
                    newtag.Kanal = ToBool(tmp[43]);
                    newtag.Hochhaus = ToBool(tmp[44]);
                    newtag.Wald = ToBool(tmp[45]);
                    newtag.Schule = ToBool(tmp[46]);
                    newtag.Disko = ToBool(tmp[47]);
                    newtag.Zuhause = ToBool(tmp[48]);
                    newtag.Praxis = ToBool(tmp[49]);
                    newtag.Krankenhaus = ToBool(tmp[50]);
                    newtag.Heim = ToBool(tmp[51]);
                    newtag.Dialyse = ToBool(tmp[52]);
                    newtag.Strassenbahn = ToBool(tmp[53]);
                    newtag.GrosseGeschaefte = ToBool(tmp[54]);
                    newtag.Strassenkreuzung = ToBool(tmp[55]);
                    newtag.Hotel = ToBool(tmp[56]);
                    newtag.Flughafen = ToBool(tmp[57]);
                    newtag.Tankstelle = ToBool(tmp[58]);
                    newtag.Center = ToBool(tmp[59]);
                    newtag.Geschaefte = ToBool(tmp[60]);
                    // Columns 61 to 64 are the four destination flags shown in the gBZielangabe
                    // group.
                    newtag.ZielKHS = ToBool(tmp[61]);
                    newtag.ZielPraxis = ToBool(tmp[62]);
                    newtag.ZielAllg = ToBool(tmp[63]);
                    newtag.ZielHeim = ToBool(tmp[64]);
                    // Columns 65, 66 and 68 are copied as free text, and columns 67 and 69 are
                    // converted with ToShort.
                    newtag.Lagemeldungrd = tmp[65];
                    newtag.Lagemeldungrdna = tmp[66];
                    newtag.DauerRD = ToShort(tmp[67]);
                    newtag.Lagemeldungfw = tmp[68];
                    newtag.DauerFW = ToShort(tmp[69]);
                    newtag.Geschlecht = tmp[70];
                    newtag.Autotelefonist_Orig = tmp[71];
                    // Column 72, where the export writes Autotelefonist_Mod, is skipped, and that
                    // field is set to an empty string below.
                    newtag.Desinfektion = ToBool(tmp[73]);
                    newtag.Reinigung = ToBool(tmp[74]);

                    //unnötig/Abgelöst
                    newtag.Autotelefonist_Mod = "";
                    // These two assignments override columns 7 and 72, so imported records never
                    // carry a Sanitaetsdiensteinsatz flag or a modified Autotelefonist text.
                    newtag.Sanitaetsdiensteinsatz = false;

                    // New records are appended after the existing ones, so importing the same text
                    // twice adds duplicate records.
                    gcszenario_pool.Szenario.Add(newtag);

                    // This is a running count, but Refresh_Szenarioanzeige recomputes
                    // ct_szen_gesamt from the pool's Count anyway.
                    ct_szen_gesamt += 1;
                }

               

                // The save has its own try, so a failed save gets its own message while the
                // imported records stay in memory and are still displayed.
                try
                {
                    // The folder under the user's documents folder must exist first, because
                    // FileStream does not create missing directories.
                    if (!System.IO.Directory.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\ILS-SimV4\\" + "\\szenarioeditor"))
                    {
                        System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\ILS-SimV4\\" + "\\szenarioeditor");
                    }
                    // FileMode.Create overwrites any earlier temp_szenario.sz4, so the file holds
                    // the whole pool as of this import, not just the new rows.
                    FileStream writer = new FileStream(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\ILS-SimV4\\" + "\\szenarioeditor\\temp_szenario.sz4", FileMode.Create, FileAccess.Write);
                    BinaryFormatter formatter = new BinaryFormatter();
                    // BinaryFormatter writes the entire gcszenario_pool object graph, and reading
                    // it back needs the same serializable types.
                    formatter.Serialize(writer, gcszenario_pool);
                    writer.Close();


                    System.Windows.Forms.MessageBox.Show("Import erfolgreich");
                }
                catch (System.Exception)
                {
                    System.Windows.Forms.MessageBox.Show("Fehler speichern", "Import-Fehler...");
                }

                // Redraws the scenario at ct_szen_aktuell. The index is not moved to the imported
                // records, but the counter label picks up the new total.
                Refresh_Szenarioanzeige();
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("Beim Import der Szenarien ist ein Fehler aufgetreten", "Import-Fehler...");
            }
        }

        /// <summary>
        /// Resets the inputs in four group boxes so that a scenario can be loaded into an empty
        /// mask. Any exception is swallowed silently, which leaves the controls after the failing
        /// one with their old values.
        /// </summary>
        private void Clear_Szenariomask()
        {
            try
            {
                // These instances only serve as typed variables, and each branch below reassigns
                // them to the control it found.
                System.Windows.Forms.CheckBox cbox = new System.Windows.Forms.CheckBox();
                System.Windows.Forms.TextBox tbox = new System.Windows.Forms.TextBox();
                System.Windows.Forms.ComboBox cobox = new System.Windows.Forms.ComboBox();
                System.Windows.Forms.NumericUpDown nud = new System.Windows.Forms.NumericUpDown();

                // In the basic-data group, checkboxes are unchecked with a transparent background,
                // text boxes are emptied, combo boxes go to their first entry and numeric fields
                // go to 0, each with the window background color.
                foreach (System.Windows.Forms.Control ctrl in this.gBEinsatzgrunddaten.Controls)
                {
                    if (ctrl is System.Windows.Forms.CheckBox)
                    {
                        cbox = (System.Windows.Forms.CheckBox)ctrl;
                        cbox.CheckState = System.Windows.Forms.CheckState.Unchecked;
                        cbox.BackColor = System.Drawing.Color.FromName("Transparent");
                    }
                    if (ctrl is System.Windows.Forms.TextBox)
                    {
                        tbox = (System.Windows.Forms.TextBox)ctrl;
                        tbox.Clear();
                        tbox.BackColor = System.Drawing.Color.FromName("Window");
                    }
                    if (ctrl is System.Windows.Forms.ComboBox)
                    {
                        cobox = (System.Windows.Forms.ComboBox)ctrl;
                        cobox.Text = "";
                        // An empty combo box in this group makes this line throw, which ends the
                        // whole reset through the catch.
                        cobox.SelectedIndex = 0;
                        cobox.BackColor = System.Drawing.Color.FromName("Window");
                    }
                    if (ctrl is System.Windows.Forms.NumericUpDown)
                    {
                        nud = (System.Windows.Forms.NumericUpDown)ctrl;
                        // Setting 0 throws if a numeric field's Minimum is above zero, with the
                        // same effect as an empty combo box.
                        nud.Value = 0;
                        nud.BackColor = System.Drawing.Color.FromName("Window");
                    }
                }

                // Going through index 1 makes the final assignment of 0 an actual change, so
                // SelectedIndexChanged is raised for it even if index 0 was already selected. Both
                // lists need at least two entries for this to work.
                cbSzenWochentag.SelectedIndex = 1;
                cbSzenEinsatzart.SelectedIndex = 1;

                cbSzenWochentag.SelectedIndex = 0;
                cbSzenEinsatzart.SelectedIndex = 0;

                // The place-attribute group is searched only for checkboxes, so other control
                // types in it keep their state.
                foreach (System.Windows.Forms.Control ctrl in this.gBOrtsattribute.Controls)
                {
                    if (ctrl is System.Windows.Forms.CheckBox)
                    {
                        cbox = (System.Windows.Forms.CheckBox)ctrl;
                        cbox.CheckState = System.Windows.Forms.CheckState.Unchecked;
                        cbox.BackColor = System.Drawing.Color.FromName("Transparent");
                    }
                }

                // The destination group gets the same checkbox-only reset.
                foreach (System.Windows.Forms.Control ctrl in this.gBZielangabe.Controls)
                {
                    if (ctrl is System.Windows.Forms.CheckBox)
                    {
                        cbox = (System.Windows.Forms.CheckBox)ctrl;
                        cbox.CheckState = System.Windows.Forms.CheckState.Unchecked;
                        cbox.BackColor = System.Drawing.Color.FromName("Transparent");
                    }
                }

                foreach (System.Windows.Forms.Control ctrl in this.gBEinsatzmeldungen.Controls)
                {
                    if (ctrl is System.Windows.Forms.CheckBox)
                    {
                        cbox = (System.Windows.Forms.CheckBox)ctrl;
                        cbox.CheckState = System.Windows.Forms.CheckState.Unchecked;
                        cbox.BackColor = System.Drawing.Color.FromName("Transparent");
                    }
                    if (ctrl is System.Windows.Forms.TextBox)
                    {
                        tbox = (System.Windows.Forms.TextBox)ctrl;
                        tbox.Clear();
                        tbox.BackColor = System.Drawing.Color.FromName("Window");
                    }
                    // Unlike in the basic-data group, combo boxes here keep their selected index,
                    // and only their text is cleared.
                    if (ctrl is System.Windows.Forms.ComboBox)
                    {
                        cobox = (System.Windows.Forms.ComboBox)ctrl;
                        cobox.Text = "";
                        cobox.BackColor = System.Drawing.Color.FromName("Window");
                    }
                    if (ctrl is System.Windows.Forms.NumericUpDown)
                    {
                        nud = (System.Windows.Forms.NumericUpDown)ctrl;
                        nud.Value = 0;
                        nud.BackColor = System.Drawing.Color.FromName("Window");
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Shows the scenario at ct_szen_aktuell in the form and then refreshes the pool and total
        /// views. For example, with 10 records and ct_szen_aktuell at 2, the label reads "Szenario
        /// 3 von 10".
        /// </summary>
        private void Refresh_Szenarioanzeige()
        {
            // The total is always recomputed from the pool, so any earlier counting is corrected
            // here.
            ct_szen_gesamt = gcszenario_pool.Szenario.Count;

            lblSzenarioIndex.Text = "Szenario " + (ct_szen_aktuell+1) + " von " + ct_szen_gesamt;

            try
            {
                

                // If the index points past the end, the mask is left untouched, but the pool and
                // total views are still refreshed.
                if (ct_szen_aktuell < gcszenario_pool.Szenario.Count)
                {
                    // Clearing first is required because the season and time-of-day checkboxes
                    // below are only ever set to true, so without it the flags of the previously
                    // shown scenario would stay checked.
                    this.Clear_Szenariomask();
                    // The text is trimmed at both ends for display, but the stored record is not
                    // changed.
                    tBSzenSzenariotext.Text = gcszenario_pool.Szenario[ct_szen_aktuell].Text.TrimStart().TrimEnd();

                    cbSzenFeuerwehr.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Feuerwehr_erf;
                    cbSzenNotarzt.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Notarzt_erf;
                    cbSzenPolizei.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Polizei_erf;
                    cbSzenRTHerf.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].RTH_Erforderlich;
                    cbSzenDesinfektion.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Desinfektion;
                    cbSzenReinigung.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Reinigung;
                    cbSzenNotfalleinsatz.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Notfall;
                    cbSzenMehrfachanruf.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Mehrfachanruf;
                    cbSzenSandienst.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Sanitaetsdiensteinsatz;
                    cbSzenSondereinsatz.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Sondereinsatz;
                    cbSzenUnwetter.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Unwettereinsatz;

                    
                    // Jahreszeit is a bit set in which 8 is winter, 4 autumn, 2 summer and 1
                    // spring. For example, 5 checks spring and autumn, and 15 checks all four.
                    if ((gcszenario_pool.Szenario[ct_szen_aktuell].Jahreszeit&8)!=0) 
                    {this.cbSzenWinter.Checked = true;}
                    if ((gcszenario_pool.Szenario[ct_szen_aktuell].Jahreszeit & 4) != 0)
                    { this.cbSzenHerbst.Checked = true; }
                    if ((gcszenario_pool.Szenario[ct_szen_aktuell].Jahreszeit & 2) != 0)
                    { this.cbSzenSommer.Checked = true; }
                    if ((gcszenario_pool.Szenario[ct_szen_aktuell].Jahreszeit & 1) != 0)
                    { this.cbSzenFrühjahr.Checked = true; }

                    // Tageszeit 0 checks both day and night, 1 checks only day and 2 checks only
                    // night. Any other value leaves both unchecked.
                    if (gcszenario_pool.Szenario[ct_szen_aktuell].Tageszeit == 0 ||
                        gcszenario_pool.Szenario[ct_szen_aktuell].Tageszeit == 1) 
                    {this.cbSzenTag.Checked = true;}
                   
                    if (gcszenario_pool.Szenario[ct_szen_aktuell].Tageszeit == 0 ||
                         gcszenario_pool.Szenario[ct_szen_aktuell].Tageszeit == 2) 
                    { this.cbSzenNacht.Checked = true;}


                    cbSzenGeschlecht.Text = gcszenario_pool.Szenario[ct_szen_aktuell].Geschlecht;
                    // A Patientenzahl above the control's Maximum throws here, and the outer catch
                    // then shows the load error, leaving the rest of the mask unfilled and the
                    // pool views not refreshed.
                    nudSzenPatienten.Value = Convert.ToDecimal(gcszenario_pool.Szenario[ct_szen_aktuell].Patientenzahl);

                    // Einsatztyp is used directly as the list index, so a value outside the list
                    // throws into the same outer catch.
                    cbSzenEinsatzart.SelectedIndex = gcszenario_pool.Szenario[ct_szen_aktuell].Einsatztyp;

                    // Weekday codes map to fixed list positions: 248 gives index 1, 252 gives 2, 6
                    // gives 3, 4 gives 4, 2 gives 5, 3 gives 6 and 1 gives 7. The code 255 and any
                    // unlisted code fall back to index 0. For example, a stored 3 selects the
                    // seventh entry.
                    if (gcszenario_pool.Szenario[ct_szen_aktuell].Wochentag == 255)
                    { this.cbSzenWochentag.SelectedIndex = 0; }
                    else if (gcszenario_pool.Szenario[ct_szen_aktuell].Wochentag == 1)
                    { this.cbSzenWochentag.SelectedIndex = 7; }
                    else if (gcszenario_pool.Szenario[ct_szen_aktuell].Wochentag == 2)
                    { this.cbSzenWochentag.SelectedIndex = 5; }
                    else if (gcszenario_pool.Szenario[ct_szen_aktuell].Wochentag == 3)
                    { this.cbSzenWochentag.SelectedIndex = 6; }
                    else if (gcszenario_pool.Szenario[ct_szen_aktuell].Wochentag == 4)
                    { this.cbSzenWochentag.SelectedIndex = 4; }
                    else if (gcszenario_pool.Szenario[ct_szen_aktuell].Wochentag == 6)
                    { this.cbSzenWochentag.SelectedIndex = 3; }
                    else if (gcszenario_pool.Szenario[ct_szen_aktuell].Wochentag == 252)
                    { this.cbSzenWochentag.SelectedIndex = 2; }
                    else if (gcszenario_pool.Szenario[ct_szen_aktuell].Wochentag == 248)
                    { this.cbSzenWochentag.SelectedIndex = 1; }
                    else
                    { this.cbSzenWochentag.SelectedIndex = 0; }


                    // Each place attribute of the record is copied one-to-one to its checkbox in
                    // the gBOrtsattribute group.
                    cbSzenOrtPolizei.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Polizei;
                    cbSzenOrtRettungswache.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Rettungswache;
                    cbSzenOrtFeuerwehr.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Feuerwache;
                    cbSzenOrtAutobahn.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Autobahn;
                    cbSzenOrtBundesstrasse.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Bundesstrasse;
                    cbSzenOrtLandstrasse.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Landstrasse;
                    cbSzenOrtBahnhof.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Bahnhof;
                    cbSzenOrtBahnstrecke.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Bahnstrecke;
                    cbSzenOrtBahnuebergang.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Bahnuebergang;
                    cbSzenOrtSBahn.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].SBahn;
                    cbSzenOrtUBahn.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].UBahn;
                    cbSzenOrtMeer.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Meer;
                    cbSzenOrtFluss.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Fluss;
                    cbSzenOrtKanal.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Kanal;
                    cbSzenOrtSee.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].See;
                    cbSzenOrtBach.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Bach;
                    cbSzenOrtKrankenhaus.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Krankenhaus;
                    cbSzenOrtPraxis.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Praxis;
                    cbSzenOrtDialyse.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Dialyse;
                    cbSzenOrtHeim.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Heim;
                    cbSzenOrtZuhause.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Zuhause;
                    cbSzenOrtSchule.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Schule;
                    cbSzenOrtDisko.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Disko;
                    cbSzenOrtRaststaette.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Raststaette;
                    cbSzenOrtGaststaette.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Gaststaette;
                    cbSzenOrtFirma.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Firma;
                    cbSzenOrtGrossindustrie.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Grossindustrie;
                    cbSzenOrtAmt.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Amt;
                    cbSzenOrtKirche.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Kirche;
                    cbSzenOrtBerg.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Berg;
                    cbSzenOrtWald.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Wald;
                    cbSzenOrtPark.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Park;
                    cbSzenOrtSki.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Ski;
                    cbSzenOrtSportanlage.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Sportanlage;
                    cbSzenOrtBMA.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].BMA;
                    cbSzenOrtHochhaus.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Hochhaus;
                    cbSzenOrtTunnel.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Tunnel;
                    cbSzenOrtFest.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Fest;
                    cbSzenOrtGrossesGeschaeft.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].GrosseGeschaefte;
                    cbSzenOrtStrassenbahn.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Strassenbahn;
                    cbSzenOrtStrassenkreuzung.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Strassenkreuzung;
                    cbSzenOrtHotel.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Hotel;
                    cbSzenOrtFlughafen.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Flughafen;
                    cbSzenOrtTankstelle.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Tankstelle;
                    cbSzenOrtCenter.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Center;
                    cbSzenOrtGeschaeft.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].Geschaefte;

                    // The four destination flags fill the checkboxes of the gBZielangabe group.
                    cbSzenZielKrankenhaus.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].ZielKHS;
                    cbSzenZielHeim.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].ZielHeim;
                    cbSzenZielPraxis.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].ZielPraxis;
                    cbSzenZielAllgemein.Checked = gcszenario_pool.Szenario[ct_szen_aktuell].ZielAllg;

                    // The status messages for fire and rescue service go into text boxes, while
                    // the DauerRD and DauerFW durations are not shown in this mask.
                    tbSzenLageFW.Text = gcszenario_pool.Szenario[ct_szen_aktuell].Lagemeldungfw;
                    tbSzenLageRD.Text = gcszenario_pool.Szenario[ct_szen_aktuell].Lagemeldungrd;
                    tbSzenLageRDNA.Text = gcszenario_pool.Szenario[ct_szen_aktuell].Lagemeldungrdna;

                    try
                    {
                    // The parts of Autotelefonist_Orig fill the cbSzenAuto combo boxes in order:
                    // part 0 Stichwort, 1 Brand, 2 THL, 3 RD, 4 Info and 5 Sonstige. Part 6 equal
                    // to "1" checks cbSzenAutoSore, and parts 7 to 9 fill the module, remark and
                    // time text boxes.
                    string[] tmp = gcszenario_pool.Szenario[ct_szen_aktuell].Autotelefonist_Orig.Split('#');
                    // With five to nine parts, reading stops at the first missing index in the
                    // empty catch below, so fields before it show the new values and the rest keep
                    // their cleared state. A null string also ends in that catch.
                    if (tmp.Length >= 5)
                    {

                    cbSzenAutoStichwort.Text = tmp[0];
                    cbSzenAutoBrand.Text = tmp[1];
                    cbSzenAutoTHL.Text = tmp[2];
                    cbSzenAutoRD.Text = tmp[3];
                    cbSzenAutoInfo.Text = tmp[4];
                    cbSzenAutoSonstige.Text = tmp[5];
                    if (tmp[6] == "1")
                        cbSzenAutoSore.Checked = true;
                    else
                        cbSzenAutoSore.Checked = false;
                    tbSzenAutoModul.Text = tmp[7];
                    tbSzenAutoBemerkung.Text = tmp[8];
                    tbSzenAutoZeit.Text = tmp[9];
                    }
                    }
                    catch (System.Exception)
                    {
                    }
                }

                // Both views refresh only when nothing above threw, because any exception jumps
                // straight to the load-error message.
                Refresh_SzenarioPool();
                Refresh_SzenarioGesamt();
            }
            catch (System.Exception)
            {
                MessageBox.Show("Fehler beim laden des Szenarios", "Lade-Fehler...");
            }
        }

        /// <summary>
        /// Steps back one scenario and wraps from the first to the last, using ct_szen_gesamt as it
        /// was set by the last refresh. For example, at index 0 with 10 records the index becomes 9
        /// and the label reads "Szenario 10 von 10".
        /// </summary>
        private void btSzenRueckwaerts_Click(System.Object sender, System.EventArgs e)
        {
            ct_szen_aktuell -= 1;
            if (ct_szen_aktuell < 0)
            {
                ct_szen_aktuell = ct_szen_gesamt - 1;
            }
            Refresh_Szenarioanzeige();
        }
    }
}
