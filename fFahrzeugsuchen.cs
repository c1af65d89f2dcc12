/*
 * Shows a dialog listing vehicles that have no Einsatzid and status 1 or 2. The list can be
 * narrowed by checked stations, a Leitstelle, a Landkreis and a type substring, and the dialog
 * returns the chosen vehicles' indices into gcspiel.Fahrzeuge. The Load handler fills the station
 * list from the location at ortsindex and the two combo boxes from the vehicles. It then clears
 * laden and builds the list once; before that, every filter event returns early. Each later filter
 * change rebuilds the grid from scratch. OK, a double-click on a row or Return copies the selected
 * rows' hidden index column into fahrzeugindex and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ILS_Sim_V4
{
    /// <summary>
    /// Fahrzeugsuche aus dem Einsatzfenster (F7): listet die freien Fahrzeuge, vorbelegt mit den
    /// Wachen 1-10 des Einsatzortes, der eigenen Leitstelle und dem Landkreis des Einsatzortes.
    /// </summary>
    public partial class fFahrzeugsuchen : Form
    {
        /// <summary>
        /// Game state whose Fahrzeuge, Orte and Leitstelle the dialog reads; the indices stored in
        /// fahrzeugindex refer to its Fahrzeuge list.
        /// </summary>
        private cSpiel gcspiel;
        /// <summary>
        /// Index into gcspiel.Orte; a value outside 0..Count-1 leaves the station list empty and
        /// the Landkreis preset blank.
        /// </summary>
        private int ortsindex;
        // während des Ladens keine Liste aufbauen
        private bool laden = true;

        /// <summary>
        /// Indizes (in gcspiel.Fahrzeuge) der ausgewählten Fahrzeuge, nach OK gültig
        /// </summary>
        public List<int> fahrzeugindex = new List<int>();

        /// <param name="spiel">Referenz auf Spielklasse</param>
        /// <param name="szen">Referenz auf Szenarioklasse</param>
        /// <param name="ortsIndex">Index des Einsatzortes in gcspiel.Orte, -1 = unbekannt</param>
        public fFahrzeugsuchen(ref cSpiel spiel, ref cSzenario_neu szen, int ortsIndex)
        {
            gcspiel = spiel;
            ortsindex = ortsIndex;

            InitializeComponent();
        }

        private void Fahrzeugsuchen_Load(object sender, EventArgs e)
        {
            // Any exception while filling the lists is swallowed, so the dialog still opens and
            // builds the grid from whatever was added up to that point.
            try
            {
                string landkreis = "";
                if (ortsindex >= 0 && ortsindex < gcspiel.Orte.Count)
                {
                    cOrte ort = gcspiel.Orte[ortsindex];
                    // Null or empty station fields and duplicates among the ten are skipped. Each
                    // added station starts checked, so the first list shows only vehicles of those
                    // stations.
                    foreach (string wache in new string[] { ort.Wache1, ort.Wache2, ort.Wache3, ort.Wache4, ort.Wache5,
                        ort.Wache6, ort.Wache7, ort.Wache8, ort.Wache9, ort.Wache10 })
                    {
                        if (wache != null && wache.Length > 0 && !clb_Wachen.Items.Contains(wache))
                        {
                            clb_Wachen.Items.Add(wache, true);
                        }
                    }
                    // The location's Landkreis becomes the preset Landkreis filter once the combo
                    // box is filled.
                    landkreis = ort.Landkreis;
                }

                // An empty first entry lets the user pick no filter, because an empty combo text
                // disables the Leitstelle and Landkreis checks when the list is built.
                cb_Leitstelle.Items.Add("");
                cb_Landkreis.Items.Add("");
                // Combo entries come from every vehicle, free or not, without duplicates and
                // without null values.
                foreach (cFahrzeug fz in gcspiel.Fahrzeuge)
                {
                    if (fz.Leitstelle != null && !cb_Leitstelle.Items.Contains(fz.Leitstelle))
                    {
                        cb_Leitstelle.Items.Add(fz.Leitstelle);
                    }
                    if (fz.Landkreis != null && !cb_Landkreis.Items.Contains(fz.Landkreis))
                    {
                        cb_Landkreis.Items.Add(fz.Landkreis);
                    }
                }
                // Setting Text raises TextChanged and so calls Fahrzeugliste_fuellen, but laden is
                // still true here, so those calls return at once.
                cb_Leitstelle.Text = gcspiel.Leitstelle.Name;
                cb_Landkreis.Text = landkreis;
            }
            catch (Exception)
            {
            }
            // laden is cleared even after a swallowed exception; this single call builds the first
            // list with all presets in place.
            laden = false;
            Fahrzeugliste_fuellen(-1, CheckState.Unchecked);
        }

        /// <summary>
        /// Baut die Liste der freien Fahrzeuge nach den Filtern auf. Ohne angehakte Wache zählen
        /// alle Wachen. geaendert/neuerStatus: die Wache, deren Haken gerade wechselt.
        /// </summary>
        private void Fahrzeugliste_fuellen(int geaendert, CheckState neuerStatus)
        {
            if (laden)
            {
                return;
            }
            try
            {
                List<string> wachen = new List<string>();
                for (int i = 0; i < clb_Wachen.Items.Count; i++)
                {
                    // ItemCheck fires before the CheckedListBox updates its state, so the value
                    // for the toggled item comes from the event instead of GetItemChecked.
                    // Example: A is checked, B is unchecked and the user checks B; geaendert=1 and
                    // neuerStatus=Checked give wachen=[A, B]. Callers that toggle nothing pass -1,
                    // which matches no index.
                    bool haken = (i == geaendert) ? neuerStatus == CheckState.Checked : clb_Wachen.GetItemChecked(i);
                    if (haken)
                    {
                        wachen.Add(clb_Wachen.Items[i].ToString());
                    }
                }
                // The type filter is a case-insensitive substring match: typing "rt" becomes "RT"
                // and matches both "RTW" and "RTH".
                string typ = tb_Typ.Text.ToUpper();

                // The grid is rebuilt completely each time, so any row selection is lost on every
                // filter change.
                dgv_Fahrzeuge.Rows.Clear();
                for (int i = 0; i < gcspiel.Fahrzeuge.Count; i++)
                {
                    cFahrzeug fz = gcspiel.Fahrzeuge[i];
                    // frei: keinem Einsatz zugeordnet und Status 1 oder 2
                    if (fz.Einsatzid != -1 || (fz.Fz_status != 1 && fz.Fz_status != 2))
                    {
                        continue;
                    }
                    // Station names must match Standort_wache exactly, including case.
                    if (wachen.Count > 0 && !wachen.Contains(fz.Standort_wache))
                    {
                        continue;
                    }
                    // Both combo boxes are editable, so the compared text can be typed freely and
                    // then has to equal the vehicle's value exactly.
                    if (cb_Leitstelle.Text.Length > 0 && fz.Leitstelle != cb_Leitstelle.Text)
                    {
                        continue;
                    }
                    if (cb_Landkreis.Text.Length > 0 && fz.Landkreis != cb_Landkreis.Text)
                    {
                        continue;
                    }
                    if (typ.Length > 0 && !fz.FZTyp.ToUpper().Contains(typ))
                    {
                        continue;
                    }
                    // The loop index i goes into the hidden cFSIndex column, so that bOk_Click can
                    // map a filtered row back to its position in gcspiel.Fahrzeuge.
                    dgv_Fahrzeuge.Rows.Add(fz.Name, fz.FZTyp, fz.Standort_wache, fz.Fz_status.ToString(), fz.Leitstelle, fz.Landkreis, i);
                }
                // Rows.Count equals the number of vehicles shown, because AllowUserToAddRows is
                // off and the grid has no placeholder row.
                lbl_Anzahl.Text = dgv_Fahrzeuge.Rows.Count.ToString() + " Fahrzeuge";
            }
            catch (Exception)
            {
            }
        }

        private void clb_Wachen_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            Fahrzeugliste_fuellen(e.Index, e.NewValue);
        }

        private void Filter_geaendert(object sender, EventArgs e)
        {
            Fahrzeugliste_fuellen(-1, CheckState.Unchecked);
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            // Cleared first, so that repeated confirmations do not pile up indices from earlier
            // selections.
            fahrzeugindex.Clear();
            // in der Reihenfolge der Liste
            foreach (DataGridViewRow zeile in dgv_Fahrzeuge.Rows)
            {
                if (zeile.Selected)
                {
                    // The cell holds the boxed int from Rows.Add; Convert.ToInt32 unboxes it.
                    fahrzeugindex.Add(Convert.ToInt32(zeile.Cells["cFSIndex"].Value));
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void bAbbrechen_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void dgv_Fahrzeuge_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Header double-clicks have RowIndex -1 and are ignored. A double-click on a row
                // accepts the current selection, which with FullRowSelect includes the clicked
                // row.
                bOk_Click(this, null);
            }
        }

        private void dgv_Fahrzeuge_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Handled is set so that the grid does not also act on Return before the selection
                // is read.
                e.Handled = true;
                bOk_Click(this, null);
            }
        }
    }
}
