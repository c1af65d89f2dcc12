using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using ILS_Sim_V4;

namespace Editor
{
    public partial class EditorMain : Form
    {
        // Die geladene Modifikation (mod.ils4) und ihr Pfad
        private cSpiel gcspiel;
        private String filepath = "";

        // Exportrecht des Mods (Leitstelle.Export leer)
        private Boolean mod_frei;

        // Szenario-Pool: aktueller Index und Anzahl
        private int ct_szen_aktuell = 0;
        private int ct_szen_gesamt = 0;

        // aktueller Tab im FMS-Tableau
        private int actTab = 0;

        // Thread für den Import der Orte (der Import läuft im Formular-Thread)
        private Thread th_ImportOrte;

        #region "Umwandlungen für den Import"
        /// <summary>
        /// Zelle aus der Zwischenablage als Wahrheitswert: True/False, 1/0, WAHR/FALSCH, x, ja.
        /// Alles andere, auch eine leere Zelle, ist false.
        /// </summary>
        private Boolean ToBool(String wert)
        {
            if (wert == null)
                return false;
            String w = wert.Trim().ToUpper();
            return w == "TRUE" || w == "1" || w == "WAHR" || w == "X" || w == "JA";
        }

        /// <summary>
        /// Zelle als Byte, 0 wenn sie leer oder keine Zahl ist
        /// </summary>
        private Byte ToByte(String wert)
        {
            Byte b;
            if (wert != null && Byte.TryParse(wert.Trim(), out b))
                return b;
            return 0;
        }

        /// <summary>
        /// Zelle als Short, 0 wenn sie leer oder keine Zahl ist
        /// </summary>
        private Int16 ToShort(String wert)
        {
            Int16 s;
            if (wert != null && Int16.TryParse(wert.Trim(), out s))
                return s;
            return 0;
        }
        #endregion

        /// <summary>
        /// Entfernung zweier Koordinaten in km (Grosskreis, Haversine)
        /// </summary>
        private Double check_distance(Double lat1, Double lon1, Double lat2, Double lon2)
        {
            Double dLat = (lat2 - lat1) * Math.PI / 180.0;
            Double dLon = (lon2 - lon1) * Math.PI / 180.0;
            Double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) +
                       Math.Cos(lat1 * Math.PI / 180.0) * Math.Cos(lat2 * Math.PI / 180.0) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 6371.0 * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }

        #region "Fortschrittsanzeige Import / Export"
        private void Visible_pbStatusImExport(Boolean sichtbar)
        {
            pbStatusImExport.Visible = sichtbar;
        }

        private void Set_pbStatusImExport(int wert, int maximum)
        {
            pbStatusImExport.Minimum = 0;
            pbStatusImExport.Maximum = maximum;
            pbStatusImExport.Value = wert;
        }

        private void Inkrement_pbStatusImExport(int schritt)
        {
            pbStatusImExport.Increment(schritt);
        }
        #endregion

        #region "FMS-Tableau"
        /// <summary>
        /// Leert alle Zellen des FMS-Tableaus
        /// </summary>
        private void DeleteFMSGrid()
        {
            foreach (DataGridViewRow row in dgv_FMS.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.Value = null;
                }
            }
        }

        /// <summary>
        /// Zeigt das Tableau des Tabs actTab: Fahrzeuge und Beschriftungen an ihrer Position
        /// [Xpos, Ypos]. Die Liste zeigt alle Fahrzeuge; -1 heisst "nicht platziert".
        /// </summary>
        private void Refresh_FMSTabelau()
        {
            foreach (cFahrzeug fz in gcspiel.Fahrzeuge)
            {
                lbFMSFahrzeuge.Items.Add(fz.Name);
                if (fz.Tab == actTab && fz.Xpos >= 0 && fz.Xpos < dgv_FMS.ColumnCount && fz.Ypos >= 0 && fz.Ypos < dgv_FMS.RowCount)
                {
                    dgv_FMS[fz.Xpos, fz.Ypos].Value = fz.Name;
                }
            }
            foreach (labeltag label in gcspiel.FZLabel)
            {
                if (label.tab == actTab && label.xpos >= 0 && label.xpos < dgv_FMS.ColumnCount && label.ypos >= 0 && label.ypos < dgv_FMS.RowCount)
                {
                    dgv_FMS[label.xpos, label.ypos].Value = label.text;
                }
            }
        }
        #endregion

        #region "Szenario-Dateien"
        /// <summary>
        /// Zeigt die Arbeitsdatei des Pools und die Anzahl seiner Szenarien
        /// </summary>
        private void Refresh_SzenarioPool()
        {
            String file = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\ILS-SimV4\\szenarioeditor\\temp_szenario.sz4";
            tbSzenPool.Text = File.Exists(file) ? file : "";
            lblSzenPoolAnzahl.Text = gcszenario_pool.Szenario.Count + " Szenarien";
        }

        /// <summary>
        /// Zeigt die Datei der Sammlung und die Anzahl ihrer Szenarien
        /// </summary>
        private void Refresh_SzenarioGesamt()
        {
            String file = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\ILS-SimV4\\szenarioeditor\\szenario_gesamt.ils4";
            tbSzenGesamt.Text = File.Exists(file) ? file : "";
            lblSzenGesamtAnzahl.Text = gcszenario_sammlung.Szenario.Count + " Szenarien";
        }

        // Sammlung in die Zwischenablage
        private void btExportSzenario_Click(object sender, EventArgs e)
        {
            DB_SZENARIO_export();
        }
        #endregion
    }
}
