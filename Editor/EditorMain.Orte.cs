/*
 * Keeps the place list gcspiel.Orte in step with the place input fields on the editor form.
 * Ort_speichern checks the form and writes it either into the entry whose list position is in
 * tb_OrtID or into a new entry appended at the end. btnOrteLoeschen_Click removes the entry at
 * that position, and btnOrteFelder_Click clears the inputs after either action. Coordinates typed
 * with a dot are rewritten with a decimal comma and stored as doubles, with 0 meaning no value.
 * btnOrteAutoWachfolge_Click uses those coordinates to fill each place's twenty Wache slots with
 * "Name, Strasse" labels of stations, tier by tier.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ILS_Sim_V4;

namespace Editor
{
    public partial class EditorMain : Form
    {
        #region Orte
        /// <summary>
        /// Saves the form into gcspiel.Orte. With strasseloeschen true, only the street and ID
        /// boxes are cleared afterwards, so the other fields stay filled and the next save appends
        /// a new entry that reuses them.
        /// </summary>
        private void Ort_speichern(Boolean strasseloeschen)
        {
            try
            {
                CheckBox ck = new CheckBox();
                // Set to 1 as soon as any CheckBox directly inside groupBox1 is checked, so at
                // least one feature flag is required before anything is saved.
                Int32 checker = 0;
                foreach (Control ctrl in groupBox1.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        if (((CheckBox)ctrl).Checked)
                        {
                            checker = 1;
                        }
                    }
                }
                // Name, street, Landkreis and one feature flag are required; house number,
                // Gemeinde, phone, type, Wache slots and coordinates may stay empty.
                if (tb_OrtName.Text.Length > 0 && tb_OrtStrasse.Text.Length > 0 && cb_OrtLandkreis.Text.Length > 0 && checker == 1)
                {
                    // tb_OrtID holds a position in gcspiel.Orte, not a stored key. Non-numeric
                    // text or a position outside the list throws, and the outer catch ends the
                    // save without a message.
                    if (tb_OrtID.Text.Length > 0)//Eintrag vorhanden
                    {
                        // The existing entry is changed in place, one field per line, with the ID
                        // text converted again on each line; if a later line throws, the fields
                        // already written stay changed.
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Name = tb_OrtName.Text;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Strasse = tb_OrtStrasse.Text;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Hausnummer = tb_OrtHausnummer.Text;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Gemeinde = tb_OrtGemeinde.Text;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Landkreis = cb_OrtLandkreis.Text;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Vorwahl = tb_OrtVorwahl.Text;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Telefonnummer = tb_OrtTelefon.Text;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Objekttyp = cb_OrtOrtstyp.Text;
                        // The twenty Wache fields take the combo box text as it stands;
                        // btnOrteAutoWachfolge_Click writes labels of the form "Name, Strasse"
                        // into the same fields.
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Wache1 = cb_OrtWache1.Text;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Wache2 = cb_OrtWache2.Text;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Wache3 = cb_OrtWache3.Text;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Wache4 = cb_OrtWache4.Text;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Wache5 = cb_OrtWache5.Text;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Wache6 = cb_OrtWache6.Text;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Wache7 = cb_OrtWache7.Text;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Wache8 = cb_OrtWache8.Text;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Wache9 = cb_OrtWache9.Text;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Wache10 = cb_OrtWache10.Text;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Wache11 = cb_OrtWache11.Text;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Wache12 = cb_OrtWache12.Text;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Wache13 = cb_OrtWache13.Text;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Wache14 = cb_OrtWache14.Text;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Wache15 = cb_OrtWache15.Text;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Wache16 = cb_OrtWache16.Text;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Wache17 = cb_OrtWache17.Text;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Wache18 = cb_OrtWache18.Text;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Wache19 = cb_OrtWache19.Text;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Wache20 = cb_OrtWache20.Text;
                        // Each feature check box maps to one bool on the entry; note that
                        // Feuerwache comes from cb_OrtFeuerwehr and NotfallKHS from
                        // cb_Ort_IstNotfallKHS.
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Polizei = cb_OrtPolizei.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Rettungswache = cb_OrtRettungswache.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Feuerwache = cb_OrtFeuerwehr.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Autobahn = cb_OrtAutobahn.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Bundesstrasse = cb_OrtBundesstrasse.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Landstrasse = cb_OrtLandstrasse.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Bahnstrecke = cb_OrtBahnstrecke.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Bahnhof = cb_OrtBahnhof.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].SBahn = cb_OrtSbahn.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].UBahn = cb_OrtUbahn.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Bahnuebergang = cb_OrtBahnuebergang.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Meer = cb_OrtMeer.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Bach = cb_OrtBach.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Kanal = cb_OrtKanal.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Fluss = cb_OrtFluss.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].See = cb_OrtSee.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Krankenhaus = cb_OrtKrankenhaus.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Praxis = cb_OrtPraxis.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Heim = cb_OrtHeim.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Zuhause = cb_OrtZuhause.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Schule = cb_OrtSchule.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Dialyse = cb_OrtDialyse.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Disko = cb_OrtDisko.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Gaststaette = cb_OrtGaststaette.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Raststaette = cb_OrtRaststaette.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Firma = cb_OrtFirma.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Amt = cb_OrtAmt.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Kirche = cb_OrtKirche.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Berg = cb_OrtBerg.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Wald = cb_OrtWald.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Park = cb_OrtPark.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Ski = cb_OrtSki.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Sportanlage = cb_OrtSportanlage.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].BMA = cb_OrtBma.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Hochhaus = cb_OrtHochhaus.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Tunnel = cb_OrtTunnel.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Fest = cb_OrtFest.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].AllgZielort = cb_OrtAllgzielort.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].NurZielort = cb_OrtNurzielort.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Grossindustrie = cb_OrtGrossindustrie.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].GrosseGeschaefte = cb_OrtGrosseGeschaefte.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Hotel = cb_OrtHotel.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].StrKreuzung = cb_OrtStrassenkreuzung.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].StrBahn = cb_OrtStrassenbahn.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Flughafen = cb_OrtFlughafen.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Tankstelle = cb_OrtTankstelle.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Center = cb_OrtCenter.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].Geschaefte = cb_OrtGeschaefte.Checked;
                        gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].NotfallKHS = cb_Ort_IstNotfallKHS.Checked;
                        try
                        {
                            gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].LAT = Convert.ToDouble(tb_OrtLat.Text);
                        }
                        catch (Exception)
                        {
                            gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].LAT = 0;
                        }
                        try
                        {
                            gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].LON = Convert.ToDouble(tb_OrtLon.Text);
                        }
                        catch (Exception)
                        {
                            gcspiel.Orte[Convert.ToInt32(tb_OrtID.Text)].LON = 0;
                        }
                    }
                    else
                    {
                        // No ID means a new entry; once added it sits at the end of the list, so
                        // its position equals the list count before the Add.
                        cOrte neuerOrt = new cOrte();
                        neuerOrt.Name = tb_OrtName.Text;
                        neuerOrt.Strasse = tb_OrtStrasse.Text;
                        neuerOrt.Hausnummer = tb_OrtHausnummer.Text;
                        neuerOrt.Gemeinde = tb_OrtGemeinde.Text;
                        neuerOrt.Landkreis = cb_OrtLandkreis.Text;
                        neuerOrt.Vorwahl = tb_OrtVorwahl.Text;
                        neuerOrt.Telefonnummer = tb_OrtTelefon.Text;
                        neuerOrt.Objekttyp = cb_OrtOrtstyp.Text;
                        neuerOrt.Wache1 = cb_OrtWache1.Text;
                        neuerOrt.Wache2 = cb_OrtWache2.Text;
                        neuerOrt.Wache3 = cb_OrtWache3.Text;
                        neuerOrt.Wache4 = cb_OrtWache4.Text;
                        neuerOrt.Wache5 = cb_OrtWache5.Text;
                        neuerOrt.Wache6 = cb_OrtWache6.Text;
                        neuerOrt.Wache7 = cb_OrtWache7.Text;
                        neuerOrt.Wache8 = cb_OrtWache8.Text;
                        neuerOrt.Wache9 = cb_OrtWache9.Text;
                        neuerOrt.Wache10 = cb_OrtWache10.Text;
                        neuerOrt.Wache11 = cb_OrtWache11.Text;
                        neuerOrt.Wache12 = cb_OrtWache12.Text;
                        neuerOrt.Wache13 = cb_OrtWache13.Text;
                        neuerOrt.Wache14 = cb_OrtWache14.Text;
                        neuerOrt.Wache15 = cb_OrtWache15.Text;
                        neuerOrt.Wache16 = cb_OrtWache16.Text;
                        neuerOrt.Wache17 = cb_OrtWache17.Text;
                        neuerOrt.Wache18 = cb_OrtWache18.Text;
                        neuerOrt.Wache19 = cb_OrtWache19.Text;
                        neuerOrt.Wache20 = cb_OrtWache20.Text;
                        neuerOrt.Polizei = cb_OrtPolizei.Checked;
                        neuerOrt.Rettungswache = cb_OrtRettungswache.Checked;
                        neuerOrt.Feuerwache = cb_OrtFeuerwehr.Checked;
                        neuerOrt.Autobahn = cb_OrtAutobahn.Checked;
                        neuerOrt.Bundesstrasse = cb_OrtBundesstrasse.Checked;
                        neuerOrt.Landstrasse = cb_OrtLandstrasse.Checked;
                        neuerOrt.Bahnstrecke = cb_OrtBahnstrecke.Checked;
                        neuerOrt.Bahnhof = cb_OrtBahnhof.Checked;
                        neuerOrt.SBahn = cb_OrtSbahn.Checked;
                        neuerOrt.UBahn = cb_OrtUbahn.Checked;
                        neuerOrt.Bahnuebergang = cb_OrtBahnuebergang.Checked;
                        neuerOrt.Meer = cb_OrtMeer.Checked;
                        neuerOrt.Bach = cb_OrtBach.Checked;
                        neuerOrt.Kanal = cb_OrtKanal.Checked;
                        neuerOrt.Fluss = cb_OrtFluss.Checked;
                        neuerOrt.See = cb_OrtSee.Checked;
                        neuerOrt.Krankenhaus = cb_OrtKrankenhaus.Checked;
                        neuerOrt.Praxis = cb_OrtPraxis.Checked;
                        neuerOrt.Heim = cb_OrtHeim.Checked;
                        neuerOrt.Zuhause = cb_OrtZuhause.Checked;
                        neuerOrt.Schule = cb_OrtSchule.Checked;
                        neuerOrt.Dialyse = cb_OrtDialyse.Checked;
                        neuerOrt.Disko = cb_OrtDisko.Checked;
                        neuerOrt.Gaststaette = cb_OrtGaststaette.Checked;
                        neuerOrt.Raststaette = cb_OrtRaststaette.Checked;
                        neuerOrt.Firma = cb_OrtFirma.Checked;
                        neuerOrt.Amt = cb_OrtAmt.Checked;
                        neuerOrt.Kirche = cb_OrtKirche.Checked;
                        neuerOrt.Berg = cb_OrtBerg.Checked;
                        neuerOrt.Wald = cb_OrtWald.Checked;
                        neuerOrt.Park = cb_OrtPark.Checked;
                        neuerOrt.Ski = cb_OrtSki.Checked;
                        neuerOrt.Sportanlage = cb_OrtSportanlage.Checked;
                        neuerOrt.BMA = cb_OrtBma.Checked;
                        neuerOrt.Hochhaus = cb_OrtHochhaus.Checked;
                        neuerOrt.Tunnel = cb_OrtTunnel.Checked;
                        neuerOrt.Fest = cb_OrtFest.Checked;
                        neuerOrt.AllgZielort = cb_OrtAllgzielort.Checked;
                        neuerOrt.NurZielort = cb_OrtNurzielort.Checked;
                        neuerOrt.Grossindustrie = cb_OrtGrossindustrie.Checked;
                        neuerOrt.GrosseGeschaefte = cb_OrtGrosseGeschaefte.Checked;
                        neuerOrt.Hotel = cb_OrtHotel.Checked;
                        neuerOrt.StrKreuzung = cb_OrtStrassenkreuzung.Checked;
                        neuerOrt.StrBahn = cb_OrtStrassenbahn.Checked;
                        neuerOrt.Flughafen = cb_OrtFlughafen.Checked;
                        neuerOrt.Tankstelle = cb_OrtTankstelle.Checked;
                        neuerOrt.Center = cb_OrtCenter.Checked;
                        neuerOrt.Geschaefte = cb_OrtGeschaefte.Checked;
                        neuerOrt.NotfallKHS = cb_Ort_IstNotfallKHS.Checked;
                        // Same parsing rule as for updates: text that fails to convert stores 0
                        // instead of stopping the save.
                        try
                        {
                            neuerOrt.LAT = Convert.ToDouble(tb_OrtLat.Text);
                        }
                        catch (Exception)
                        {
                            neuerOrt.LAT = 0;
                        }
                        try
                        {
                            neuerOrt.LON = Convert.ToDouble(tb_OrtLon.Text);
                        }
                        catch (Exception)
                        {
                            neuerOrt.LON = 0;
                        }
                        gcspiel.Orte.Add(neuerOrt);
                    }//neuer eintrag fertig
                    // A full reset also clears tb_OrtID, so the next save creates a new entry
                    // instead of overwriting this one.
                    if(!strasseloeschen)
                        btnOrteFelder_Click(this, null);
                    else
                    {
                        // Clearing the ID while keeping the other fields lets the same settings be
                        // saved again under a new street as a separate entry.
                        tb_OrtStrasse.Clear();
                        tb_OrtID.Clear();
                    }
                    Refresh_Orte();
                }
                else
                {
                    // Highlights the required inputs. btnOrteFelder_Click resets the colour for
                    // text and combo boxes and group boxes that sit directly on tabPage2.
                    tb_OrtName.BackColor = Color.Yellow;
                    tb_OrtStrasse.BackColor = Color.Yellow;
                    cb_OrtLandkreis.BackColor = Color.Yellow;
                    groupBox1.BackColor = Color.Yellow;
                    MessageBox.Show("Es wurden nicht alle notwendigen Felder ausgefüllt", "Warnung", MessageBoxButtons.OK);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Resets the place form. Ort_speichern and btnOrteLoeschen_Click also call it directly,
        /// passing null as the event args.
        /// </summary>
        private void btnOrteFelder_Click(object sender, EventArgs e)
        {
            try
            {
                CheckBox ck = new CheckBox();
                TextBox tb = new TextBox();
                ComboBox cb = new ComboBox();
                GroupBox gb = new GroupBox();
                // Controls lists only direct children, so inputs nested inside group boxes or
                // panels are not reached here; the feature flags in groupBox1 get their own loop
                // below.
                foreach (Control ctrl in tabPage2.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        ck = (CheckBox)ctrl;
                        ck.CheckState = CheckState.Unchecked;
                    }
                    if (ctrl is GroupBox)
                    {
                        gb = (GroupBox)ctrl;
                        // Gray replaces the yellow set by a failed validation for every group box
                        // placed directly on the tab page.
                        gb.BackColor = Color.Gray;
                    }
                    if (ctrl is TextBox)
                    {
                        tb = (TextBox)ctrl;
                        tb.Clear();
                        // Color.FromName("Window") gives the system window colour, which undoes
                        // the yellow highlight.
                        tb.BackColor = Color.FromName("Window");
                    }
                    if (ctrl is ComboBox)
                    {
                        cb = (ComboBox)ctrl;
                        cb.Text = "";
                        cb.BackColor = Color.FromName("Window");
                    }
                }
                // Unchecks the feature flags, which are nested in groupBox1 and so are missed by
                // the loop above.
                foreach (Control ctrl in groupBox1.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        ck = (CheckBox)ctrl;
                        ck.CheckState = CheckState.Unchecked;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes the place at the position in tb_OrtID after a Yes/No confirmation; nothing
        /// happens when the ID box is empty.
        /// </summary>
        private void btnOrteLoeschen_Click(object sender, EventArgs e)
        {
            try
            {
                if (tb_OrtID.Text.Length > 0)
                {
                    if (MessageBox.Show("Datensatz löschen ?", "Löschen", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // RemoveRange(index, 1) removes exactly one entry, and every later place
                        // moves down one position. Wache labels on other places that name the
                        // removed station stay as plain text.
                        gcspiel.Orte.RemoveRange(Convert.ToInt32(tb_OrtID.Text), 1);
                        Refresh_Orte();
                        // Clears the form, including the ID, so the next save appends rather than
                        // writing into whatever entry now holds that position.
                        btnOrteFelder_Click(this, null);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rewrites dots as decimal commas while typing, for example 48.137 becomes 48,137, before
        /// Ort_speichern parses the text with the current culture. Assigning Text raises this event
        /// again, but by then no dot is left to replace.
        /// </summary>
        private void tb_OrtLat_TextChanged(Object sender, EventArgs e)
        {
            tb_OrtLat.Text = tb_OrtLat.Text.Replace(".", ",");
        } //tb_OrtLat_TextChanged

        /// <summary>
        /// Same dot-to-comma rewrite for the longitude box.
        /// </summary>
        private void tb_OrtLon_TextChanged(Object sender, EventArgs e)
        {
            tb_OrtLon.Text = tb_OrtLon.Text.Replace(".", ",");
        } //tb_OrtLon_TextChanged


        /// <summary>
        /// For every place with coordinates, empties and then refills all twenty Wache slots from
        /// the stations in gcspiel.Orte, ordered by check_distance.
        /// </summary>
        private void btnOrteAutoWachfolge_Click(Object sender, EventArgs e)
        {
            try
            {
                // A single list of (position, distance) pairs is reused for each place and emptied
                // at the end of each pass.
                List<gissuchobj> dist = new List<gissuchobj>();
                Visible_pbStatusImExport(true);
                // The progress bar runs to Orte.Count because it advances once for every place,
                // including places skipped for lacking coordinates.
                Set_pbStatusImExport(0, gcspiel.Orte.Count);
                foreach (cOrte ort in gcspiel.Orte)
                {
                    // A value of 0 stands for missing coordinates, matching what Ort_speichern
                    // stores on a parse failure.
                    if (ort.LON != 0 && ort.LAT != 0)
                    {
                        // index follows every entry's position in gcspiel.Orte, including entries
                        // without coordinates, so gis.index can index the list directly.
                        int index = -1;
                        foreach (cOrte worte in gcspiel.Orte)
                        {
                            index++;
                            if (worte.LAT != 0 && worte.LON != 0)
                            {
                                // Candidates are rescue, fire and air rescue stations. A place
                                // that is itself such a station is also a candidate, at
                                // check_distance from itself.
                                if (worte.Rettungswache || worte.Feuerwache || worte.Luftrettung)
                                { //zur Zeit bewusst keine Polizeiwache dabei!
                                    Double entfernung = check_distance(ort.LAT, ort.LON, worte.LAT, worte.LON);
                                    dist.Add(new gissuchobj(index, entfernung));
                                }
                            }
                        }
                        // All slots are emptied first, so slots the tiers below never reach stay
                        // empty and earlier manual entries are lost.
                        ort.Wache1 = "";
                        ort.Wache2 = "";
                        ort.Wache3 = "";
                        ort.Wache4 = "";
                        ort.Wache5 = "";
                        ort.Wache6 = "";
                        ort.Wache7 = "";
                        ort.Wache8 = "";
                        ort.Wache9 = "";
                        ort.Wache10 = "";
                        ort.Wache11 = "";
                        ort.Wache12 = "";
                        ort.Wache13 = "";
                        ort.Wache14 = "";
                        ort.Wache15 = "";
                        ort.Wache16 = "";
                        ort.Wache17 = "";
                        ort.Wache18 = "";
                        ort.Wache19 = "";
                        ort.Wache20 = "";

                        if (dist.Count > 0)
                        {
                            // Sort uses gissuchobj's own comparison, and the tier checks below
                            // walk the candidates in that order.
                            dist.Sort();
                            // zaehler is the number of the next slot, from 1 to 20; feuerwachen
                            // counts fire stations accepted into slots 5 to 10.
                            int zaehler = 1;
                            int feuerwachen = 0;
                            foreach (gissuchobj gis in dist)
                            {
                                // Tier 1: slots 1 to 4 take the first candidates of any station
                                // type at a distance of 5 or less.
                                if (gis.dist <= 5 && zaehler <= 4)
                                {
                                    if (zaehler == 1) { ort.Wache1 = gcspiel.Orte[gis.index].Name + ", " + gcspiel.Orte[gis.index].Strasse; }
                                    if (zaehler == 2) { ort.Wache2 = gcspiel.Orte[gis.index].Name + ", " + gcspiel.Orte[gis.index].Strasse; }
                                    if (zaehler == 3) { ort.Wache3 = gcspiel.Orte[gis.index].Name + ", " + gcspiel.Orte[gis.index].Strasse; }
                                    if (zaehler == 4) { ort.Wache4 = gcspiel.Orte[gis.index].Name + ", " + gcspiel.Orte[gis.index].Strasse; }
                                    zaehler++;
                                    continue;
                                }
                                // Tier 2: slots 5 to 10 take candidates at a distance over 3 and
                                // up to 15.
                                if (gis.dist > 3 && gis.dist <= 15 && zaehler >= 5 && zaehler <= 10)
                                {
                                    // && binds before ||, so a candidate passes if it is rescue or
                                    // air rescue, or if it is a fire station while fewer than two
                                    // fire stations have been taken. A rejected candidate does not
                                    // advance zaehler.
                                    if (!(gcspiel.Orte[gis.index].Rettungswache || gcspiel.Orte[gis.index].Luftrettung || gcspiel.Orte[gis.index].Feuerwache && feuerwachen < 2))
                                    {
                                        continue;
                                    }
                                    // A station flagged as both rescue and fire station also goes
                                    // through the vehicle check and the fire station count.
                                    if (gcspiel.Orte[gis.index].Feuerwache)
                                    {
                                        int einsatzbereite = 0;
                                        // Counts vehicles whose Standort_wache text equals this
                                        // station's "Name, Strasse" label; a fire station with
                                        // fewer than 3 such vehicles is skipped.
                                        foreach (cFahrzeug fahrzeug in gcspiel.Fahrzeuge)
                                        {
                                            if (fahrzeug.Standort_wache == gcspiel.Orte[gis.index].Name + ", " + gcspiel.Orte[gis.index].Strasse)
                                                einsatzbereite++;
                                        }
                                        if (einsatzbereite < 3)
                                        {
                                            continue;
                                        }
                                        feuerwachen++;
                                    }
                                    // Each matching branch fills one slot, advances zaehler and
                                    // moves on to the next candidate.
                                    if (zaehler == 5) { ort.Wache5 = gcspiel.Orte[gis.index].Name + ", " + gcspiel.Orte[gis.index].Strasse; zaehler++; continue; }
                                    if (zaehler == 6) { ort.Wache6 = gcspiel.Orte[gis.index].Name + ", " + gcspiel.Orte[gis.index].Strasse; zaehler++; continue; }
                                    if (zaehler == 7) { ort.Wache7 = gcspiel.Orte[gis.index].Name + ", " + gcspiel.Orte[gis.index].Strasse; zaehler++; continue; }
                                    if (zaehler == 8) { ort.Wache8 = gcspiel.Orte[gis.index].Name + ", " + gcspiel.Orte[gis.index].Strasse; zaehler++; continue; }
                                    if (zaehler == 9) { ort.Wache9 = gcspiel.Orte[gis.index].Name + ", " + gcspiel.Orte[gis.index].Strasse; zaehler++; continue; }
                                    if (zaehler == 10) { ort.Wache10 = gcspiel.Orte[gis.index].Name + ", " + gcspiel.Orte[gis.index].Strasse; zaehler++; continue; }
                                }
                                // Tier 3: slots 11 to 15 take rescue or air rescue stations at a
                                // distance over 10 and up to 22.
                                if (gis.dist > 10 && gis.dist <= 22 && zaehler >= 11 && zaehler <= 15)
                                {
                                    // Fire-only stations are skipped here without advancing
                                    // zaehler, so the slot waits for the next rescue candidate.
                                    if (gcspiel.Orte[gis.index].Rettungswache || gcspiel.Orte[gis.index].Luftrettung)
                                    {
                                        if (zaehler == 11) { ort.Wache11 = gcspiel.Orte[gis.index].Name + ", " + gcspiel.Orte[gis.index].Strasse; }
                                        if (zaehler == 12) { ort.Wache12 = gcspiel.Orte[gis.index].Name + ", " + gcspiel.Orte[gis.index].Strasse; }
                                        if (zaehler == 13) { ort.Wache13 = gcspiel.Orte[gis.index].Name + ", " + gcspiel.Orte[gis.index].Strasse; }
                                        if (zaehler == 14) { ort.Wache14 = gcspiel.Orte[gis.index].Name + ", " + gcspiel.Orte[gis.index].Strasse; }
                                        if (zaehler == 15) { ort.Wache15 = gcspiel.Orte[gis.index].Name + ", " + gcspiel.Orte[gis.index].Strasse; }
                                        zaehler++;
                                    }
                                    continue;
                                }
                                // Tier 4: slots 16 to 20 take rescue or air rescue stations at a
                                // distance over 18 and up to 99.
                                if (gis.dist > 18 && gis.dist <= 99 && zaehler >= 16 && zaehler <= 20)
                                {
                                    if (gcspiel.Orte[gis.index].Rettungswache || gcspiel.Orte[gis.index].Luftrettung)
                                    {
                                        if (zaehler == 16) { ort.Wache16 = gcspiel.Orte[gis.index].Name + ", " + gcspiel.Orte[gis.index].Strasse; }
                                        if (zaehler == 17) { ort.Wache17 = gcspiel.Orte[gis.index].Name + ", " + gcspiel.Orte[gis.index].Strasse; }
                                        if (zaehler == 18) { ort.Wache18 = gcspiel.Orte[gis.index].Name + ", " + gcspiel.Orte[gis.index].Strasse; }
                                        if (zaehler == 19) { ort.Wache19 = gcspiel.Orte[gis.index].Name + ", " + gcspiel.Orte[gis.index].Strasse; }
                                        if (zaehler == 20) { ort.Wache20 = gcspiel.Orte[gis.index].Name + ", " + gcspiel.Orte[gis.index].Strasse; }
                                        zaehler++;
                                    }
                                    continue;
                                }
                                // A candidate that fits no tier still advances zaehler and leaves
                                // that slot empty. Example: candidates at 1, 2, 7, 8 and 9 fill
                                // slots 1 and 2. The 7 and 8 match no tier at slots 3 and 4, so
                                // those two slots stay empty and zaehler reaches 5. The 9 then
                                // goes to Wache5.
                                zaehler++;
                            }
                        }
                        // Empties the list so the next place starts with no candidates.
                        dist.Clear();
                    }
                    Inkrement_pbStatusImExport(1);
                }
                Visible_pbStatusImExport(false);
            }
            catch (Exception)
            {
                // Hides the progress bar after an exception; Wache slots already filled for
                // earlier places keep their new values.
                Visible_pbStatusImExport(false);
            }
        }
        #endregion
    }
}
