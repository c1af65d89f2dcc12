using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Editor
{
    public partial class EditorMain : Form
    {
        private ILS_Sim_V4.cSzenario_neu gcszenario_pool = new ILS_Sim_V4.cSzenario_neu();
        private ILS_Sim_V4.cSzenario_neu gcszenario_sammlung = new ILS_Sim_V4.cSzenario_neu();

        private ILS_Sim_V4.Funktion1 fu = new ILS_Sim_V4.Funktion1();

        public EditorMain()
        {
            InitializeComponent();
            // Anzahl der Tastenkommandos im FMS
            dgv_FMS.Rows.Add(30);
            mod_frei = false;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Versiosnsnummer holen
            toolStripStatusLabel1.Text = "Version: " + Application.ProductVersion.ToString();

            // Variable für Szenario-Auswahl
            DialogResult a = new DialogResult();

            // Alle Elemente im Tab von Szenario deaktivieren
            foreach (Control c in tabPage8.Controls)
            {
                c.Enabled = false;
                c.Visible = false;
            }

            // Prüfen ob Szenario verwendet werden darf
            if (File.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\ILS-SimV4\\ini\\beta1.ini"))
            {
                // Wenn Szenario verwendet werden darf, Elemente zur Bedienung aktivieren
                foreach (Control c in tabPage8.Controls)
                {
                    c.Enabled = true;
                    c.Visible = true;
                }
                btImportSzenario.Visible = true;
                btExportSzenario.Visible = true;

                // Prüfen ob Ordner für Szenario existiert, wenn nicht neu anlegen
                if (!Directory.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\ILS-SimV4\\szenarioeditor"))
                {
                    Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\ILS-SimV4\\szenarioeditor");
                }

                // Temp-Datei des Szenario laden wenn vorhanden
                if (File.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\ILS-SimV4\\szenarioeditor\\temp_szenario.sz4"))
                {
                    try
                    {
                        tbSzenPool.Text = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\ILS-SimV4\\szenarioeditor\\temp_szenario.sz4";

                        FileStream so = new FileStream(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\ILS-SimV4\\szenarioeditor\\temp_szenario.sz4", FileMode.Open, FileAccess.Read);
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter f = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        gcszenario_pool = (ILS_Sim_V4.cSzenario_neu)f.Deserialize(so);
                        so.Close();

                        ct_szen_gesamt = gcszenario_pool.Szenario.Count;

                        tabControl1.SelectedIndex = 7;
                    }
                    catch (Exception) { }
                }

                // Szenario-Sammlung laden wenn vorhanden
                if (File.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\ILS-SimV4\\szenarioeditor\\szenario_gesamt.ils4"))
                {
                    try
                    {
                        String file = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\ILS-SimV4\\szenarioeditor\\szenario_gesamt.ils4";
                        tbSzenGesamt.Text = file;

                        FileStream fs = new FileStream(file,
                            FileMode.Open,
                            FileAccess.Read);
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter
                            = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        gcszenario_sammlung = (ILS_Sim_V4.cSzenario_neu)binaryFormatter.Deserialize(fs);
                        fs.Close();
                    }
                    catch (Exception) { }
                }
                else
                // Wenn nicht vorhanden neu anlegen
                {
                    try
                    {
                        FileStream fs = new FileStream(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\ILS-SimV4\\szenarioeditor\\szenario_gesamt.ils4",
                            FileMode.Create,
                            FileAccess.Write);
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter
                            = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        binaryFormatter.Serialize(fs, gcszenario_sammlung);
                        fs.Close();
                    }
                    catch (Exception) { }
                }

                Refresh_Szenarioanzeige();
            }

            // Basis-Einstellungsabfrage öffnen
            Startup abfrage = new Startup();
            a = abfrage.ShowDialog();

            if (a == DialogResult.Yes || a == DialogResult.No || a == DialogResult.Ignore)
            {
                if (a == DialogResult.Yes)
                {
                    // Neue Simulation, leere "mod-Datei" in auswählbarem Ordner anlegen
                    folderBrowserDialog1.Description = "Zielordner für neue Modifikation auswählen...";
                    folderBrowserDialog1.SelectedPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\ILS-SimV4\\mods";
                    if (DialogResult.OK == folderBrowserDialog1.ShowDialog())
                    {
                        filepath = folderBrowserDialog1.SelectedPath + "\\mod.ils4";

                        System.IO.File.Copy(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\ILS-SimV4\\mods\\neu\\szenario.ils4", folderBrowserDialog1.SelectedPath + "\\szenario.ils4", true);
                        gcspiel = new ILS_Sim_V4.cSpiel();
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else if (a == DialogResult.No)
                {
                    // Neue leere Simulation anlegen und mit Grunddaten aufällen
                    folderBrowserDialog1.Description = "Zielordner für neue Modifikation auswählen...";
                    folderBrowserDialog1.SelectedPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\ILS-SimV4\\mods\\";
                    if (DialogResult.OK == folderBrowserDialog1.ShowDialog())
                    {
                        try
                        {
                            filepath = folderBrowserDialog1.SelectedPath.ToString() + "\\mod.ils4";
                            System.IO.File.Copy(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\ILS-SimV4\\mods\\neu\\neu_AAO.ils4", filepath);

                            System.IO.File.Copy(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\ILS-SimV4\\mods\\neu\\szenario.ils4", folderBrowserDialog1.SelectedPath + "\\szenario.ils4", true);

                            // Simulationsdatei neu laden
                            FileStream so = new FileStream(filepath, FileMode.Open, FileAccess.Read);
                            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter f = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                            gcspiel = (ILS_Sim_V4.cSpiel)f.Deserialize(so);
                            so.Close();
                        }
                        catch (Exception ex) { MessageBox.Show(ex.ToString(), "Fehler beim Kopieren"); }
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else if (a == DialogResult.Ignore)
                {
                    // Existierende Simulation laden und Grunddaten einlesen
                    openFileDialog1.Title = "Bestehende Modifikation auswählen...";
                    openFileDialog1.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\ILS-SimV4\\mods";
                    openFileDialog1.Filter = "mod.ils4|mod.ils4";
                    openFileDialog1.FileName = "";
                    if (DialogResult.OK != openFileDialog1.ShowDialog())
                    {
                        this.Close();
                    }
                    else
                    {
                        filepath = openFileDialog1.FileName.ToString();

                        // Simulationsdatei neu laden
                        FileStream so = new FileStream(filepath, FileMode.Open, FileAccess.Read);
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter f = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        f.Binder = new ILS_Sim_V4.cModBinder();
                        gcspiel = (ILS_Sim_V4.cSpiel)f.Deserialize(so);
                        so.Close();
                    }
                }

            }
            else
            {
                // Programm beenden wenn "Abbruch" gedrückt wird
                this.Hide();
                this.Close();
            }

            // Szenarioedit Anzeigefenster aktualisieren
            tabPage8_Enter(this, null);

            try
            {
                if (gcspiel != null)
                {
                    if (gcspiel.Leitstelle.Export.Length > 0)
                        mod_frei = false;
                    else
                        mod_frei = true;
                }
            }
            catch (Exception)
            {
                gcspiel.Leitstelle.Export = "";
                mod_frei = true;
            }
        }

        // Beenden des Editors
        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Wollen sie den Editor beenden?", "Editor beenden", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
            {
                if (DialogResult.Yes == MessageBox.Show("Alle Änderungen in Mod-Datei speichern?", "Speichern", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    try
                    {
                        modSpeichernToolStripMenuItem_Click(this, null);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Fehler beim Speichern in Datei", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                this.Close();
            }
        }


        // Mod speichern unter dem aktuellen Pfad
        private void modSpeichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (filepath.Length > 0)
                {
                    FileStream fs = new FileStream(filepath,
                        FileMode.OpenOrCreate,
                        FileAccess.Write);
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter
                        = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    binaryFormatter.Serialize(fs, gcspiel);
                    fs.Close();
                }
                else
                {
                    MessageBox.Show("Dateipfad fehlt, oder ist unvollständig", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                if (sender == this)
                    throw;
                MessageBox.Show("Fehler beim Speichern in Datei", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Einstellungsfenster -> Allgemein
        private void tabPage1_Enter(object sender, EventArgs e)
        {
            try
            {
                cb_AllgLandkreis.Items.Clear();
                foreach (String str in gcspiel.Leitstelle.Landkreise)
                {
                    cb_AllgLandkreis.Items.Add(str);
                }

                cb_AllgProbealarm.Items.Clear();
                foreach (String str in gcspiel.Leitstelle.Probealarmgebiete)
                {
                    cb_AllgProbealarm.Items.Add(str);
                }

                cb_AllgLeitstelle.Items.Clear();
                foreach (String str in gcspiel.Leitstelle.Nachbarleitstellen)
                {
                    cb_AllgLeitstelle.Items.Add(str);
                }

                // Werte einlesen
                tb_EigeneLeitstelle.Text = gcspiel.Leitstelle.Name;

                if (gcspiel.Leitstelle.Leitstellenart == "ILST")
                {
                    rb_ILST.Checked = true;
                }
                else if (gcspiel.Leitstelle.Leitstellenart == "RLST")
                {
                    rb_RLST.Checked = true;
                }
                else
                {
                    rb_FWEZ.Checked = true;
                }

                // Anzahl der konfigurierten Tabulatoren holen
                int maxtabs = gcspiel.Leitstelle.Tabs.Count;

                if (maxtabs > 0)
                {
                    cb_AllgTab0.Text = gcspiel.Leitstelle.Tabs[0];
                }
                if (maxtabs > 1)
                {
                    cb_AllgTab1.Text = gcspiel.Leitstelle.Tabs[1];
                }
                if (maxtabs > 2)
                {
                    cb_AllgTab2.Text = gcspiel.Leitstelle.Tabs[2];
                }
                if (maxtabs > 3)
                {
                    cb_AllgTab3.Text = gcspiel.Leitstelle.Tabs[3];
                }
                if (maxtabs > 4)
                {
                    cb_AllgTab4.Text = gcspiel.Leitstelle.Tabs[4];
                }
                if (maxtabs > 5)
                {
                    cb_AllgTab5.Text = gcspiel.Leitstelle.Tabs[5];
                }
                if (maxtabs > 6)
                {
                    cb_AllgTab6.Text = gcspiel.Leitstelle.Tabs[6];
                }
                if (maxtabs > 7)
                {
                    cb_AllgTab7.Text = gcspiel.Leitstelle.Tabs[7];
                }
                if (maxtabs > 8)
                {
                    cb_AllgTab8.Text = gcspiel.Leitstelle.Tabs[8];
                }
                if (maxtabs > 9)
                {
                    cb_AllgTab9.Text = gcspiel.Leitstelle.Tabs[9];
                }
                if (maxtabs > 10)
                {
                    cb_AllgTab10.Text = gcspiel.Leitstelle.Tabs[10];
                }
                if (maxtabs > 11)
                {
                    cb_AllgTab11.Text = gcspiel.Leitstelle.Tabs[11];
                }
                if (maxtabs > 12)
                {
                    cb_AllgTab12.Text = gcspiel.Leitstelle.Tabs[12];
                }
                if (maxtabs > 13)
                {
                    cb_AllgTab13.Text = gcspiel.Leitstelle.Tabs[13];
                }
                if (maxtabs > 14)
                {
                    cb_AllgTab14.Text = gcspiel.Leitstelle.Tabs[14];
                }

                cb_AllgWachen.Items.Clear();
                foreach (ILS_Sim_V4.wachentag w in gcspiel.Leitstelle.Wachen)
                {
                    cb_AllgWachen.Items.Add(w.name);
                }
            }
            catch (Exception) { }
        }

        // Einstellungsfenster -> Orte
        private void tabPage2_Enter(object sender, EventArgs e)
        {
            try
            {
                cb_OrtLandkreis.Items.Clear();
                foreach (String str in gcspiel.Leitstelle.Landkreise)
                {
                    cb_OrtLandkreis.Items.Add(str);
                }

                cb_OrtWache1.Items.Clear();
                cb_OrtWache2.Items.Clear();
                cb_OrtWache3.Items.Clear();
                cb_OrtWache4.Items.Clear();
                cb_OrtWache5.Items.Clear();
                cb_OrtWache6.Items.Clear();
                cb_OrtWache7.Items.Clear();
                cb_OrtWache8.Items.Clear();
                cb_OrtWache9.Items.Clear();
                cb_OrtWache10.Items.Clear();
                cb_OrtWache11.Items.Clear();
                cb_OrtWache12.Items.Clear();
                cb_OrtWache13.Items.Clear();
                cb_OrtWache14.Items.Clear();
                cb_OrtWache15.Items.Clear();
                cb_OrtWache16.Items.Clear();
                cb_OrtWache17.Items.Clear();
                cb_OrtWache18.Items.Clear();
                cb_OrtWache19.Items.Clear();
                cb_OrtWache20.Items.Clear();

                foreach (ILS_Sim_V4.wachentag s in gcspiel.Leitstelle.Wachen)
                {
                    cb_FzStandort.Items.Add(s.name);

                    cb_OrtWache1.Items.Add(s.name);
                    cb_OrtWache2.Items.Add(s.name);
                    cb_OrtWache3.Items.Add(s.name);
                    cb_OrtWache4.Items.Add(s.name);
                    cb_OrtWache5.Items.Add(s.name);
                    cb_OrtWache6.Items.Add(s.name);
                    cb_OrtWache7.Items.Add(s.name);
                    cb_OrtWache8.Items.Add(s.name);
                    cb_OrtWache9.Items.Add(s.name);
                    cb_OrtWache10.Items.Add(s.name);
                    cb_OrtWache11.Items.Add(s.name);
                    cb_OrtWache12.Items.Add(s.name);
                    cb_OrtWache13.Items.Add(s.name);
                    cb_OrtWache14.Items.Add(s.name);
                    cb_OrtWache15.Items.Add(s.name);
                    cb_OrtWache16.Items.Add(s.name);
                    cb_OrtWache17.Items.Add(s.name);
                    cb_OrtWache18.Items.Add(s.name);
                    cb_OrtWache19.Items.Add(s.name);
                    cb_OrtWache20.Items.Add(s.name);
                }
                Refresh_Orte();
            }
            catch (Exception) { }
        }

        // Einstellungsfenster -> Einsatzfahrzeuge
        private void tabPage3_Enter(object sender, EventArgs e)
        {
            try
            {
                cb_FzProberuf.Items.Clear();
                foreach (String str in gcspiel.Leitstelle.Probealarmgebiete)
                {
                    cb_FzProberuf.Items.Add(str);
                }

                cb_FzLandkreis.Items.Clear();
                foreach (String str in gcspiel.Leitstelle.Landkreise)
                {
                    cb_FzLandkreis.Items.Add(str);
                }
                try
                {
                    cb_FzLeitstelle.Items.Clear();
                    cb_FzLeitstelle.Items.Add(gcspiel.Leitstelle.Name);
                    foreach (String str in gcspiel.Leitstelle.Nachbarleitstellen)
                    {
                        cb_FzLeitstelle.Items.Add(str);
                    }
                }
                catch (Exception) { }
                cb_FzStandort.Items.Clear();

                foreach (ILS_Sim_V4.wachentag s in gcspiel.Leitstelle.Wachen)
                {
                    cb_FzStandort.Items.Add(s.name);
                }

                cb_FzFunkkanal.Items.Clear();
                foreach (ILS_Sim_V4.cFahrzeug fz in gcspiel.Fahrzeuge)
                {
                    if (!cb_FzFunkkanal.Items.Contains(fz.Funkkanal))
                    {
                        cb_FzFunkkanal.Items.Add(fz.Funkkanal);
                    }
                }
                Refresh_Fahrzeuge();
            }
            catch (Exception) { }
        }

        // Einstellungsfenster -> AAO
        private void tabPage4_Enter(object sender, EventArgs e)
        {
            try
            {
                Refresh_AAO();
            }
            catch (Exception) { }
        }

        // Einstellungsfenster -> Stichworte
        private void tabPage5_Enter(object sender, EventArgs e)
        {
            try
            {
                cb_StichBrand.Items.Clear();
                cb_StichThl.Items.Clear();
                cb_StichRd.Items.Clear();
                cb_StichInfo.Items.Clear();
                cb_StichSonstige.Items.Clear();
                foreach (ILS_Sim_V4.cAAO aao in gcspiel.AAO)
                {
                    cb_StichBrand.Items.Add(aao.Stichwort);
                    cb_StichThl.Items.Add(aao.Stichwort);
                    cb_StichRd.Items.Add(aao.Stichwort);
                    cb_StichInfo.Items.Add(aao.Stichwort);
                    cb_StichSonstige.Items.Add(aao.Stichwort);
                }

                Refresh_Stichworte();
            }
            catch (Exception) { }
        }


        // Einstellungsfenster -> KZU
        private void tabPage6_Enter(object sender, EventArgs e)
        {
            try
            {
                cb_KZUWachgebiet.Items.Clear();
                foreach (ILS_Sim_V4.wachentag aao in gcspiel.Leitstelle.Wachen)
                {
                    cb_KZUWachgebiet.Items.Add(aao.name);
                }

                cb_KZUHaus1.Items.Clear();
                cb_KZUHaus2.Items.Clear();
                cb_KZUHaus3.Items.Clear();
                cb_KZUHaus4.Items.Clear();
                cb_KZUChirurgie.Items.Clear();
                cb_KZUHaut.Items.Clear();
                cb_KZUHerz.Items.Clear();
                cb_KZUHNO.Items.Clear();
                cb_KZUKinder.Items.Clear();
                cb_KZUNeurologie.Items.Clear();
                cb_KZUUnfall.Items.Clear();

                cb_KZUHaus1.Items.Add("");
                cb_KZUHaus2.Items.Add("");
                cb_KZUHaus3.Items.Add("");
                cb_KZUHaus4.Items.Add("");
                cb_KZUChirurgie.Items.Add("");
                cb_KZUHaut.Items.Add("");
                cb_KZUHerz.Items.Add("");
                cb_KZUHNO.Items.Add("");
                cb_KZUKinder.Items.Add("");
                cb_KZUNeurologie.Items.Add("");
                cb_KZUUnfall.Items.Add("");

                foreach (ILS_Sim_V4.cOrte ort in gcspiel.Orte)
                {
                    if (ort.Krankenhaus)
                    {
                        cb_KZUHaus1.Items.Add(ort.Strasse + ", " + ort.Name);
                        cb_KZUHaus2.Items.Add(ort.Strasse + ", " + ort.Name);
                        cb_KZUHaus3.Items.Add(ort.Strasse + ", " + ort.Name);
                        cb_KZUHaus4.Items.Add(ort.Strasse + ", " + ort.Name);

                        cb_KZUChirurgie.Items.Add(ort.Strasse + ", " + ort.Name);
                        cb_KZUHaut.Items.Add(ort.Strasse + ", " + ort.Name);
                        cb_KZUHerz.Items.Add(ort.Strasse + ", " + ort.Name);
                        cb_KZUHNO.Items.Add(ort.Strasse + ", " + ort.Name);
                        cb_KZUKinder.Items.Add(ort.Strasse + ", " + ort.Name);
                        cb_KZUNeurologie.Items.Add(ort.Strasse + ", " + ort.Name);
                        cb_KZUUnfall.Items.Add(ort.Strasse + ", " + ort.Name);
                    }
                }
            }
            catch (Exception) { }
        }

        // Einstellungsfenster -> FMS
        private void tabPage7_Enter(object sender, EventArgs e)
        {
            try
            {
                if (gcspiel.FZLabel == null)
                {
                    gcspiel.FZLabel = new List<ILS_Sim_V4.labeltag>();
                }

                lbFMSFahrzeuge.Items.Clear();

                DeleteFMSGrid();

                actTab = 0;
                tabControl2.SelectedTab = tabPage90;
                tabPage90.Focus();

                Refresh_FMSTabelau();
            }
            catch (Exception) { }
        }

        // Fenster Orte -> DGV füllen
        private void Refresh_Orte()
        {
            try
            {
                int i = 0;
                dataGridView2.RowCount = 0;
                foreach (ILS_Sim_V4.cOrte ort in gcspiel.Orte)
                {
                    //Adding a new row.    
                    dataGridView2.Rows.Add(1);

                    dataGridView2.Rows[i].Cells["cOrtID"].Value = i.ToString();
                    dataGridView2.Rows[i].Cells["cOrtOrtsname"].Value = ort.Name;
                    dataGridView2.Rows[i].Cells["cOrtStrasse"].Value = ort.Strasse;
                    dataGridView2.Rows[i].Cells["cOrtLandkreis"].Value = ort.Landkreis;
                    dataGridView2.Rows[i].Cells["cOrtOrtstyp"].Value = ort.Objekttyp;
                    i++;
                }
            }
            catch (Exception) { }
        }

        // DatagridView2 auf Klick
        private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (Convert.ToInt32(dataGridView2.Rows[e.RowIndex].Cells["cOrtID"].Value) >= 0)
                {
                    btnOrteFelder_Click(this, null);
                    int i = Convert.ToInt32(dataGridView2.Rows[e.RowIndex].Cells["cOrtID"].Value.ToString());
                    tb_OrtID.Text = i.ToString();
                    tb_OrtName.Text = gcspiel.Orte[i].Name;
                    tb_OrtStrasse.Text = gcspiel.Orte[i].Strasse;
                    tb_OrtHausnummer.Text = gcspiel.Orte[i].Hausnummer;
                    tb_OrtGemeinde.Text = gcspiel.Orte[i].Gemeinde;
                    cb_OrtLandkreis.Text = gcspiel.Orte[i].Landkreis;
                    tb_OrtVorwahl.Text = gcspiel.Orte[i].Vorwahl;
                    tb_OrtTelefon.Text = gcspiel.Orte[i].Telefonnummer;
                    cb_OrtOrtstyp.Text = gcspiel.Orte[i].Objekttyp;
                    tb_OrtLat.Text = gcspiel.Orte[i].LAT.ToString();
                    tb_OrtLon.Text = gcspiel.Orte[i].LON.ToString();
                    cb_OrtWache1.Text = gcspiel.Orte[i].Wache1;
                    cb_OrtWache2.Text = gcspiel.Orte[i].Wache2;
                    cb_OrtWache3.Text = gcspiel.Orte[i].Wache3;
                    cb_OrtWache4.Text = gcspiel.Orte[i].Wache4;
                    cb_OrtWache5.Text = gcspiel.Orte[i].Wache5;
                    cb_OrtWache6.Text = gcspiel.Orte[i].Wache6;
                    cb_OrtWache7.Text = gcspiel.Orte[i].Wache7;
                    cb_OrtWache8.Text = gcspiel.Orte[i].Wache8;
                    cb_OrtWache9.Text = gcspiel.Orte[i].Wache9;
                    cb_OrtWache10.Text = gcspiel.Orte[i].Wache10;
                    cb_OrtWache11.Text = gcspiel.Orte[i].Wache11;
                    cb_OrtWache12.Text = gcspiel.Orte[i].Wache12;
                    cb_OrtWache13.Text = gcspiel.Orte[i].Wache13;
                    cb_OrtWache14.Text = gcspiel.Orte[i].Wache14;
                    cb_OrtWache15.Text = gcspiel.Orte[i].Wache15;
                    cb_OrtWache16.Text = gcspiel.Orte[i].Wache16;
                    cb_OrtWache17.Text = gcspiel.Orte[i].Wache17;
                    cb_OrtWache18.Text = gcspiel.Orte[i].Wache18;
                    cb_OrtWache19.Text = gcspiel.Orte[i].Wache19;
                    cb_OrtWache20.Text = gcspiel.Orte[i].Wache20;
                    cb_OrtPolizei.Checked = gcspiel.Orte[i].Polizei;
                    cb_OrtRettungswache.Checked = gcspiel.Orte[i].Rettungswache;
                    cb_OrtFeuerwehr.Checked = gcspiel.Orte[i].Feuerwache;
                    cb_OrtAutobahn.Checked = gcspiel.Orte[i].Autobahn;
                    cb_OrtBundesstrasse.Checked = gcspiel.Orte[i].Bundesstrasse;
                    cb_OrtLandstrasse.Checked = gcspiel.Orte[i].Landstrasse;
                    cb_OrtBahnstrecke.Checked = gcspiel.Orte[i].Bahnstrecke;
                    cb_OrtBahnhof.Checked = gcspiel.Orte[i].Bahnhof;
                    cb_OrtBahnuebergang.Checked = gcspiel.Orte[i].Bahnuebergang;
                    cb_OrtSbahn.Checked = gcspiel.Orte[i].SBahn;
                    cb_OrtUbahn.Checked = gcspiel.Orte[i].UBahn;
                    cb_OrtMeer.Checked = gcspiel.Orte[i].Meer;
                    cb_OrtFluss.Checked = gcspiel.Orte[i].Fluss;
                    cb_OrtKanal.Checked = gcspiel.Orte[i].Kanal;
                    cb_OrtSee.Checked = gcspiel.Orte[i].See;
                    cb_OrtBach.Checked = gcspiel.Orte[i].Bach;
                    cb_OrtKrankenhaus.Checked = gcspiel.Orte[i].Krankenhaus;
                    cb_OrtPraxis.Checked = gcspiel.Orte[i].Praxis;
                    cb_OrtDialyse.Checked = gcspiel.Orte[i].Dialyse;
                    cb_OrtHeim.Checked = gcspiel.Orte[i].Heim;
                    cb_OrtZuhause.Checked = gcspiel.Orte[i].Zuhause;
                    cb_OrtDisko.Checked = gcspiel.Orte[i].Disko;
                    cb_OrtRaststaette.Checked = gcspiel.Orte[i].Raststaette;
                    cb_OrtGaststaette.Checked = gcspiel.Orte[i].Gaststaette;
                    cb_OrtFirma.Checked = gcspiel.Orte[i].Firma;
                    cb_OrtAmt.Checked = gcspiel.Orte[i].Amt;
                    cb_OrtKirche.Checked = gcspiel.Orte[i].Kirche;
                    cb_OrtBerg.Checked = gcspiel.Orte[i].Berg;
                    cb_OrtWald.Checked = gcspiel.Orte[i].Wald;
                    cb_OrtPark.Checked = gcspiel.Orte[i].Park;
                    cb_OrtSki.Checked = gcspiel.Orte[i].Ski;
                    cb_OrtSchule.Checked = gcspiel.Orte[i].Schule;
                    cb_OrtSportanlage.Checked = gcspiel.Orte[i].Sportanlage;
                    cb_OrtBma.Checked = gcspiel.Orte[i].BMA;
                    cb_OrtHochhaus.Checked = gcspiel.Orte[i].Hochhaus;
                    cb_OrtTunnel.Checked = gcspiel.Orte[i].Tunnel;
                    cb_OrtFest.Checked = gcspiel.Orte[i].Fest;
                    cb_OrtAllgzielort.Checked = gcspiel.Orte[i].AllgZielort;
                    cb_OrtNurzielort.Checked = gcspiel.Orte[i].NurZielort;
                    cb_OrtGrossindustrie.Checked = gcspiel.Orte[i].Grossindustrie;
                    cb_OrtGrosseGeschaefte.Checked = gcspiel.Orte[i].GrosseGeschaefte;
                    cb_OrtHotel.Checked = gcspiel.Orte[i].Hotel;
                    cb_OrtStrassenkreuzung.Checked = gcspiel.Orte[i].StrKreuzung;
                    cb_OrtStrassenbahn.Checked = gcspiel.Orte[i].StrBahn;
                    cb_OrtFlughafen.Checked = gcspiel.Orte[i].Flughafen;
                    cb_OrtTankstelle.Checked = gcspiel.Orte[i].Tankstelle;
                    cb_OrtCenter.Checked = gcspiel.Orte[i].Center;
                    cb_OrtGeschaefte.Checked = gcspiel.Orte[i].Geschaefte;
                    cb_Ort_IstNotfallKHS.Checked = gcspiel.Orte[i].NotfallKHS;
                }
            }
            catch (Exception) { }
        }

        private void geoKoordinatenFürOrteErmittelnToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        // Orte in Ort eintragen
        private void btnOrteSpeichernStrasse_Click(object sender, EventArgs e)
        {
            try
            {
                Ort_speichern(true);
            }
            catch (Exception) { }
        }

        // Ort speichern
        private void btnOrteSpeichern_Click(object sender, EventArgs e)
        {
            try
            {
                Ort_speichern(false);
            }
            catch (Exception) { }
        }
    }
}
