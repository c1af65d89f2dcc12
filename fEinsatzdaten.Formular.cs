/*
 * Event handlers for the mission-data form. One group keeps the two grids current: it colours
 * status cells in the alarm grid and rebuilds the history grid from the simulation log, filtered
 * by the mission id. Vehicles reach Fahrzeuge_pruefen by position, either when a name is dragged
 * onto the alarm grid or when they are picked in the vehicle search dialog. Leave handlers expand
 * short codes typed into the caller, location and destination boxes. Function keys map onto the
 * button handlers. Load fills the lists and the simulation time and then starts ti_Refresh, and
 * closing stops that timer. Most handlers end in an empty catch, so failures are silently dropped.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ILS_Sim_V4
{
    public partial class fEinsatzdaten : Form
    {
        /// <summary>
        /// Walks every alarm row, but only rows with a value in cEDFahrzeug are coloured. If such a
        /// row has a null status cell, the exception ends the whole pass in the empty catch, and
        /// the rows after it keep their previous colours.
        /// </summary>
        private void Alarmgrid_markieren()
        {
            try
            {
                for (int i = 0; i < this.dgv_Alarm.Rows.Count; i++)
                {
                    // FMS-Farben
                    if (this.dgv_Alarm.Rows[i].Cells["cEDFahrzeug"].Value != null)
                    {
                        // Case-sensitive substring test, so a status text of "C" or any text
                        // containing an upper-case C turns pink, while a lower-case "c" does not.
                        if (this.dgv_Alarm.Rows[i].Cells["cEDStatusS"].Value.ToString().Contains("C"))
                        {
                            this.dgv_Alarm.Rows[i].Cells["cEDStatusS"].Style.BackColor = System.Drawing.Color.Pink;
                        }
                        else
                        {
                            // The reset is needed because a cell style stays set once assigned.
                            // Without it, a status that has left "C" would stay pink.
                            // FromName("Window") resolves the system colour name, so the reset
                            // follows the current Windows theme.
                            this.dgv_Alarm.Rows[i].Cells["cEDStatusS"].Style.BackColor = System.Drawing.Color.FromName("Window");
                        }
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Manual refresh: recolours the alarm grid first, then rebuilds the history. The history
        /// rebuild runs even when colouring fails, because Alarmgrid_markieren catches its own
        /// exceptions.
        /// </summary>
        private void aktualisierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Alarmgrid_markieren();
                Refresh_Verlauf();
            }
            catch (System.Exception)
            {
            }
        }

        private void cb_Vorplanung_MouseDown(object sender, MouseEventArgs e)
        {
            // DoDragDrop runs a modal loop and returns only once the drag is dropped or cancelled.
            // The list is therefore opened after the drag ends, and dgv_Alarm_DragDrop closes it
            // again on a successful drop.
            this.cb_Vorplanung.DoDragDrop(this.cb_Vorplanung.Text, DragDropEffects.Copy);
            this.cb_Vorplanung.DroppedDown = true;
        }

        private void cb_Vorplanung_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                // The combo box accepts only plain text as a drop, as a copy. Anything else shows
                // the no-drop cursor.
                if (e.Data.GetDataPresent(DataFormats.Text))
                {
                    e.Effect = DragDropEffects.Copy;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Resolves the dropped name to a vehicle position in gcspiel.Fahrzeuge. A vehicle matches
        /// either the dragged text or the name held in GlobaleVariablen.GetFahrzeugDragDrop().
        /// Every match is passed on, so duplicate names call Fahrzeuge_pruefen once per match. If
        /// no text is present, GetData yields null and only the global name can match.
        /// </summary>
        private void dgv_Alarm_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                this.cb_Vorplanung.DroppedDown = false;
                int fzindex = -1;

                foreach (cFahrzeug fz in gcspiel.Fahrzeuge)
                {
                    // Incremented before the comparison, so the first vehicle gets index 0, the
                    // second index 1, and so on, in list order.
                    fzindex += 1;

                    if (fz.Name == (string)e.Data.GetData(DataFormats.Text) || fz.Name == GlobaleVariablen.GetFahrzeugDragDrop())
                    {
                        Fahrzeuge_pruefen(fzindex);
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        private void dgv_Alarm_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                // Also accepts drags without text, as long as a vehicle name has been stored
                // globally. This matches the two ways dgv_Alarm_DragDrop looks up a vehicle.
                if ((e.Data.GetDataPresent(DataFormats.Text) == true) || GlobaleVariablen.GetFahrzeugDragDrop().Length > 0)
                {
                    e.Effect = DragDropEffects.Copy;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            catch (System.Exception)
            {
            }
        }

        private void cb_SoRe_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checked turns the box yellow. Unchecked restores the system "Control" colour
                // instead of a fixed value.
                if (this.cb_SoRe.Checked)
                {
                    this.cb_SoRe.BackColor = Color.Yellow;
                }
                else
                {
                    this.cb_SoRe.BackColor = Color.FromName("Control");
                }
            }
            catch (System.Exception)
            {
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Skipped while the history grid has focus, because Refresh_Verlauf clears and refills
            // the rows and would disturb the user's scrolling or selection.
            if(!dgv_Verlauf.Focused) Refresh_Verlauf();
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void Einsatzdaten_Load(object sender, EventArgs e)
        {
            try
            {
                // Fahrzeuge für die Vorplanung, dazu die Polizei
                foreach (cFahrzeug fz in gcspiel.Fahrzeuge)
                {
                    this.cb_Vorplanung.Items.Add(fz.Name);
                }
                // Added after all vehicles, so "Polizei" is always the last entry. It matches no
                // entry in gcspiel.Fahrzeuge when dropped, unless a vehicle carries that name.
                this.cb_Vorplanung.Items.Add("Polizei");
                // Module, wie sie der Editor in den Stichworten speichert
                this.clb_Module.Items.AddRange(new object[] { "SUCH", "MESS", "GEFST", "WARN", "RETTZUG", "HORG", "ELBW", "KEZ", "UGOEL", "UGSAN", "OEL", "SANEL", "FUEGK" });
                // kein Szenario
                this.lblSzenario.Text = "-1";
                // Both the intake-time field and the date picker take the simulation clock, not
                // the wall clock.
                this.tb_Aufnahmezeit.Text = GlobaleVariablen.Get_SimulationTime().ToString();
                this.dtp_Datum.Value = GlobaleVariablen.Get_SimulationTime();
                Knoepfe_freigeben(false);
                // The refresh timer is started last, after the lists and fields above are filled.
                this.ti_Refresh.Start();
            }
            catch (System.Exception)
            {
            }
        }

        private void Einsatzdaten_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped first so no further tick runs while the form closes. Then
            // OnRefreshEinsatz is raised with null.
            this.ti_Refresh.Stop();
            this.OnRefreshEinsatz(null);
        }

        /// <summary>
        /// Zeigt die Einträge des Verlaufs zu diesem Einsatz; Scrollposition und Auswahl bleiben
        /// erhalten.
        /// </summary>
        private void Refresh_Verlauf()
        {
            try
            {
                // Position and selection are saved before Rows.Clear, which resets both. They are
                // restored as plain row indices. If entries for this mission were added above
                // them, the same index shows a different entry.
                int erste = this.dgv_Verlauf.FirstDisplayedScrollingRowIndex;
                int auswahl = this.dgv_Verlauf.CurrentRow != null ? this.dgv_Verlauf.CurrentRow.Index : -1;
                this.dgv_Verlauf.Rows.Clear();
                // With einsatzid 0 the grid stays empty.
                if (this.einsatzid == 0)
                {
                    return;
                }
                // Kopie, weil die Simulation während des Lesens Einträge anhängen kann
                foreach (verlauftag tag in gcspiel.Verlauf.Verlauf.ToArray())
                {
                    if (tag.einsatzid == this.einsatzid)
                    {
                        string meldung = tag.meldung;
                        // Prefixes the vehicle name only when the message does not already mention
                        // it. Example: vehicle "RTW 1" with message "Status 4" becomes "RTW 1 -
                        // Status 4", while "RTW 1 Status 4" is left as it is.
                        if (tag.fahrzeugname != null && tag.fahrzeugname.Length > 0 && !meldung.Contains(tag.fahrzeugname))
                        {
                            meldung = tag.fahrzeugname + " - " + meldung;
                        }
                        this.dgv_Verlauf.Rows.Add(tag.zeit.ToString(), meldung);
                    }
                }
                // Restored only when the old index still exists. Example: a saved top row of 12
                // with only 10 rows after the rebuild leaves the grid scrolled to the top.
                if (erste >= 0 && erste < this.dgv_Verlauf.Rows.Count)
                {
                    this.dgv_Verlauf.FirstDisplayedScrollingRowIndex = erste;
                }
                if (auswahl >= 0 && auswahl < this.dgv_Verlauf.Rows.Count)
                {
                    // Setting CurrentCell to the first cell of the saved row re-selects that row.
                    this.dgv_Verlauf.CurrentCell = this.dgv_Verlauf.Rows[auswahl].Cells[0];
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// kurz nachdem Fokus beendet wird - löst vor einem anderen Control aus 
        /// </summary>
        private void tb_Melder_Leave(object sender, EventArgs e)
        {
            try
            {
                // Only an exact, case-sensitive match of the whole text is replaced. Example: "em"
                // becomes "Ehemann", but "EM" or "em " stays unchanged, as does any other text.
                if (this.tb_Melder.Text.Length > 0)
                {
                    if (this.tb_Melder.Text == "em")
                    {
                        this.tb_Melder.Text = "Ehemann";
                    }
                    else if (this.tb_Melder.Text == "ef")
                    {
                        this.tb_Melder.Text = "Ehefrau";
                    }
                    else if (this.tb_Melder.Text == "ha")
                    {
                        this.tb_Melder.Text = "Hausarzt";
                    }
                    else if (this.tb_Melder.Text == "sp")
                    {
                        this.tb_Melder.Text = "Stationspersonal";
                    }
                    else if (this.tb_Melder.Text == "so")
                    {
                        this.tb_Melder.Text = "Sohn";
                    }
                    else if (this.tb_Melder.Text == "to")
                    {
                        this.tb_Melder.Text = "Tochter";
                    }
                    else if (this.tb_Melder.Text == "ma")
                    {
                        this.tb_Melder.Text = "Mitarbeiter";
                    }
                    else if(this.tb_Melder.Text == "pa")
                    {
                        this.tb_Melder.Text = "Patient";
                    }
                    else if(this.tb_Melder.Text == "lst")
                    {
                        this.tb_Melder.Text = "Leitstelle";
                    }
                    else if(this.tb_Melder.Text == "unb")
                    {
                        this.tb_Melder.Text = "unbekannt";
                    }
                    else if (this.tb_Melder.Text == "fz")
                    {
                        this.tb_Melder.Text = "Fahrzeug";
                    }
                    else if(this.tb_Melder.Text == "pol")
                    {
                        this.tb_Melder.Text = "Polizei";
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Location short codes fill three boxes at once: street "Intern", the place name and
        /// destination "Standort". Existing street and destination text is overwritten. Here "pa"
        /// means a test alarm, unlike "pa" in the caller box.
        /// </summary>
        private void tb_OrtEinsatzort_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.tb_OrtEinsatzort.Text.Length > 0)
                {
                    if (this.tb_OrtEinsatzort.Text == "ts")
                    {
                        this.tb_OrtStrasse.Text = "Intern";
                        this.tb_OrtEinsatzort.Text = "Tankstelle";
                        this.tb_ZielOrt.Text = "Standort";
                    }
                    else if (this.tb_OrtEinsatzort.Text == "bw")
                    {
                        this.tb_OrtStrasse.Text = "Intern";
                        this.tb_OrtEinsatzort.Text = "Bewegungsfahrt";
                        this.tb_ZielOrt.Text = "Standort";
                    }
                    else if (this.tb_OrtEinsatzort.Text == "ws")
                    {
                        this.tb_OrtStrasse.Text = "Intern";
                        this.tb_OrtEinsatzort.Text = "Werkstatt";
                        this.tb_ZielOrt.Text = "Standort";
                    }
                    else if (this.tb_OrtEinsatzort.Text == "pa")
                    {
                        this.tb_OrtStrasse.Text = "Intern";
                        this.tb_OrtEinsatzort.Text = "Probealarm";
                        this.tb_ZielOrt.Text = "Standort";
                        // Only the test-alarm code also replaces the remark box content with a
                        // caller prefix.
                        this.tb_Bemerkung.Text = "Melder: ";
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        private void tb_ZielOrt_Leave(object sender, EventArgs e)
        {
            try
            {
                // Destination codes follow the same exact-match rule as the caller box. "st"
                // produces "Standort", the same text the location codes write into this box.
                if (this.tb_ZielOrt.Text.Length > 0)
                {
                    if (this.tb_ZielOrt.Text == "ab")
                    {
                        this.tb_ZielOrt.Text = "Abbestellt";
                    }
                    else if (this.tb_ZielOrt.Text == "kt")
                    {
                        this.tb_ZielOrt.Text = "Kein Transport";
                    }
                    else if (this.tb_ZielOrt.Text == "pv")
                    {
                        this.tb_ZielOrt.Text = "Patient verweigert";
                    }
                    else if (this.tb_ZielOrt.Text == "pe")
                    {
                        this.tb_ZielOrt.Text = "Patient exitus";
                    }
                    else if (this.tb_ZielOrt.Text == "gh")
                    {
                        this.tb_ZielOrt.Text = "Gerätehaus";
                    }
                    else if (this.tb_ZielOrt.Text == "st")
                    {
                        this.tb_ZielOrt.Text = "Standort";
                    }
                    else if (this.tb_ZielOrt.Text == "sp")
                    {
                        this.tb_ZielOrt.Text = "Stützpunkt";
                    }
                    else if (this.tb_ZielOrt.Text == "kp")
                    {
                        this.tb_ZielOrt.Text = "Kein Patient auffindbar";
                    }
                    else if (this.tb_ZielOrt.Text == "hl")
                    {
                        this.tb_ZielOrt.Text = "Hilfeleistung";
                    }
                    else if (this.tb_ZielOrt.Text == "fl")
                    {
                        this.tb_ZielOrt.Text = "Fehlalarm";
                    }
                    else if (this.tb_ZielOrt.Text == "rtw")
                    {
                        this.tb_ZielOrt.Text = "Transport im RTW";
                    }
                    else if (this.tb_ZielOrt.Text == "rth")
                    {
                        this.tb_ZielOrt.Text = "Transport im RTH";
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Each function key runs the same handler as its button. The handlers receive null as the
        /// EventArgs, so they must not read e. F5 has no button and refreshes both the history and
        /// the vehicles directly.
        /// </summary>
        private void Einsatzdaten_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                this.btn_Speichern_Click(this, null);
            }
            else if (e.KeyCode == Keys.F3)
            {
                this.btn_Dispovorschlag_Click(this, null);
            }
            else if (e.KeyCode == Keys.F4)
            {
                this.btn_Alarm_Click(this, null);
            }
            else if(e.KeyCode == Keys.F5)
            {
                Refresh_Verlauf();
                Refresh_Fahrzeuge();
            }
            else if (e.KeyCode == Keys.F6)
            {
                this.btn_Nachalarm_Click(this, null);
            }
            else if (e.KeyCode == Keys.F7)
            {
                this.btFZsuchen_Click(this, null);
            }
            else if (e.KeyCode == Keys.F8)
            {
                this.btn_Vorplanung_Click(this, null);
            }
            else if (e.KeyCode == Keys.F9)
            {
                this.btn_FZzufuegen_Click(this, null);
            }
            else if (e.KeyCode == Keys.F10)
            {
                this.btn_Rueckfahrt_Click(this, null);
            }
            else if (e.KeyCode == Keys.F11)
            {
                this.btn_Felderleer_Click(this, null);
            }
            else if (e.KeyCode == Keys.F12)
            {
                this.btn_Abschluss_Click(this, null);
            }
            else if(e.KeyCode == Keys.Escape)
            {
                this.btn_Zuruck_Click(this, null);
            }
        }

        /// <summary>
        /// Does nothing without a mission (einsatzid 0 or below). The diagnosis must be longer than
        /// three characters: "Sturz" is sent on to the call monitor, while "ABC" only shows an info
        /// message.
        /// </summary>
        private void btKHAnmelden_Click(object sender, EventArgs e)
        {
            try
            {
                if (einsatzid > 0)
                {
                    if (tb_Diagnose.Text.Length > 3)
                    {
                        h_anrufemonitor.Set_Voranmeldung_KHS_Text(this.tb_Diagnose.Text);
                    }
                    else
                    {
                        MessageBox.Show("Keine Diagnose vorhanden", "Info...");
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        private void btFZsuchen_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog gets the game and scenario by reference, plus the location index
                // worked out from the place and street boxes. An empty or unknown location still
                // opens the dialog with whatever index Orts_Index_ermitteln returns.
                fFahrzeugsuchen h_fahrzeugsuchen = new fFahrzeugsuchen(ref gcspiel, ref gcszenario, fu_sim.Orts_Index_ermitteln(tb_OrtEinsatzort.Text, tb_OrtStrasse.Text));
                if (h_fahrzeugsuchen.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Each index chosen in the dialog goes through Fahrzeuge_pruefen, the same
                    // path a drag-and-drop takes.
                    foreach (int index in h_fahrzeugsuchen.fahrzeugindex)
                    {
                        Fahrzeuge_pruefen(index);
                    }
                }

            }
            catch (System.Exception)
            {
            }
        }

        private void btFunkstilleAlarm_Click(object sender, EventArgs e)
        {
            // Plays the sound without waiting for it to finish. The relative path is resolved
            // against the current working directory.
            h_hauptbild.gcsound.PlayWav_NoWait("data\\sound\\funkstille_alarmierung.wav");
        }

        protected override void Dispose(bool disposing)
        {
            // The designer pattern: owned components are released only on an explicit Dispose, not
            // from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
