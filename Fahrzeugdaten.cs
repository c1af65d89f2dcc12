/*
 * Lists all vehicles of the game in a grid and lets one vehicle's station, radio channel and
 * alerting flags be edited. Each row's hidden ID column holds the vehicle's index in
 * gcspiel.Fahrzeuge, and selecting a row loads that vehicle into the editors. Speichern writes the
 * editors straight into the shared cFahrzeug, rebuilds the grid and selects the same row again.
 */
using System;
using System.Windows.Forms;

namespace ILS_Sim_V4
{
    /// <summary>
    /// Fahrzeugdaten der laufenden Schicht ansehen und ändern: Wache, Funkkanal, FMS und Alarmierungswege
    /// </summary>
    public partial class Fahrzeugdaten : Form
    {
        private cSpiel gcspiel;
        /// <summary>
        /// Stays -1 until a row has been selected; Speichern refuses to write before that.
        /// </summary>
        private int fahrzeug_id = -1;

        public Fahrzeugdaten(ref cSpiel spiel)
        {
            InitializeComponent();

            gcspiel = spiel;

            // Wachen der Leitstelle
            foreach (wachentag w in gcspiel.Leitstelle.Wachen)
            {
                cb_Wache.Items.Add(w.name);
            }
            // vorhandene Funkkanäle
            foreach (cFahrzeug fz in gcspiel.Fahrzeuge)
            {
                // Collects each non-empty channel once as suggestions; the box is editable, so
                // other channels can be typed in.
                if (fz.Funkkanal != null && fz.Funkkanal.Length > 0 && !cb_Funkkanal.Items.Contains(fz.Funkkanal))
                {
                    cb_Funkkanal.Items.Add(fz.Funkkanal);
                }
            }

            Refresh_Fahrzeuge();
        }

        private void Refresh_Fahrzeuge()
        {
            int i = 0;
            dgv_Fahrzeuge.RowCount = 0;
            foreach (cFahrzeug fz in gcspiel.Fahrzeuge)
            {
                dgv_Fahrzeuge.Rows.Add(1);
                // The ID is the loop index, which points to the right vehicle only while the
                // vehicle list keeps its order.
                dgv_Fahrzeuge.Rows[i].Cells["cFzID"].Value = i.ToString();
                dgv_Fahrzeuge.Rows[i].Cells["cFzName"].Value = fz.Name;
                dgv_Fahrzeuge.Rows[i].Cells["cFzTyp"].Value = fz.FZTyp;
                dgv_Fahrzeuge.Rows[i].Cells["cFzWache"].Value = fz.Standort_wache;
                dgv_Fahrzeuge.Rows[i].Cells["cFzFunkkanal"].Value = fz.Funkkanal;
                dgv_Fahrzeuge.Rows[i].Cells["cFzStatus"].Value = fz.Fz_status.ToString();
                i++;
            }
        }

        private void dgv_Fahrzeuge_SelectionChanged(object sender, EventArgs e)
        {
            // Any exception while loading, for example from a null ID cell, is swallowed and can
            // leave the editors partly filled.
            try
            {
                if (dgv_Fahrzeuge.CurrentRow != null)
                {
                    fahrzeug_id = Convert.ToInt32(dgv_Fahrzeuge.CurrentRow.Cells["cFzID"].Value.ToString());
                    cFahrzeug fz = gcspiel.Fahrzeuge[fahrzeug_id];

                    lb_Fahrzeug.Text = fz.Name;
                    // A station that is not in the list gives IndexOf -1, which clears the
                    // selection instead of keeping the previous vehicle's station.
                    cb_Wache.SelectedIndex = cb_Wache.Items.IndexOf(fz.Standort_wache);
                    cb_Funkkanal.Text = fz.Funkkanal;
                    cb_FMS.Checked = fz.Hat_fms;
                    cb_FME.Checked = fz.FME;
                    cb_DME.Checked = fz.DME;
                    cb_DAT.Checked = fz.Dat;
                    cb_Telefon.Checked = fz.Telefon;
                    cb_Fax.Checked = fz.Fax;
                }
            }
            catch (Exception) { }
        }

        private void bt_Speichern_Click(object sender, EventArgs e)
        {
            if (fahrzeug_id < 0)
            {
                MessageBox.Show("Bitte zuerst ein Fahrzeug auswählen", "Info...");
                return;
            }

            cFahrzeug fz = gcspiel.Fahrzeuge[fahrzeug_id];
            // The station is written only when one is selected, so a vehicle whose station is not
            // in the list keeps it; the channel is always written, even when empty.
            if (cb_Wache.SelectedIndex >= 0)
            {
                fz.Standort_wache = cb_Wache.Text;
            }
            fz.Funkkanal = cb_Funkkanal.Text;
            fz.Hat_fms = cb_FMS.Checked;
            fz.FME = cb_FME.Checked;
            fz.DME = cb_DME.Checked;
            fz.Dat = cb_DAT.Checked;
            fz.Telefon = cb_Telefon.Checked;
            fz.Fax = cb_Fax.Checked;

            // The row index is kept across the rebuild, and setting CurrentCell selects that row
            // again so the editors show the saved vehicle.
            int zeile = dgv_Fahrzeuge.CurrentRow.Index;
            Refresh_Fahrzeuge();
            dgv_Fahrzeuge.CurrentCell = dgv_Fahrzeuge.Rows[zeile].Cells["cFzName"];
        }

        private void bt_Schliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
