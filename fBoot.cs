/*
 * Acts as the start screen: it loads settings, moves old mods and updater files from the program's
 * data folder into ILS-SimV4 under the user's Personal folder, and starts shifts. A new shift
 * copies a chosen mod.ils4 and its sibling szenario.ils4 to akt_mod.ils4 and akt_szenario.ils4,
 * and continuing a shift opens the main window on whatever those files hold. The main window is
 * shown modeless while this form hides; its FormClosed handler shows this form again and re-runs
 * LoadSettings. LoadSettings enables continuing only when both akt files exist. Settings, editor
 * and history open as modal dialogs, and the links and update buttons start external processes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using wyDay.Controls;
using System.Xml.Serialization;
using System.IO;
using System.Media;


namespace ILS_Sim_V4
{
    public partial class fBoot : Form
    {
        /// <summary>
        /// Created anew on each click of the settings button and read back into the global
        /// parameters once its dialog closes.
        /// </summary>
        public Einstellungen einstellungen;
        /// <summary>
        /// Replaced on every shift start, new or continued; only the latest instance is kept here.
        /// </summary>
        public fHauptbild hauptbild;

        private bool transfer;

        private int ret = 9;

        public fBoot()
        {
            InitializeComponent();

            //UpdateRoutinen=======================================================================
            //Updatecheckdialog an sprachliche Gegebenheiten anpassen     
            automaticUpdater1.Translation.AlreadyUpToDate = "Die Version ist aktuell!";
            automaticUpdater1.Translation.CancelCheckingMenu = "Abbrechen";
            automaticUpdater1.Translation.CancelUpdatingMenu = "Updatecheck abbrechen";
            automaticUpdater1.Translation.ChangesInVersion = "Änderungsindex";
            automaticUpdater1.Translation.CheckForUpdatesMenu = "Prüfung";
            automaticUpdater1.Translation.Checking = "Prüfen auf Updates...";
            automaticUpdater1.Translation.CloseButton = "Abbrechen";
            automaticUpdater1.Translation.Downloading = "Download neuer Updates";
            automaticUpdater1.Translation.DownloadUpdateMenu = "Download Menü";
            automaticUpdater1.Translation.ErrorTitle = "Fehler";
            automaticUpdater1.Translation.Extracting = "Update entpacken";
            automaticUpdater1.Translation.FailedToCheck = "Fehler bei der Updateprüfung";
            automaticUpdater1.Translation.FailedToDownload = "Fehler beim Download neuer Updates";
            automaticUpdater1.Translation.FailedToExtract = "Fehler beim Entpacken neuer Updates";
            automaticUpdater1.Translation.HideMenu = "In den Hintergrund";
            automaticUpdater1.Translation.InstallOnNextStart =  "Update beim nächsten Start installieren";
            automaticUpdater1.Translation.InstallUpdateMenu = "Updatemenü";
            automaticUpdater1.Translation.PrematureExitMessage = "Updater vorzeitig beendet";
            automaticUpdater1.Translation.PrematureExitTitle = "Fehler";
            automaticUpdater1.Translation.StopChecking = "Updateprüfung abbrechen";
            automaticUpdater1.Translation.StopDownloading = "Download abbrechen";
            automaticUpdater1.Translation.StopExtracting = "Entpacken abbrechen";
            automaticUpdater1.Translation.SuccessfullyUpdated = "Version erfolgreich upgedatet";
            automaticUpdater1.Translation.TryAgainLater = "Bitte versuchen sie es später nocheinmal";
            automaticUpdater1.Translation.TryAgainNow = "Bitte versuchen sie es nocheinmal";
            automaticUpdater1.Translation.UpdateAvailable = "Neue Updates sind verfügbar...";
            automaticUpdater1.Translation.UpdateFailed = "Update nicht erfolgreich";
            automaticUpdater1.Translation.UpdateNowButton = "Download Update";
            automaticUpdater1.Translation.ViewChangesMenu = "Änderungshistory ansehen";
            automaticUpdater1.Translation.ViewError = "Fehler ansehen";


            //Wenn der Updater auf "Updaten und Starten" einrichtet das Programm nicht komplett laden
            if (!automaticUpdater1.ClosingForInstall)
            {
                // Skipped while the updater is closing the program to install, so the buttons keep
                // the disabled state set by the designer; automaticUpdater1_ClosingAborted loads
                // them later if that close is cancelled. When it runs, it creates ILS-SimV4\ini
                // and with it the ILS-SimV4 folder that the moves below target.
                LoadSettings();
            }

            //Verschieben der Mods vom Programmverzeichnis (data\mods) zum Homeverzeichnis (ILS-SimV4\mods)
                //Kopieren bestehender mods
            try
            {
                //Vorherigen Mod-Ordner verschieben
                try
                {
                    // The whole folder is moved only if the home mods folder does not exist yet.
                    // Otherwise any data\mods folder left over is merged by copying, and that copy
                    // stops at the first file name already present in the target.
                    if (Directory.Exists(Application.StartupPath + @"\data\mods") && !Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\ILS-SimV4\mods"))
                        Directory.Move(Application.StartupPath + @"\data\mods", Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\ILS-SimV4\mods");

                    //Reste der alten Mods kopieren
                    if (Directory.Exists(Application.StartupPath + @"\data\mods"))
                        CopyFolder(new DirectoryInfo(Application.StartupPath + @"\data\mods"), Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\ILS-SimV4\mods");
                }
                catch (Exception e)
                {
                }


                //Verschieben des wyUpdate.exe vom Programmverzeichnis (/data) zum Homeverzeichnis 
                //Entfernen des wyUpdate.exe vom Programmverzeichnis nach move und Prüfung   
                try
                {
                    // The home copy is checked before the program-folder file is deleted, so the
                    // updater is never removed from both places.
                    if (File.Exists(Application.StartupPath + @"\data\wyUpdate.exe"))
                    {
                        File.Move(Application.StartupPath + @"\data\wyUpdate.exe", Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\ILS-SimV4\wyUpdate.exe");

                        if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\ILS-SimV4\wyUpdate.exe"))
                            File.Delete(Application.StartupPath + @"\data\wyUpdate.exe");
                    }
                }
                catch (Exception e)
                {
                }
                
                
                //Verschieben des client.wyc vom Programmverzeichnis (/data) zum Homeverzeichnis 
                //Entfernen des client.wyc vom Programmverzeichnis nach move und Prüfung   
                try
                {
                    if (File.Exists(Application.StartupPath + @"\data\client.wyc"))
                    {
                        File.Move(Application.StartupPath + @"\data\client.wyc", Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\ILS-SimV4\client.wyc");

                        if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\ILS-SimV4\client.wyc"))
                            File.Delete(Application.StartupPath + @"\data\client.wyc");
                    }

                }
                catch (Exception e)
                {
                }             
            }
            catch (Exception e)
            {
                // Each of the three steps above has its own catch, so a failure in one does not
                // stop the others. Only an exception thrown outside them reaches this message box.
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }


        /// <summary>
        /// Recursively copies every file and subfolder of source into dest, creating folders as
        /// needed. FileInfo.CopyTo with overwrite false throws IOException when a target file
        /// exists, and that exception goes to the caller.
        /// </summary>
        private bool CopyFolder(DirectoryInfo source, string dest)
        {
            bool result = true;
            // Create the destination directory
            if (!Directory.Exists(dest))
            {
                Directory.CreateDirectory(dest);
            }

            // Get the files in the directory and copy them to the new location.
            foreach (FileInfo fi in source.GetFiles())
            {
                string tmppath = Path.Combine(dest, fi.Name);
                // Because of the short-circuit, once result is false no further files are copied.
                // CopyTo returns the new FileInfo rather than null on success, so in practice
                // result stays true unless an exception is thrown.
                result = result && (fi.CopyTo(tmppath, false) != null);
            }

            // Copy subdirectories.
            foreach (DirectoryInfo diSourceSubDir in source.GetDirectories())
            {
                // Maps the subfolder path into the target tree. For example, source
                // C:\App\data\mods with subfolder C:\App\data\mods\A and dest D:\Home\mods gives
                // D:\Home\mods\A.
                string destSubDir = diSourceSubDir.FullName.Replace(source.FullName, dest);
                result = result && CopyFolder(diSourceSubDir, destSubDir);
            }
            return result;
        }



        /// <summary>
        /// Brings the screen up to date. It is called at start, after the main window closes and
        /// after an aborted updater close, so the continue button follows the current akt files
        /// each time.
        /// </summary>
        private void LoadSettings()
        {
            // Programmversion
            lblVersion.Text = "Version: " + Application.ProductVersion.ToString();

            //Optionen laden
            GlobaleVariablen.FillParameter();


            // A new shift is always possible once settings load; continuing depends on the file
            // check below.
            bSchichtneu.Enabled = true;
            if (!System.IO.Directory.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\ILS-SimV4\ini"))
                   System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\ILS-SimV4\ini"); 

            //Prüfung ob bestehende Schicht weitergeführt werden kann durch
            //Prüfung ob akt_mod.ils4 und akt_szenario.ils4 im Homeverzeichnis vorhanden sind
            if (System.IO.File.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\ILS-SimV4\mods\akt_mod.ils4")  &&  System.IO.File.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\ILS-SimV4\mods\akt_szenario.ils4"))
                bSchichtfort.Enabled = true;
            else
                bSchichtfort.Enabled = false;
            
            //globale Variable lizensierung auf true setzen für Freeversion
            GlobaleVariablen.SetFreeFlag(true);
            // The free flag and this label are set every time, with no check.
            lblLizenz.Text = "Version erfolgreich lizensiert";
        }
        private void bEnde_Click(object sender, EventArgs e)
        {
            // Form.Close on the start form; bEnde is also the form's CancelButton, so Escape leads
            // here too.
            Close();
        }


        private void bSchichtfort_Click(object sender, EventArgs e)
        {
            try
            {
            // The start screen is hidden while the main window runs and is shown again
            // once it closes.
            this.Hide();
            media md1 = new media();                   
            // Nothing is copied, so the main window works on the akt_mod.ils4 and
            // akt_szenario.ils4 left by the last new shift.
            hauptbild = new ILS_Sim_V4.fHauptbild(ref md1);
            hauptbild.FormClosed += hauptbild_FormClosed;
            hauptbild.Show();
            }
            catch(Exception ex)
            {
            // Brings the hidden start form back if building or showing the main window throws.
            this.Show();
            System.Windows.Forms.MessageBox.Show("Fehler beim laden der bestehenden Schicht. " + ex.ToString());    
            }
        }
        private void bSchichtneu_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDialog1.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\ILS-SimV4\mods";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string mod = openFileDialog1.FileName;
                    // Derives the scenario path from the chosen mod path, e.g. C:\Mods\X\mod.ils4
                    // becomes C:\Mods\X\szenario.ils4. String.Replace changes every occurrence,
                    // not only the file name.
                    string szen = mod.Replace("mod.ils4", "szenario.ils4");
                    // Throwing here, before anything is deleted, leaves the previous shift files
                    // intact when the scenario is missing.
                    if (!System.IO.File.Exists(szen))
                        throw new System.IO.FileNotFoundException("Szenario nicht gefunden: " + szen, szen);
                    pBar1.Visible = true;
                    pBar1.Value = 0;


                    // The steps of 2, 2 and 1 add up to the designer's Maximum of 5, so the bar
                    // ends full just before it is hidden.
                    pBar1.Value = pBar1.Value + 2;
                    //Löschen vorhandener Schichten
                    if (System.IO.File.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\ILS-SimV4\mods\akt_mod.ils4"))
                        System.IO.File.Delete(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\ILS-SimV4\mods\akt_mod.ils4");
                    // Both old files must go first because the two-argument File.Copy below throws
                    // if the target already exists.
                    if (System.IO.File.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\ILS-SimV4\mods\akt_szenario.ils4"))
                        System.IO.File.Delete(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\ILS-SimV4\mods\akt_szenario.ils4");
                        

                    pBar1.Value = pBar1.Value + 2;

                    // If the mod file has vanished since it was chosen, the copy is skipped and no
                    // akt_mod.ils4 is created.
                    if(System.IO.File.Exists(mod))
                        System.IO.File.Copy(mod, System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\ILS-SimV4\mods\akt_mod.ils4");
                    // Unlike the mod file, the scenario file is copied without an existence check here.
                    // Its existence was checked before the old shift files were
                    // deleted.
                    System.IO.File.Copy(szen, System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\ILS-SimV4\mods\akt_szenario.ils4");
                    pBar1.Value = pBar1.Value + 1;
                    pBar1.Visible = false;
                        

                    this.Hide();
                    
                    media md1 = new media();                   
                    hauptbild = new ILS_Sim_V4.fHauptbild(ref md1);
                    hauptbild.FormClosed += hauptbild_FormClosed;
                    hauptbild.Show();

                }
                
            }
            catch (Exception ex)
            {
                this.Show();
                // The shown text depends on which step threw. If the main window was not reached,
                // the start form stays visible, because this.Show() is harmless when it was never
                // hidden.
                System.Windows.Forms.MessageBox.Show("Fehler beim starten einer neuen Schicht. " + ex.ToString());  
            }

        }



        /// <summary>
        /// Runs when the modeless main window closes, and is the only place where the start form is
        /// shown again after a successful shift start.
        /// </summary>
        private void hauptbild_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Show();
            // Re-checks the akt files so the continue button matches what the finished shift left
            // behind.
            LoadSettings();
        }

        private void bEinstellungen_Click(object sender, EventArgs e)
        {
            einstellungen = new Einstellungen();
            einstellungen.ReadEinstellungen();
            einstellungen.ShowDialog();
            // Runs after the modal dialog returns, whatever its result, so the global parameters
            // are always reloaded from the settings.
            GlobaleVariablen.FillParameter();
        }

        private void btn_EditorStart_Click(object sender, EventArgs e)
        {
            Editor.EditorMain form = new Editor.EditorMain();
            form.ShowDialog();
        }

        private void btHistory_Click(object sender, EventArgs e)
        {
            fHistory history = new fHistory();
            history.ShowDialog();
        }

        

        /// <summary>
        /// Makes up for the LoadSettings call the constructor skipped while ClosingForInstall was
        /// true.
        /// </summary>
        private void automaticUpdater1_ClosingAborted(object sender, EventArgs e)
        {
            LoadSettings();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.homepage.example");
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://forum.homepage.example/");
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("mailto:info@homepage.example");
        }

        private void bUpdate_Click(object sender, EventArgs e)
        {
            // The relative name is resolved against the working directory, whereas the mod update
            // button starts the copy in the home folder that the constructor moves it to.
            System.Diagnostics.Process.Start(@"wyUpdate.exe");
        }

        private void btUpdateMods_Click(object sender, EventArgs e)
        {
            // Builds the Personal\ILS-SimV4\wyUpdate.exe path with Path.Combine, the same place
            // the constructor moves the updater to.
            System.Diagnostics.Process.Start(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "ILS-SimV4", "wyUpdate.exe"));
        }

        private class ILS
        {
            public ILS()
            {
            }

        }
    }
}
