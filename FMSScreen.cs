/*
 * Shows every vehicle as a coloured cell in a grid per dispatch-centre tab, with free text labels
 * in between. The constructor builds the grids once, sizing the columns from the largest X
 * position found, and then fills them. Refresh_FMS repaints all cells from the game state and can
 * be called from any thread. The list tableau holds the grids in tab order, and Zelle turns a tab,
 * X and Y triple into one of its cells, or null, so positions outside the grid are not drawn.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ILS_Sim_V4
{
    /// <summary>
    /// FMS Tableau (Statusübersicht): Fahrzeuge nach Tab/Xpos/Ypos auf den Tabs der Leitstelle,
    /// in den Statusfarben der Einstellungen
    /// </summary>
    public partial class FMSScreen : Form
    {
        /// <summary>
        /// Fixed row count for every grid; entries with Ypos 30 or more are not shown.
        /// </summary>
        private const int zeilen = 30;

        private cSpiel gcspiel;
        /// <summary>
        /// At least 8 columns; widened once in Tableau_erstellen and not changed afterwards.
        /// </summary>
        private int spalten = 8;
        private List<DataGridView> tableau = new List<DataGridView>();

        public FMSScreen(ref cSpiel spiel)
        {
            InitializeComponent();

            // gcspiel refers to the caller's cSpiel, so each Refresh_FMS reads the current
            // vehicles and labels.
            gcspiel = spiel;

            Tableau_erstellen();
            Refresh_FMS();
        }

        /// <summary>
        /// Ein Tab je Eintrag in Leitstelle.Tabs, je Tab ein Raster mit 30 Zeilen
        /// </summary>
        private void Tableau_erstellen()
        {
            // Spaltenzahl aus den Positionen
            foreach (cFahrzeug fz in gcspiel.Fahrzeuge)
            {
                // For example, if the highest Xpos among vehicles and labels is 11, spalten
                // becomes 12. Positions beyond that which appear after construction are dropped by
                // Zelle.
                if (fz.Xpos + 1 > spalten) spalten = fz.Xpos + 1;
            }
            if (gcspiel.FZLabel != null)
            {
                foreach (labeltag l in gcspiel.FZLabel)
                {
                    if (l.xpos + 1 > spalten) spalten = l.xpos + 1;
                }
            }

            List<string> tabs = new List<string>(gcspiel.Leitstelle.Tabs);
            // The fallback tab makes index 0 exist, so vehicles with Tab 0 are still shown when no
            // tabs are defined.
            if (tabs.Count == 0)
            {
                tabs.Add("Fahrzeuge");
            }

            bool zerren = GlobaleVariablen.GetFMSTableauZerren();
            foreach (string name in tabs)
            {
                TabPage tp = new TabPage(name);
                DataGridView dgv = new DataGridView();
                dgv.Dock = DockStyle.Fill;
                dgv.ReadOnly = true;
                dgv.AllowUserToAddRows = false;
                dgv.AllowUserToDeleteRows = false;
                dgv.AllowUserToResizeRows = false;
                dgv.RowHeadersVisible = false;
                dgv.ColumnHeadersVisible = false;
                dgv.BackgroundColor = Color.DarkGray;
                dgv.DefaultCellStyle.Font = new Font("Arial", 8.25F, FontStyle.Bold);
                for (int i = 0; i < spalten; i++)
                {
                    DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
                    c.SortMode = DataGridViewColumnSortMode.NotSortable;
                    c.Width = 110;
                    dgv.Columns.Add(c);
                }
                dgv.Rows.Add(zeilen);
                // With stretching, the columns fill the width and Tableau_Resize sets the row
                // heights; otherwise the columns stay 110 pixels wide and the grid scrolls.
                if (zerren)
                {
                    // Ansicht auf Fenstergröße verzerren
                    dgv.ScrollBars = ScrollBars.None;
                    dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                    dgv.Resize += new EventHandler(Tableau_Resize);
                }
                tp.Controls.Add(dgv);
                tc_FMS.TabPages.Add(tp);
                tableau.Add(dgv);
            }
        }

        private void Tableau_Resize(object sender, EventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Splits the visible height evenly over the 30 rows, with a floor of 3 pixels: 600
            // pixels give 20 per row, while 60 pixels would give 2 and are raised to 3.
            int hoehe = Math.Max(dgv.ClientSize.Height / zeilen, 3);
            foreach (DataGridViewRow r in dgv.Rows)
            {
                r.Height = hoehe;
            }
        }

        /// <summary>
        /// Status und Farben aller Fahrzeuge neu eintragen (auch aus anderen Threads)
        /// </summary>
        public void Refresh_FMS()
        {
            // Any exception ends the repaint where it is and is swallowed, leaving the grids
            // partly updated.
            try
            {
                if (this.InvokeRequired)
                {
                    // BeginInvoke queues the call on the UI thread and returns at once, so the
                    // caller does not wait for the repaint.
                    this.BeginInvoke(new MethodInvoker(Refresh_FMS));
                    return;
                }

                // Clearing every cell first removes vehicles that have moved or left, since only
                // occupied cells are written below.
                foreach (DataGridView dgv in tableau)
                {
                    foreach (DataGridViewRow r in dgv.Rows)
                    {
                        foreach (DataGridViewCell c in r.Cells)
                        {
                            c.Value = "";
                            c.Style.BackColor = Color.DarkGray;
                            c.Style.ForeColor = Color.Black;
                        }
                    }
                }

                // Texte
                if (gcspiel.FZLabel != null)
                {
                    // Labels are drawn before vehicles, so a vehicle on the same cell overwrites
                    // the label; of two vehicles on one cell, the later one in the list wins.
                    foreach (labeltag l in gcspiel.FZLabel)
                    {
                        DataGridViewCell c = Zelle(l.tab, l.xpos, l.ypos);
                        if (c != null)
                        {
                            c.Value = l.text;
                            c.Style.BackColor = Color.LightGray;
                        }
                    }
                }

                // Fahrzeuge
                foreach (cFahrzeug fz in gcspiel.Fahrzeuge)
                {
                    DataGridViewCell c = Zelle(fz.Tab, fz.Xpos, fz.Ypos);
                    if (c != null)
                    {
                        Color back = Color.White;
                        Color front = Color.Black;
                        // Only statuses 1 to 9 get configured colours, from the RD table for
                        // Organisation 2 and the FW table otherwise; any other status stays black
                        // on white. For example, status 3 with Organisation 2 takes the RD colours
                        // for 3.
                        if (fz.Fz_status >= 1 && fz.Fz_status <= 9)
                        {
                            if (fz.Organisation == 2)
                            {
                                GlobaleVariablen.GetColorRD(fz.Fz_status, ref back, ref front);
                            }
                            else
                            {
                                GlobaleVariablen.GetColorFW(fz.Fz_status, ref back, ref front);
                            }
                        }
                        // Alarmierte Fahrzeuge in Pink
                        if (fz.Lst_status != null && fz.Lst_status.Contains("C"))
                        {
                            // A Lst_status containing C overrides any status colour.
                            back = Color.Pink;
                            front = Color.Black;
                        }
                        c.Value = fz.Name + "  " + fz.Fz_status.ToString();
                        c.Style.BackColor = back;
                        c.Style.ForeColor = front;
                    }
                }

                foreach (DataGridView dgv in tableau)
                {
                    // Removes the grid's selection highlight so the status colours stay visible.
                    dgv.ClearSelection();
                }
            }
            catch (Exception) { }
        }

        private DataGridViewCell Zelle(int tab, int xpos, int ypos)
        {
            // Tab is an index into tableau, which follows the order of Leitstelle.Tabs. Any
            // coordinate outside the grid yields null, for example ypos 30 or a negative xpos.
            if (tab < 0 || tab >= tableau.Count || xpos < 0 || xpos >= spalten || ypos < 0 || ypos >= zeilen)
            {
                return null;
            }
            return tableau[tab].Rows[ypos].Cells[xpos];
        }
    }
}
