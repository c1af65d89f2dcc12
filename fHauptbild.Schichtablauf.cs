/*
 * Loads a saved shift from two binary files into gcspiel and gcszenario, and wires the simulation
 * objects and child windows to this form. It then starts the timers and a background phone thread.
 * On closing it stops all of these and writes both objects back to the same files so the shift can
 * be resumed. Refresh methods called from other threads re-queue themselves on the UI thread with
 * BeginInvoke, and refreshflag is raised around list rebuilds. Menu handlers reuse an open child
 * window and create a new one only when the old one is null or disposed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using GMap.NET.WindowsForms;

namespace ILS_Sim_V4
{
    public partial class fHauptbild : Form
    {
        #region Laden/Beenden der Schicht

        /// <summary>
        /// Pfad der aktuellen Schichtdateien im Homeverzeichnis (von fBoot vorbereitet)
        /// </summary>
        private string Schichtdatei(string datei)
        {
            // The path is built by plain concatenation under the Personal folder; load and close
            // both go through here, so they always read and overwrite the same two files.
            return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\ILS-SimV4\mods\" + datei;
        }

        private void Hauptbild_Load(object sender, EventArgs e)
        {
            // Any failure in reading, casting or window setup lands in the single catch below,
            // which shows the message and closes the form.
            try
            {
                // Simulationszeit setzen, bevor gerechnet wird
                GlobaleVariablen.Set_SimulationTime();

                // Schicht laden: akt_mod.ils4 und akt_szenario.ils4
                BinaryFormatter f = new BinaryFormatter();
                // The binder is attached before either Deserialize call, so both files are read
                // through cModBinder.
                f.Binder = new cModBinder();
                // A missing file throws here, before anything else is set up; the mod file is read
                // before the scenario file.
                FileStream so = new FileStream(Schichtdatei("akt_mod.ils4"), FileMode.Open, FileAccess.Read);
                try
                {
                    // If the file holds another type, the cast throws an InvalidCastException,
                    // which is also handled by the outer catch.
                    gcspiel = (cSpiel)f.Deserialize(so);
                }
                finally { so.Close(); }

                so = new FileStream(Schichtdatei("akt_szenario.ils4"), FileMode.Open, FileAccess.Read);
                try
                {
                    gcszenario = (cSzenario_neu)f.Deserialize(so);
                }
                finally { so.Close(); }

                // Aktueller Mod in der Fensterüberschrift
                this.Text = this.Text + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name;

                // Both objects must already be loaded; they are passed by ref into every helper
                // object created below.
                fu_sim = new cSimFunktion(ref gcspiel, ref gcszenario);

                // Telefon-/Funkdisplay
                Anrufemonitor_erstellen();

                // Simulation starten
                fu_main = new cMainFunktion(ref gcsound, ref gcspiel, ref gcszenario, this);
                // The handlers are attached before SelectFunktion is called, so refresh events
                // raised from then on reach this form.
                fu_main.RefreshStatus += new EventHandler(status_RefreshStatus);
                fu_main.RefreshEinsatz += new EventHandler(einsatz_RefreshEinsatz);
                fu_main.RefreshFME += new EventHandler(fme_RefreshFME);
                fu_main.SelectFunktion();

                // Telefonanzeigen
                th_Anrufe = new Thread(Thread_Telefon);
                // As a background thread it does not keep the process alive once the form is gone.
                th_Anrufe.IsBackground = true;
                th_Anrufe.Start();

                // erste Anzeige
                Uhrzeit_Tick(this, null);
                Refresh_Einsatz();
                Refresh_Status();

                // The timers start only after the first display, so the first refresh tick finds
                // the lists already built.
                Uhrzeit.Start();
                Refresh.Start();

                // Demoversion
                if (!GlobaleVariablen.GetFreeFlag())
                {
                    tDemo = new System.Windows.Forms.Timer(this.components);
                    // 600000 ms is ten minutes until tDemo_Tick first fires.
                    tDemo.Interval = 600000;
                    tDemo.Tick += new System.EventHandler(this.tDemo_Tick);
                    tDemo.Start();
                }

                // Karte nur mit Startort aus den Einstellungen
                if (!String.IsNullOrEmpty(GlobaleVariablen.GetGISStartort()))
                {
                    // Without a start location gis stays null, and Refresh_GIS_Karte then returns
                    // without doing anything.
                    Karte_erstellen();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Laden der Schicht.\n" + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }

        private void Hauptbild_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Timers stop first so that no tick touches windows that are being closed below.
            Uhrzeit.Stop();
            Refresh.Stop();
            if (tDemo != null)
            {
                tDemo.Stop();
            }

            // Threads beenden, erst nach der laufenden Statusberechnung (die Schicht wird danach gespeichert)
            if (fu_main != null)
            {
                while (GlobaleVariablen.GetStatusberechnungsflag()) Thread.Sleep(100);
                // The wait loop polls every 100 ms on the UI thread until the status calculation
                // flag clears, so the state saved below is not taken mid-calculation.
                fu_main.ThreadClose();
            }
            try
            {
                // th_Anrufe is null if loading failed before it was created; the empty catch
                // covers that case as well.
                th_Anrufe.Abort();
            }
            catch (Exception) { }

            // Fenster der Schicht schließen
            try
            {
                // Each Close has its own try, so a window that was never created (fKarte when no
                // GIS start location is set) or is already gone does not stop the rest of the
                // shutdown or the save.
                anrufemonitor.Close();
            }
            catch (Exception) { }
            try
            {
                fKarte.Close();
            }
            catch (Exception) { }
            try
            {
                fu_main.fms_screen.Close();
            }
            catch (Exception) { }
            try
            {
                fu_main.fz_daten.Close();
            }
            catch (Exception) { }

            // Schicht speichern, damit sie fortgesetzt werden kann
            if (gcspiel != null && gcszenario != null)
            {
                try
                {
                    BinaryFormatter f = new BinaryFormatter();
                    // FileMode.Create truncates an existing file, so the saved shift is replaced,
                    // not appended to.
                    FileStream so = new FileStream(Schichtdatei("akt_mod.ils4"), FileMode.Create, FileAccess.Write);
                    try
                    {
                        f.Serialize(so, gcspiel);
                    }
                    finally { so.Close(); }

                    so = new FileStream(Schichtdatei("akt_szenario.ils4"), FileMode.Create, FileAccess.Write);
                    try
                    {
                        f.Serialize(so, gcszenario);
                    }
                    finally { so.Close(); }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Schicht konnte nicht gespeichert werden.\n" + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Used at load and again from the menu after the display was closed; each new instance
        /// gets its own event subscriptions.
        /// </summary>
        private void Anrufemonitor_erstellen()
        {
            anrufemonitor = new fTelefon_Funkdisplay(ref gcspiel, ref gcszenario, this);
            anrufemonitor.RefreshEinsatz += new EventHandler(einsatz_RefreshEinsatz);
            anrufemonitor.RefreshStatus += new EventHandler(status_RefreshStatus);
            anrufemonitor.Show();
        }

        /// <summary>
        /// Kartenfenster mit GIS, Startpunkt aus den Einstellungen
        /// </summary>
        private void Karte_erstellen()
        {
            fKarte = new Form();
            fKarte.Text = "GIS - " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name;
            fKarte.Size = new Size(800, 600);
            gmap = new GMapControl();
            gmap.Dock = DockStyle.Fill;
            lb_GISStatus = new Label();
            lb_GISStatus.Dock = DockStyle.Bottom;
            fKarte.Controls.Add(gmap);
            fKarte.Controls.Add(lb_GISStatus);
            // Closing the map window sets gis to null, which makes later Refresh_GIS_Karte calls
            // return early.
            fKarte.FormClosed += delegate { gis = null; };
            fKarte.Show();

            // The GIS object is created after the window is shown and is drawn once immediately.
            gis = new GIS(gmap, ref gcspiel, GlobaleVariablen.GetGISStartstr(), "", GlobaleVariablen.GetGISStartort(), lb_GISStatus);
            Refresh_GIS_Karte();
        }

        #endregion

        #region Zeitgeber

        private void Uhrzeit_Tick(object sender, EventArgs e)
        {
            // The simulation time is advanced on every tick, then read back for both labels; for
            // example 14:05:09 in the first and the weekday name plus date in the second.
            GlobaleVariablen.Set_SimulationTime();
            label1.Text = GlobaleVariablen.Get_SimulationTime().ToString("HH:mm:ss");
            label2.Text = GlobaleVariablen.Get_SimulationTime().ToString("dddd, dd.MM.yyyy");
        }

        private void Refresh_Tick(object sender, EventArgs e)
        {
            try
            {
                // Refresh_Statusbar fügt Zeilen an, daher vorher leeren
                dgv_Statusleiste.Rows.Clear();
                Refresh_Statusbar();
                dgv_Statusleiste.ClearSelection();

                btn_Funken.Text = gcspiel.Leitstelle.AktiverFunkkanal;

                // Farben hängen von der Simulationszeit ab
                dgv_Planung_DataBindingComplete(null, null);
                dgv_Laufend_DataBindingComplete(null, null);
            }
            catch (Exception) { }
        }

        #endregion

        #region Aktualisierung (auch aus anderen Threads)

        /// <summary>
        /// Beide Einsatzlisten neu aufbauen und einfärben
        /// </summary>
        private void Refresh_Einsatz()
        {
            try
            {
                // Calls from the simulation or phone threads are re-queued on the UI thread and
                // return at once; the list work only runs on the UI thread.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(Refresh_Einsatz));
                    return;
                }

                // refreshflag is true only while the lists are rebuilt; it is reset again after
                // the catch so an exception cannot leave it set.
                refreshflag = true;
                Refresh_Einsatzplanung();
                Refresh_Einsatzlaufend();
                dgv_Planung_DataBindingComplete(null, null);
                dgv_Laufend_DataBindingComplete(null, null);
            }
            catch (Exception) { }
            refreshflag = false;
        }

        /// <summary>
        /// Statusleiste, Funkkanal, Status der laufenden Einsätze und FMS-Übersicht aktualisieren
        /// </summary>
        private void Refresh_Status()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(Refresh_Status));
                    return;
                }

                // The status bar is rebuilt the same way as in Refresh_Tick, then the running list
                // and the FMS view follow.
                dgv_Statusleiste.Rows.Clear();
                Refresh_Statusbar();
                dgv_Statusleiste.ClearSelection();

                btn_Funken.Text = gcspiel.Leitstelle.AktiverFunkkanal;

                refreshflag = true;
                Refresh_Einsatzlaufend();
                dgv_Laufend_DataBindingComplete(null, null);
                refreshflag = false;

                // The FMS screen is refreshed only while it is open.
                if (fu_main != null && fu_main.fms_screen != null && !fu_main.fms_screen.IsDisposed)
                {
                    fu_main.fms_screen.Refresh_FMS();
                }
            }
            catch (Exception) { }
            refreshflag = false;
        }

        public void einsatz_RefreshEinsatz(object sender, EventArgs e)
        {
            Refresh_Einsatz();
        }

        public void status_RefreshStatus(object sender, EventArgs e)
        {
            Refresh_Status();
        }

        /// <summary>
        /// Alarmierung abgearbeitet: Status "C" in der laufenden Liste und im FMS Tableau, FME-Liste im Funkdisplay
        /// </summary>
        private void fme_RefreshFME(object sender, EventArgs e)
        {
            // The form's own status views are refreshed first; the FME list in the phone/radio
            // display follows, and errors from a closed display are ignored.
            Refresh_Status();
            try
            {
                anrufemonitor.Refresh_FME();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Unwetter: Unwettereinsätze über das Telefon-/Funkdisplay erzeugen
        /// </summary>
        public void SetUnwetter()
        {
            try
            {
                // Can be called from the simulation thread, so the work is moved to the UI thread
                // before touching the display.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(SetUnwetter));
                    return;
                }
                anrufemonitor.SetUnwetter();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Unwetter von Hand auslösen
        /// </summary>
        public void SetUnwetterManuell()
        {
            try
            {
                // Runs on the caller's thread, without the UI-thread marshalling that SetUnwetter
                // does.
                fu_main.Wetterlage(false, true);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Wachen und Einsätze auf der Karte neu zeichnen (nur wenn eine Karte vorhanden ist)
        /// </summary>
        public void Refresh_GIS_Karte()
        {
            try
            {
                // gis is checked before InvokeRequired, so without a map nothing is queued on the
                // UI thread.
                if (gis == null)
                {
                    return;
                }
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(Refresh_GIS_Karte));
                    return;
                }
                gis.RefreshWachenAll();
                gis.RefreshEinsaetzeAll();
            }
            catch (Exception) { }
        }

        #endregion

        #region Menü

        private void abmeldenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Logging off only closes the form; the shift is saved in Hauptbild_FormClosing.
            this.Close();
        }

        private void einsatzdatenErfassenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A new window is created on each click, with no check for an open one.
                fEinsatzdaten meineinsatzdaten = new fEinsatzdaten(ref gcspiel, ref gcszenario, anrufemonitor, this);
                meineinsatzdaten.RefreshEinsatz += new System.EventHandler(einsatz_RefreshEinsatz);
                meineinsatzdaten.Show();
            }
            catch (Exception) { }
        }

        private void anrufmonitorLadenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Anzeige wurde geschlossen -> neu erstellen
                if (anrufemonitor == null || anrufemonitor.IsDisposed)
                {
                    // Recreating also reattaches the refresh event handlers to the new instance.
                    Anrufemonitor_erstellen();
                }
                anrufemonitor.Show();
                anrufemonitor.Focus();
            }
            catch (Exception) { }
        }

        private void fMSÜbersichtLadenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // FMS Tableau nur einmal anzeigen
                if (fu_main.fms_screen == null || fu_main.fms_screen.IsDisposed)
                {
                    // The screen is stored on fu_main, so the closing handler and Refresh_Status
                    // find the same single instance.
                    fu_main.fms_screen = new FMSScreen(ref gcspiel);
                }
                fu_main.fms_screen.Show();
                fu_main.fms_screen.Focus();
            }
            catch (Exception) { }
        }

        private void fahrzeugdatenEditierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (fu_main.fz_daten == null || fu_main.fz_daten.IsDisposed)
                {
                    // Like the FMS screen, only one vehicle data window is kept, stored on
                    // fu_main.
                    fu_main.fz_daten = new Fahrzeugdaten(ref gcspiel);
                }
                fu_main.fz_daten.Show();
                fu_main.fz_daten.Focus();
            }
            catch (Exception) { }
        }

        private void Hauptbild_Resize(object sender, EventArgs e)
        {
            // Spaltenbreite der Statusleiste neu berechnen
            if (gcspiel != null)
            {
                // Resize can fire before the shift is loaded; the gcspiel check keeps the status
                // bar from being built without data.
                dgv_Statusleiste.Rows.Clear();
                Refresh_Statusbar();
                dgv_Statusleiste.ClearSelection();
            }
        }

        #endregion
    }
}
