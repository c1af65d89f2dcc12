/*
 * Keeps the simulator settings in the dialog's own controls and stores them as Name=Value lines in
 * a text file under the user's documents folder. ReadEinstellungen looks up the control named on
 * each line anywhere in the control tree and sets it through SetzeWert, then copies the three
 * offset boxes into public fields. SammleWerte walks the same tree and writes the matching lines
 * back, so the two must stay in step in control types, formats and culture. OK saves before
 * closing with DialogResult.OK, and closing any other way writes nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace ILS_Sim_V4
{
    /// <summary>
    /// Einstellungen des Simulators. Die Werte stehen in den Steuerelementen, GlobaleVariablen
    /// liest sie nach ReadEinstellungen aus. OK speichert sie in ini\einstellungen.ini im
    /// Benutzerverzeichnis, Abbrechen verwirft die Änderungen.
    /// </summary>
    public partial class Einstellungen : Form
    {
        // Verschiebung der Spielzeit gegenüber der aktuellen Uhrzeit (Set_SimulationTime)
        public double minutenoffset = 0;
        public double stundenoffset = 0;
        public double tagesoffset = 0;

        public Einstellungen()
        {
            InitializeComponent();
        }

        // Nur zum Auslesen der Werte, die Form wird dabei nicht angezeigt
        public Einstellungen(bool nurlesen)
            : this()
        {
        }

        private static string Einstellungsdatei()
        {
            // Personal resolves to the user's documents folder, so the file lives in ILS-SimV4\ini
            // there; that folder may not exist yet, which SpeichereEinstellungen handles.
            return Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ILS-SimV4\\ini\\einstellungen.ini";
        }

        /// <summary>
        /// Lädt die gespeicherten Werte. Fehlt die Datei oder ein Eintrag, bleiben die Vorgaben
        /// aus InitializeComponent stehen.
        /// </summary>
        public void ReadEinstellungen()
        {
            // Without a file the loop is skipped, but the offsets below are still taken from the
            // controls, so they hold the designer defaults.
            if (File.Exists(Einstellungsdatei()))
            {
                foreach (string zeile in File.ReadAllLines(Einstellungsdatei()))
                {
                    int pos = zeile.IndexOf('=');
                    // pos < 1 skips lines without '=' (-1) and lines starting with '=' (0), since
                    // neither names a control.
                    if (pos < 1)
                        continue;
                    // Only the first '=' splits, so a value may itself contain '='. The search is
                    // recursive, and a name with no matching control is ignored, so lines for
                    // controls that no longer exist do no harm.
                    Control[] gefunden = this.Controls.Find(zeile.Substring(0, pos), true);
                    if (gefunden.Length > 0)
                        SetzeWert(gefunden[0], zeile.Substring(pos + 1));
                }
            }
            // Runs after the file is applied so the fields see the stored values; for example, a
            // line nudMinutenoffset=15 leaves minutenoffset at 15.
            minutenoffset = (double)nudMinutenoffset.Value;
            stundenoffset = (double)nudStundenoffset.Value;
            tagesoffset = (double)nudTagesoffset.Value;
        }

        private void SetzeWert(Control feld, string wert)
        {
            // The checks mirror SammleWerte and read back its formats: bool.Parse takes the
            // True/False it writes, and the invariant culture matches its decimal output. A value
            // that does not parse, or a scroll or spinner value outside the control's range,
            // throws out of ReadEinstellungen, so later lines and the offsets are not applied.
            if (feld is ScrollBar)
                ((ScrollBar)feld).Value = int.Parse(wert);
            else if (feld is CheckBox)
                ((CheckBox)feld).Checked = bool.Parse(wert);
            else if (feld is RadioButton)
                ((RadioButton)feld).Checked = bool.Parse(wert);
            else if (feld is TextBox)
                ((TextBox)feld).Text = wert;
            else if (feld is NumericUpDown)
                ((NumericUpDown)feld).Value = decimal.Parse(wert, CultureInfo.InvariantCulture);
            else if (IstFarbfeld(feld))
            {
                // Colour fields store back;fore as ARGB integers; for example, -65536;-16777216
                // gives a red background with black text.
                string[] farben = wert.Split(';');
                feld.BackColor = Color.FromArgb(int.Parse(farben[0]));
                feld.ForeColor = Color.FromArgb(int.Parse(farben[1]));
            }
        }

        private static bool IstFarbfeld(Control feld)
        {
            // Only labels named rd_S… or fw_S… count as colour fields; all other labels are
            // neither saved nor loaded.
            return feld is Label && (feld.Name.StartsWith("rd_S") || feld.Name.StartsWith("fw_S"));
        }

        private void SammleWerte(Control eltern, List<string> zeilen)
        {
            // Controls of the value types are written directly. Any other control is treated as a
            // container and walked, so settings inside panels or tab pages are written flat by
            // name, which the recursive Find in ReadEinstellungen relies on.
            foreach (Control feld in eltern.Controls)
            {
                if (feld is ScrollBar)
                    zeilen.Add(feld.Name + "=" + ((ScrollBar)feld).Value);
                else if (feld is CheckBox)
                    zeilen.Add(feld.Name + "=" + ((CheckBox)feld).Checked);
                else if (feld is RadioButton)
                    zeilen.Add(feld.Name + "=" + ((RadioButton)feld).Checked);
                else if (feld is TextBox)
                    zeilen.Add(feld.Name + "=" + feld.Text);
                else if (feld is NumericUpDown)
                    zeilen.Add(feld.Name + "=" + ((NumericUpDown)feld).Value.ToString(CultureInfo.InvariantCulture));
                else if (IstFarbfeld(feld))
                    zeilen.Add(feld.Name + "=" + feld.BackColor.ToArgb() + ";" + feld.ForeColor.ToArgb());
                else
                    SammleWerte(feld, zeilen);
            }
        }

        /// <summary>
        /// Speichert alle Werte, bevor ShowDialog zurückkehrt: der Aufrufer liest sie gleich
        /// danach mit FillParameter neu ein.
        /// </summary>
        private void SpeichereEinstellungen()
        {
            // CreateDirectory does nothing if the folder already exists; WriteAllLines then
            // replaces the whole file.
            Directory.CreateDirectory(Path.GetDirectoryName(Einstellungsdatei()));
            List<string> zeilen = new List<string>();
            SammleWerte(this, zeilen);
            File.WriteAllLines(Einstellungsdatei(), zeilen.ToArray());
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            SpeichereEinstellungen();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void sb_ValueChanged(object sender, EventArgs e)
        {
            ScrollBar sb = (ScrollBar)sender;
            // The first three characters of the name are dropped to find the value label, so a
            // scroll bar sb_Zeit updates lbWertZeit. A name shorter than three characters throws
            // in Substring, and a missing label is skipped.
            Control[] wert = this.Controls.Find("lbWert" + sb.Name.Substring(3), true);
            if (wert.Length > 0)
                wert[0].Text = sb.Value.ToString();
        }

        // Linksklick ändert die Hintergrundfarbe, Rechtsklick die Schriftfarbe
        private void Farbe_MouseClick(object sender, MouseEventArgs e)
        {
            Label feld = (Label)sender;
            // Any button other than the right one changes the background. Cancelling the colour
            // dialog leaves both colours as they were, and a change reaches the file only when OK
            // is pressed.
            bool schrift = e.Button == MouseButtons.Right;
            colorDialog1.Color = schrift ? feld.ForeColor : feld.BackColor;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                if (schrift)
                    feld.ForeColor = colorDialog1.Color;
                else
                    feld.BackColor = colorDialog1.Color;
            }
        }
    }
}
