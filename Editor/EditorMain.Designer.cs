namespace Editor
{
    partial class EditorMain
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extrasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modSpeichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.geoKoordinatenFürOrteErmittelnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.pbStatusImExport = new System.Windows.Forms.ToolStripProgressBar();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_EigeneLeitstelle = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rb_ILST = new System.Windows.Forms.RadioButton();
            this.rb_RLST = new System.Windows.Forms.RadioButton();
            this.rb_FWEZ = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_AllgLandkreis = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_AllgProbealarm = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_AllgLeitstelle = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_AllgWachen = new System.Windows.Forms.ComboBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_AllgTab0 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cb_AllgTab1 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cb_AllgTab2 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_AllgTab3 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cb_AllgTab4 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cb_AllgTab5 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cb_AllgTab6 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cb_AllgTab7 = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cb_AllgTab8 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cb_AllgTab9 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cb_AllgTab10 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cb_AllgTab11 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cb_AllgTab12 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cb_AllgTab13 = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cb_AllgTab14 = new System.Windows.Forms.ComboBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.cOrtID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cOrtOrtsname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cOrtStrasse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cOrtLandkreis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cOrtOrtstyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label21 = new System.Windows.Forms.Label();
            this.tb_OrtID = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tb_OrtName = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tb_OrtStrasse = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tb_OrtHausnummer = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tb_OrtGemeinde = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cb_OrtLandkreis = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tb_OrtVorwahl = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tb_OrtTelefon = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.cb_OrtOrtstyp = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tb_OrtLat = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tb_OrtLon = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.cb_OrtWache1 = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.cb_OrtWache2 = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.cb_OrtWache3 = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cb_OrtWache4 = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.cb_OrtWache5 = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.cb_OrtWache6 = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.cb_OrtWache7 = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.cb_OrtWache8 = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.cb_OrtWache9 = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.cb_OrtWache10 = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.cb_OrtWache11 = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.cb_OrtWache12 = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.cb_OrtWache13 = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.cb_OrtWache14 = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.cb_OrtWache15 = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.cb_OrtWache16 = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.cb_OrtWache17 = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.cb_OrtWache18 = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.cb_OrtWache19 = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.cb_OrtWache20 = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cb_OrtPolizei = new System.Windows.Forms.CheckBox();
            this.cb_OrtRettungswache = new System.Windows.Forms.CheckBox();
            this.cb_OrtFeuerwehr = new System.Windows.Forms.CheckBox();
            this.cb_OrtAutobahn = new System.Windows.Forms.CheckBox();
            this.cb_OrtBundesstrasse = new System.Windows.Forms.CheckBox();
            this.cb_OrtLandstrasse = new System.Windows.Forms.CheckBox();
            this.cb_OrtBahnstrecke = new System.Windows.Forms.CheckBox();
            this.cb_OrtBahnhof = new System.Windows.Forms.CheckBox();
            this.cb_OrtBahnuebergang = new System.Windows.Forms.CheckBox();
            this.cb_OrtSbahn = new System.Windows.Forms.CheckBox();
            this.cb_OrtUbahn = new System.Windows.Forms.CheckBox();
            this.cb_OrtMeer = new System.Windows.Forms.CheckBox();
            this.cb_OrtFluss = new System.Windows.Forms.CheckBox();
            this.cb_OrtKanal = new System.Windows.Forms.CheckBox();
            this.cb_OrtSee = new System.Windows.Forms.CheckBox();
            this.cb_OrtBach = new System.Windows.Forms.CheckBox();
            this.cb_OrtKrankenhaus = new System.Windows.Forms.CheckBox();
            this.cb_OrtPraxis = new System.Windows.Forms.CheckBox();
            this.cb_OrtDialyse = new System.Windows.Forms.CheckBox();
            this.cb_OrtHeim = new System.Windows.Forms.CheckBox();
            this.cb_OrtZuhause = new System.Windows.Forms.CheckBox();
            this.cb_OrtDisko = new System.Windows.Forms.CheckBox();
            this.cb_OrtRaststaette = new System.Windows.Forms.CheckBox();
            this.cb_OrtGaststaette = new System.Windows.Forms.CheckBox();
            this.cb_OrtFirma = new System.Windows.Forms.CheckBox();
            this.cb_OrtAmt = new System.Windows.Forms.CheckBox();
            this.cb_OrtKirche = new System.Windows.Forms.CheckBox();
            this.cb_OrtBerg = new System.Windows.Forms.CheckBox();
            this.cb_OrtWald = new System.Windows.Forms.CheckBox();
            this.cb_OrtPark = new System.Windows.Forms.CheckBox();
            this.cb_OrtSki = new System.Windows.Forms.CheckBox();
            this.cb_OrtSchule = new System.Windows.Forms.CheckBox();
            this.cb_OrtSportanlage = new System.Windows.Forms.CheckBox();
            this.cb_OrtBma = new System.Windows.Forms.CheckBox();
            this.cb_OrtHochhaus = new System.Windows.Forms.CheckBox();
            this.cb_OrtTunnel = new System.Windows.Forms.CheckBox();
            this.cb_OrtFest = new System.Windows.Forms.CheckBox();
            this.cb_OrtAllgzielort = new System.Windows.Forms.CheckBox();
            this.cb_OrtNurzielort = new System.Windows.Forms.CheckBox();
            this.cb_OrtGrossindustrie = new System.Windows.Forms.CheckBox();
            this.cb_OrtGrosseGeschaefte = new System.Windows.Forms.CheckBox();
            this.cb_OrtHotel = new System.Windows.Forms.CheckBox();
            this.cb_OrtStrassenkreuzung = new System.Windows.Forms.CheckBox();
            this.cb_OrtStrassenbahn = new System.Windows.Forms.CheckBox();
            this.cb_OrtFlughafen = new System.Windows.Forms.CheckBox();
            this.cb_OrtTankstelle = new System.Windows.Forms.CheckBox();
            this.cb_OrtCenter = new System.Windows.Forms.CheckBox();
            this.cb_OrtGeschaefte = new System.Windows.Forms.CheckBox();
            this.cb_Ort_IstNotfallKHS = new System.Windows.Forms.CheckBox();
            this.btnOrteSpeichern = new System.Windows.Forms.Button();
            this.btnOrteSpeichernStrasse = new System.Windows.Forms.Button();
            this.btnOrteFelder = new System.Windows.Forms.Button();
            this.btnOrteLoeschen = new System.Windows.Forms.Button();
            this.btnOrteAutoWachfolge = new System.Windows.Forms.Button();
            this.btImportOrte = new System.Windows.Forms.Button();
            this.btOrteAllesLoeschen = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFztyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cStandort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLeitstelle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLandkreis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cOrganisation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cGong = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cProbealarm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cIstwache = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cIstfz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cIstfms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFME1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFME2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFME3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFunkkanal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSchicht = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTransportplatz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cGPS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cOptionen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label52 = new System.Windows.Forms.Label();
            this.tb_FzID = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.tb_FzRufzeichen = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.cb_FzStandort = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.cb_FzLandkreis = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.cb_FzLeitstelle = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.cb_FzOrganisation = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.cb_FzFZTyp = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.cb_FzFunkkanal = new System.Windows.Forms.ComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.cb_FzProberuf = new System.Windows.Forms.ComboBox();
            this.label61 = new System.Windows.Forms.Label();
            this.tb_FzFME1 = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.tb_FzFME2 = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.tb_FzFME3 = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.nud_FzTransportplaetze = new System.Windows.Forms.NumericUpDown();
            this.cb_FzIstFz = new System.Windows.Forms.CheckBox();
            this.cb_FzAbWache = new System.Windows.Forms.CheckBox();
            this.cb_FzFMS = new System.Windows.Forms.CheckBox();
            this.cb_FzGPS = new System.Windows.Forms.CheckBox();
            this.cb_FzFME = new System.Windows.Forms.CheckBox();
            this.cb_FzDME = new System.Windows.Forms.CheckBox();
            this.cb_FzDat = new System.Windows.Forms.CheckBox();
            this.cb_FzFax = new System.Windows.Forms.CheckBox();
            this.cb_FzTel = new System.Windows.Forms.CheckBox();
            this.cbGong = new System.Windows.Forms.CheckBox();
            this.nudGong = new System.Windows.Forms.NumericUpDown();
            this.label65 = new System.Windows.Forms.Label();
            this.clBFahrzeugOption = new System.Windows.Forms.CheckedListBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.mtb_FzSchicht1Start = new System.Windows.Forms.MaskedTextBox();
            this.mtb_FzSchicht1Ende = new System.Windows.Forms.MaskedTextBox();
            this.cb_S1Mo = new System.Windows.Forms.CheckBox();
            this.cb_S1Di = new System.Windows.Forms.CheckBox();
            this.cb_S1Mi = new System.Windows.Forms.CheckBox();
            this.cb_S1Do = new System.Windows.Forms.CheckBox();
            this.cb_S1Fr = new System.Windows.Forms.CheckBox();
            this.cb_S1Sa = new System.Windows.Forms.CheckBox();
            this.cb_S1So = new System.Windows.Forms.CheckBox();
            this.cb_S1Fe = new System.Windows.Forms.CheckBox();
            this.label77 = new System.Windows.Forms.Label();
            this.mtb_FzSchicht2Start = new System.Windows.Forms.MaskedTextBox();
            this.mtb_FzSchicht2Ende = new System.Windows.Forms.MaskedTextBox();
            this.cb_S2Mo = new System.Windows.Forms.CheckBox();
            this.cb_S2Di = new System.Windows.Forms.CheckBox();
            this.cb_S2Mi = new System.Windows.Forms.CheckBox();
            this.cb_S2Do = new System.Windows.Forms.CheckBox();
            this.cb_S2Fr = new System.Windows.Forms.CheckBox();
            this.cb_S2Sa = new System.Windows.Forms.CheckBox();
            this.cb_S2So = new System.Windows.Forms.CheckBox();
            this.cb_S2Fe = new System.Windows.Forms.CheckBox();
            this.label78 = new System.Windows.Forms.Label();
            this.mtb_FzSchicht3Start = new System.Windows.Forms.MaskedTextBox();
            this.mtb_FzSchicht3Ende = new System.Windows.Forms.MaskedTextBox();
            this.cb_S3Mo = new System.Windows.Forms.CheckBox();
            this.cb_S3Di = new System.Windows.Forms.CheckBox();
            this.cb_S3Mi = new System.Windows.Forms.CheckBox();
            this.cb_S3Do = new System.Windows.Forms.CheckBox();
            this.cb_S3Fr = new System.Windows.Forms.CheckBox();
            this.cb_S3Sa = new System.Windows.Forms.CheckBox();
            this.cb_S3So = new System.Windows.Forms.CheckBox();
            this.cb_S3Fe = new System.Windows.Forms.CheckBox();
            this.btnFahrzeugSpeichern = new System.Windows.Forms.Button();
            this.btnFahrzeugFelder = new System.Windows.Forms.Button();
            this.btnFahrzeugLoeschen = new System.Windows.Forms.Button();
            this.btFahrzeugeruecksetzen = new System.Windows.Forms.Button();
            this.btFahrzeugeImport = new System.Windows.Forms.Button();
            this.btFahrzeugeExport = new System.Windows.Forms.Button();
            this.bt_AlleFahrzeugeloeschen = new System.Windows.Forms.Button();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.cAAOID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOStichwort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOOrtswehr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOLF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOTLF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOTROTLF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOHLF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAODL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAORW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOTSA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOTSF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOOEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOUGOEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOBOOT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOGWA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOGWLI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOGWMESS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOGWOEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOGWT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOGWS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOGWG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOGWU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOGWV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOGWW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOMZF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOSW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOMTW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOTW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOVLKW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOSTW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOTM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAORAUPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOKRAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAODMF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOKBM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOKBI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOKBR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOKEZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOKDOW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOELW1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOELW2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOORGL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOELRD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOLNA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOBRF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOUGSANEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOWRTF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOWW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOWRW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAORHUNDE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAORTH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOITH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOKTW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAORTW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOITW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAONEF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOHVO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOSEGSAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOSEGBET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOSEGSIC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOSEGSTR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOKIT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOELWR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOELBR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOALBR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOBABYNAW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAORADLADER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOKIPPER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOHR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOPOLIZEI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOABATEMSCHUTZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOABGEFAHRGUT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOABLUEFTUNG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOABRETTMAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOABRUESTMATERIAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAAOABVENTILATOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label79 = new System.Windows.Forms.Label();
            this.tb_AAOID = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.tb_AAOStichwort = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.nud_Ortswehr = new System.Windows.Forms.NumericUpDown();
            this.label82 = new System.Windows.Forms.Label();
            this.nud_LF = new System.Windows.Forms.NumericUpDown();
            this.label83 = new System.Windows.Forms.Label();
            this.nud_TLF = new System.Windows.Forms.NumericUpDown();
            this.label84 = new System.Windows.Forms.Label();
            this.nud_TroTLF = new System.Windows.Forms.NumericUpDown();
            this.label85 = new System.Windows.Forms.Label();
            this.nud_HLF = new System.Windows.Forms.NumericUpDown();
            this.label86 = new System.Windows.Forms.Label();
            this.nud_DL = new System.Windows.Forms.NumericUpDown();
            this.label87 = new System.Windows.Forms.Label();
            this.nud_RW = new System.Windows.Forms.NumericUpDown();
            this.label88 = new System.Windows.Forms.Label();
            this.nud_TSA = new System.Windows.Forms.NumericUpDown();
            this.label89 = new System.Windows.Forms.Label();
            this.nud_TSF = new System.Windows.Forms.NumericUpDown();
            this.label90 = new System.Windows.Forms.Label();
            this.nud_OEL = new System.Windows.Forms.NumericUpDown();
            this.label91 = new System.Windows.Forms.Label();
            this.nud_UGOEL = new System.Windows.Forms.NumericUpDown();
            this.label92 = new System.Windows.Forms.Label();
            this.nud_Boot = new System.Windows.Forms.NumericUpDown();
            this.label93 = new System.Windows.Forms.Label();
            this.nud_GWA = new System.Windows.Forms.NumericUpDown();
            this.label94 = new System.Windows.Forms.Label();
            this.nud_GWLi = new System.Windows.Forms.NumericUpDown();
            this.label95 = new System.Windows.Forms.Label();
            this.nud_GWMess = new System.Windows.Forms.NumericUpDown();
            this.label96 = new System.Windows.Forms.Label();
            this.nud_GWOl = new System.Windows.Forms.NumericUpDown();
            this.label97 = new System.Windows.Forms.Label();
            this.nud_GWT = new System.Windows.Forms.NumericUpDown();
            this.label98 = new System.Windows.Forms.Label();
            this.nud_GWS = new System.Windows.Forms.NumericUpDown();
            this.label99 = new System.Windows.Forms.Label();
            this.nud_GWG = new System.Windows.Forms.NumericUpDown();
            this.label100 = new System.Windows.Forms.Label();
            this.nud_GWU = new System.Windows.Forms.NumericUpDown();
            this.label101 = new System.Windows.Forms.Label();
            this.nud_GWV = new System.Windows.Forms.NumericUpDown();
            this.label102 = new System.Windows.Forms.Label();
            this.nud_GWW = new System.Windows.Forms.NumericUpDown();
            this.label103 = new System.Windows.Forms.Label();
            this.nud_MZF = new System.Windows.Forms.NumericUpDown();
            this.label104 = new System.Windows.Forms.Label();
            this.nud_SW = new System.Windows.Forms.NumericUpDown();
            this.label105 = new System.Windows.Forms.Label();
            this.nud_MTW = new System.Windows.Forms.NumericUpDown();
            this.label106 = new System.Windows.Forms.Label();
            this.nud_TW = new System.Windows.Forms.NumericUpDown();
            this.label107 = new System.Windows.Forms.Label();
            this.nud_VLKW = new System.Windows.Forms.NumericUpDown();
            this.label108 = new System.Windows.Forms.Label();
            this.nud_STW = new System.Windows.Forms.NumericUpDown();
            this.label109 = new System.Windows.Forms.Label();
            this.nud_TM = new System.Windows.Forms.NumericUpDown();
            this.label110 = new System.Windows.Forms.Label();
            this.nud_Raupe = new System.Windows.Forms.NumericUpDown();
            this.label111 = new System.Windows.Forms.Label();
            this.nud_Kran = new System.Windows.Forms.NumericUpDown();
            this.label112 = new System.Windows.Forms.Label();
            this.nud_DMF = new System.Windows.Forms.NumericUpDown();
            this.label113 = new System.Windows.Forms.Label();
            this.nud_KBM = new System.Windows.Forms.NumericUpDown();
            this.label114 = new System.Windows.Forms.Label();
            this.nud_KBI = new System.Windows.Forms.NumericUpDown();
            this.label115 = new System.Windows.Forms.Label();
            this.nud_KBR = new System.Windows.Forms.NumericUpDown();
            this.label116 = new System.Windows.Forms.Label();
            this.nud_KEZ = new System.Windows.Forms.NumericUpDown();
            this.label117 = new System.Windows.Forms.Label();
            this.nud_KDOW = new System.Windows.Forms.NumericUpDown();
            this.label118 = new System.Windows.Forms.Label();
            this.nud_ELW1 = new System.Windows.Forms.NumericUpDown();
            this.label119 = new System.Windows.Forms.Label();
            this.nud_ELW2 = new System.Windows.Forms.NumericUpDown();
            this.label120 = new System.Windows.Forms.Label();
            this.nud_Orgl = new System.Windows.Forms.NumericUpDown();
            this.label121 = new System.Windows.Forms.Label();
            this.nud_ELRD = new System.Windows.Forms.NumericUpDown();
            this.label122 = new System.Windows.Forms.Label();
            this.nud_LNA = new System.Windows.Forms.NumericUpDown();
            this.label123 = new System.Windows.Forms.Label();
            this.nud_BRF = new System.Windows.Forms.NumericUpDown();
            this.label124 = new System.Windows.Forms.Label();
            this.nud_Ugsanel = new System.Windows.Forms.NumericUpDown();
            this.label125 = new System.Windows.Forms.Label();
            this.nud_WRTF = new System.Windows.Forms.NumericUpDown();
            this.label126 = new System.Windows.Forms.Label();
            this.nud_WW = new System.Windows.Forms.NumericUpDown();
            this.label127 = new System.Windows.Forms.Label();
            this.nud_WRW = new System.Windows.Forms.NumericUpDown();
            this.label128 = new System.Windows.Forms.Label();
            this.nud_RHunde = new System.Windows.Forms.NumericUpDown();
            this.label129 = new System.Windows.Forms.Label();
            this.nud_RTH = new System.Windows.Forms.NumericUpDown();
            this.label130 = new System.Windows.Forms.Label();
            this.nud_ITH = new System.Windows.Forms.NumericUpDown();
            this.label131 = new System.Windows.Forms.Label();
            this.nud_KTW = new System.Windows.Forms.NumericUpDown();
            this.label132 = new System.Windows.Forms.Label();
            this.nud_RTW = new System.Windows.Forms.NumericUpDown();
            this.label133 = new System.Windows.Forms.Label();
            this.nud_ITW = new System.Windows.Forms.NumericUpDown();
            this.label134 = new System.Windows.Forms.Label();
            this.nud_NEF = new System.Windows.Forms.NumericUpDown();
            this.label135 = new System.Windows.Forms.Label();
            this.nud_Hvo = new System.Windows.Forms.NumericUpDown();
            this.label136 = new System.Windows.Forms.Label();
            this.nud_SEGSan = new System.Windows.Forms.NumericUpDown();
            this.label137 = new System.Windows.Forms.Label();
            this.nud_SEGBet = new System.Windows.Forms.NumericUpDown();
            this.label138 = new System.Windows.Forms.Label();
            this.nud_SEGSic = new System.Windows.Forms.NumericUpDown();
            this.label139 = new System.Windows.Forms.Label();
            this.nud_SEGStr = new System.Windows.Forms.NumericUpDown();
            this.label140 = new System.Windows.Forms.Label();
            this.nud_KIT = new System.Windows.Forms.NumericUpDown();
            this.label141 = new System.Windows.Forms.Label();
            this.nud_ELWR = new System.Windows.Forms.NumericUpDown();
            this.label142 = new System.Windows.Forms.Label();
            this.nud_ELBR = new System.Windows.Forms.NumericUpDown();
            this.label143 = new System.Windows.Forms.Label();
            this.nud_ALBR = new System.Windows.Forms.NumericUpDown();
            this.label144 = new System.Windows.Forms.Label();
            this.nud_BabyNAW = new System.Windows.Forms.NumericUpDown();
            this.label145 = new System.Windows.Forms.Label();
            this.nud_Radlader = new System.Windows.Forms.NumericUpDown();
            this.label146 = new System.Windows.Forms.Label();
            this.nud_Kipper = new System.Windows.Forms.NumericUpDown();
            this.label147 = new System.Windows.Forms.Label();
            this.nud_HR = new System.Windows.Forms.NumericUpDown();
            this.label148 = new System.Windows.Forms.Label();
            this.nud_Polizei = new System.Windows.Forms.NumericUpDown();
            this.label149 = new System.Windows.Forms.Label();
            this.nud_AB_Atemschutz = new System.Windows.Forms.NumericUpDown();
            this.label150 = new System.Windows.Forms.Label();
            this.nud_AB_Gefahrgut = new System.Windows.Forms.NumericUpDown();
            this.label151 = new System.Windows.Forms.Label();
            this.nud_AB_Lueftung = new System.Windows.Forms.NumericUpDown();
            this.label152 = new System.Windows.Forms.Label();
            this.nud_AB_Rettmat = new System.Windows.Forms.NumericUpDown();
            this.label153 = new System.Windows.Forms.Label();
            this.nud_AB_Ruestmaterial = new System.Windows.Forms.NumericUpDown();
            this.label154 = new System.Windows.Forms.Label();
            this.nud_AB_Ventilator = new System.Windows.Forms.NumericUpDown();
            this.btnAAOSpeichern = new System.Windows.Forms.Button();
            this.btnAAOFelder = new System.Windows.Forms.Button();
            this.btnAAOLoeschen = new System.Windows.Forms.Button();
            this.dataGridView4 = new System.Windows.Forms.DataGridView();
            this.cStichID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cStichSchlagwort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cStichSwBrand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cStichSwthl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cStichSwrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cStichSwsonstige = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cStichSwinfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cStichSore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cStichSwmodul = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cStichAbsicherung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label155 = new System.Windows.Forms.Label();
            this.tb_StichID = new System.Windows.Forms.TextBox();
            this.label156 = new System.Windows.Forms.Label();
            this.tb_StichSchlagwort = new System.Windows.Forms.TextBox();
            this.label157 = new System.Windows.Forms.Label();
            this.cb_StichBrand = new System.Windows.Forms.ComboBox();
            this.label158 = new System.Windows.Forms.Label();
            this.cb_StichThl = new System.Windows.Forms.ComboBox();
            this.label159 = new System.Windows.Forms.Label();
            this.cb_StichRd = new System.Windows.Forms.ComboBox();
            this.label160 = new System.Windows.Forms.Label();
            this.cb_StichInfo = new System.Windows.Forms.ComboBox();
            this.label161 = new System.Windows.Forms.Label();
            this.cb_StichSonstige = new System.Windows.Forms.ComboBox();
            this.label162 = new System.Windows.Forms.Label();
            this.cb_StichSuchen = new System.Windows.Forms.CheckBox();
            this.cb_StichMessen = new System.Windows.Forms.CheckBox();
            this.cb_StichGefahrstoff = new System.Windows.Forms.CheckBox();
            this.cb_StichWarnen = new System.Windows.Forms.CheckBox();
            this.cb_StichRettungszug = new System.Windows.Forms.CheckBox();
            this.cb_StichHoehenrg = new System.Windows.Forms.CheckBox();
            this.cb_StichElbw = new System.Windows.Forms.CheckBox();
            this.cb_StichKez = new System.Windows.Forms.CheckBox();
            this.cb_StichUgoel = new System.Windows.Forms.CheckBox();
            this.cb_StichUgsanel = new System.Windows.Forms.CheckBox();
            this.cb_StichOel = new System.Windows.Forms.CheckBox();
            this.cb_StichSanel = new System.Windows.Forms.CheckBox();
            this.cb_StichFuegk = new System.Windows.Forms.CheckBox();
            this.cb_StichSore = new System.Windows.Forms.CheckBox();
            this.cb_StichAbsicherung = new System.Windows.Forms.CheckBox();
            this.btnStichSpeichern = new System.Windows.Forms.Button();
            this.btnStichFelder = new System.Windows.Forms.Button();
            this.btnStichLoeschen = new System.Windows.Forms.Button();
            this.btImportStichwort = new System.Windows.Forms.Button();
            this.label163 = new System.Windows.Forms.Label();
            this.cb_KZUWachgebiet = new System.Windows.Forms.ComboBox();
            this.label164 = new System.Windows.Forms.Label();
            this.cb_KZUHaus1 = new System.Windows.Forms.ComboBox();
            this.label165 = new System.Windows.Forms.Label();
            this.cb_KZUHaus2 = new System.Windows.Forms.ComboBox();
            this.label166 = new System.Windows.Forms.Label();
            this.cb_KZUHaus3 = new System.Windows.Forms.ComboBox();
            this.label167 = new System.Windows.Forms.Label();
            this.cb_KZUHaus4 = new System.Windows.Forms.ComboBox();
            this.label168 = new System.Windows.Forms.Label();
            this.cb_KZUChirurgie = new System.Windows.Forms.ComboBox();
            this.label169 = new System.Windows.Forms.Label();
            this.cb_KZUHaut = new System.Windows.Forms.ComboBox();
            this.label170 = new System.Windows.Forms.Label();
            this.cb_KZUHerz = new System.Windows.Forms.ComboBox();
            this.label171 = new System.Windows.Forms.Label();
            this.cb_KZUHNO = new System.Windows.Forms.ComboBox();
            this.label172 = new System.Windows.Forms.Label();
            this.cb_KZUKinder = new System.Windows.Forms.ComboBox();
            this.label173 = new System.Windows.Forms.Label();
            this.cb_KZUNeurologie = new System.Windows.Forms.ComboBox();
            this.label174 = new System.Windows.Forms.Label();
            this.cb_KZUUnfall = new System.Windows.Forms.ComboBox();
            this.label175 = new System.Windows.Forms.Label();
            this.lbFMSFahrzeuge = new System.Windows.Forms.ListBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage90 = new System.Windows.Forms.TabPage();
            this.dgv_FMS = new System.Windows.Forms.DataGridView();
            this.cFMSSpalte1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFMSSpalte2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFMSSpalte3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFMSSpalte4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFMSSpalte5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFMSSpalte6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFMSSpalte7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFMSSpalte8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFMSSpalte9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFMSSpalte10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btSzenRueckwaerts = new System.Windows.Forms.Button();
            this.lblSzenarioIndex = new System.Windows.Forms.Label();
            this.btSzenVorwaerts = new System.Windows.Forms.Button();
            this.label176 = new System.Windows.Forms.Label();
            this.tbJumpIndex = new System.Windows.Forms.TextBox();
            this.btSzenSpeichern = new System.Windows.Forms.Button();
            this.btnSzenLoeschen = new System.Windows.Forms.Button();
            this.label177 = new System.Windows.Forms.Label();
            this.tBSzenSzenariotext = new System.Windows.Forms.TextBox();
            this.gBEinsatzgrunddaten = new System.Windows.Forms.GroupBox();
            this.label178 = new System.Windows.Forms.Label();
            this.cbSzenEinsatzart = new System.Windows.Forms.ComboBox();
            this.label179 = new System.Windows.Forms.Label();
            this.cbSzenWochentag = new System.Windows.Forms.ComboBox();
            this.label180 = new System.Windows.Forms.Label();
            this.cbSzenGeschlecht = new System.Windows.Forms.ComboBox();
            this.label181 = new System.Windows.Forms.Label();
            this.nudSzenPatienten = new System.Windows.Forms.NumericUpDown();
            this.cbSzenFrühjahr = new System.Windows.Forms.CheckBox();
            this.cbSzenSommer = new System.Windows.Forms.CheckBox();
            this.cbSzenHerbst = new System.Windows.Forms.CheckBox();
            this.cbSzenWinter = new System.Windows.Forms.CheckBox();
            this.cbSzenTag = new System.Windows.Forms.CheckBox();
            this.cbSzenNacht = new System.Windows.Forms.CheckBox();
            this.cbSzenFeuerwehr = new System.Windows.Forms.CheckBox();
            this.cbSzenNotarzt = new System.Windows.Forms.CheckBox();
            this.cbSzenPolizei = new System.Windows.Forms.CheckBox();
            this.cbSzenRTHerf = new System.Windows.Forms.CheckBox();
            this.cbSzenNotfalleinsatz = new System.Windows.Forms.CheckBox();
            this.cbSzenMehrfachanruf = new System.Windows.Forms.CheckBox();
            this.cbSzenSandienst = new System.Windows.Forms.CheckBox();
            this.cbSzenSondereinsatz = new System.Windows.Forms.CheckBox();
            this.cbSzenUnwetter = new System.Windows.Forms.CheckBox();
            this.cbSzenDesinfektion = new System.Windows.Forms.CheckBox();
            this.cbSzenReinigung = new System.Windows.Forms.CheckBox();
            this.gBZielangabe = new System.Windows.Forms.GroupBox();
            this.cbSzenZielKrankenhaus = new System.Windows.Forms.CheckBox();
            this.cbSzenZielHeim = new System.Windows.Forms.CheckBox();
            this.cbSzenZielPraxis = new System.Windows.Forms.CheckBox();
            this.cbSzenZielAllgemein = new System.Windows.Forms.CheckBox();
            this.gBOrtsattribute = new System.Windows.Forms.GroupBox();
            this.cbSzenOrtPolizei = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtRettungswache = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtFeuerwehr = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtAutobahn = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtBundesstrasse = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtLandstrasse = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtBahnhof = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtBahnstrecke = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtBahnuebergang = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtSBahn = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtUBahn = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtMeer = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtFluss = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtKanal = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtSee = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtBach = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtKrankenhaus = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtPraxis = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtDialyse = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtHeim = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtZuhause = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtSchule = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtDisko = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtRaststaette = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtGaststaette = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtFirma = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtGrossindustrie = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtAmt = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtKirche = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtBerg = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtWald = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtPark = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtSki = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtSportanlage = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtBMA = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtHochhaus = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtTunnel = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtFest = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtGrossesGeschaeft = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtStrassenbahn = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtStrassenkreuzung = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtHotel = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtFlughafen = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtTankstelle = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtCenter = new System.Windows.Forms.CheckBox();
            this.cbSzenOrtGeschaeft = new System.Windows.Forms.CheckBox();
            this.gBEinsatzmeldungen = new System.Windows.Forms.GroupBox();
            this.label182 = new System.Windows.Forms.Label();
            this.tbSzenLageFW = new System.Windows.Forms.TextBox();
            this.label183 = new System.Windows.Forms.Label();
            this.nudSzenFWWartezeit = new System.Windows.Forms.NumericUpDown();
            this.btSzenAddWartezeitFW = new System.Windows.Forms.Button();
            this.label184 = new System.Windows.Forms.Label();
            this.tbSzenLageRD = new System.Windows.Forms.TextBox();
            this.label185 = new System.Windows.Forms.Label();
            this.nudSzenRDWartezeit = new System.Windows.Forms.NumericUpDown();
            this.btSzenAddWartezeitRD = new System.Windows.Forms.Button();
            this.label186 = new System.Windows.Forms.Label();
            this.tbSzenLageRDNA = new System.Windows.Forms.TextBox();
            this.label187 = new System.Windows.Forms.Label();
            this.nudSzenRDNAWartezeit = new System.Windows.Forms.NumericUpDown();
            this.btSzenAddWartezeitRDNA = new System.Windows.Forms.Button();
            this.label188 = new System.Windows.Forms.Label();
            this.label189 = new System.Windows.Forms.Label();
            this.cbSzenAutoStichwort = new System.Windows.Forms.ComboBox();
            this.label190 = new System.Windows.Forms.Label();
            this.cbSzenAutoBrand = new System.Windows.Forms.ComboBox();
            this.label191 = new System.Windows.Forms.Label();
            this.cbSzenAutoTHL = new System.Windows.Forms.ComboBox();
            this.label192 = new System.Windows.Forms.Label();
            this.cbSzenAutoRD = new System.Windows.Forms.ComboBox();
            this.label193 = new System.Windows.Forms.Label();
            this.cbSzenAutoInfo = new System.Windows.Forms.ComboBox();
            this.label194 = new System.Windows.Forms.Label();
            this.cbSzenAutoSonstige = new System.Windows.Forms.ComboBox();
            this.label195 = new System.Windows.Forms.Label();
            this.tbSzenAutoModul = new System.Windows.Forms.TextBox();
            this.label196 = new System.Windows.Forms.Label();
            this.tbSzenAutoBemerkung = new System.Windows.Forms.TextBox();
            this.label197 = new System.Windows.Forms.Label();
            this.tbSzenAutoZeit = new System.Windows.Forms.TextBox();
            this.cbSzenAutoSore = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label198 = new System.Windows.Forms.Label();
            this.tbSzenPool = new System.Windows.Forms.TextBox();
            this.lblSzenPoolAnzahl = new System.Windows.Forms.Label();
            this.label199 = new System.Windows.Forms.Label();
            this.tbSzenGesamt = new System.Windows.Forms.TextBox();
            this.lblSzenGesamtAnzahl = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.btImportSzenario = new System.Windows.Forms.Button();
            this.btExportSzenario = new System.Windows.Forms.Button();
            this.strasseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.strasseHausnummerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.strasseHausnummerOrtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.strasseOrtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nameDesPatientenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nameDesAnrufersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nameEinesArztesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.praxisnameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zielstrasseHausnummerOrtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zielstrasseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zielstrasseHausnummerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zielortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zielstrasseOrtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fahrzeugrufnameAllgToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fahrzeugrufnameFeuerwehrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fahrzeugrufnameRettungsdienstToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fremdfahrzeugRDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fMECodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nummerEinerStationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_FzTransportplaetze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGong)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Ortswehr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_LF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_TLF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_TroTLF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_HLF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_DL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_RW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_TSA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_TSF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_OEL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_UGOEL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Boot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_GWA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_GWLi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_GWMess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_GWOl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_GWT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_GWS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_GWG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_GWU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_GWV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_GWW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_MZF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_SW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_MTW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_TW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_VLKW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_STW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_TM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Raupe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Kran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_DMF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_KBM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_KBI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_KBR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_KEZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_KDOW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ELW1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ELW2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Orgl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ELRD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_LNA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_BRF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Ugsanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_WRTF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_WW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_WRW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_RHunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_RTH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ITH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_KTW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_RTW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ITW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_NEF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Hvo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_SEGSan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_SEGBet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_SEGSic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_SEGStr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_KIT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ELWR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ELBR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ALBR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_BabyNAW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Radlader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Kipper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_HR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Polizei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_AB_Atemschutz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_AB_Gefahrgut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_AB_Lueftung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_AB_Rettmat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_AB_Ruestmaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_AB_Ventilator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabPage90.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_FMS)).BeginInit();
            this.gBEinsatzgrunddaten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSzenPatienten)).BeginInit();
            this.gBZielangabe.SuspendLayout();
            this.gBOrtsattribute.SuspendLayout();
            this.gBEinsatzmeldungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSzenFWWartezeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSzenRDWartezeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSzenRDNAWartezeit)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.extrasToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1074, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modSpeichernToolStripMenuItem,
            this.toolStripSeparator1,
            this.beendenToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(65, 22);
            this.dateiToolStripMenuItem.Text = "Datei";
            // 
            // extrasToolStripMenuItem
            // 
            this.extrasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.geoKoordinatenFürOrteErmittelnToolStripMenuItem});
            this.extrasToolStripMenuItem.Name = "extrasToolStripMenuItem";
            this.extrasToolStripMenuItem.Size = new System.Drawing.Size(72, 22);
            this.extrasToolStripMenuItem.Text = "Extras";
            // 
            // modSpeichernToolStripMenuItem
            // 
            this.modSpeichernToolStripMenuItem.Name = "modSpeichernToolStripMenuItem";
            this.modSpeichernToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.modSpeichernToolStripMenuItem.Text = "Mod speichern";
            this.modSpeichernToolStripMenuItem.Click += new System.EventHandler(this.modSpeichernToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(150, 6);
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new System.Drawing.Size(79, 22);
            this.beendenToolStripMenuItem.Text = "Beenden";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);
            // 
            // geoKoordinatenFürOrteErmittelnToolStripMenuItem
            // 
            this.geoKoordinatenFürOrteErmittelnToolStripMenuItem.Name = "geoKoordinatenFürOrteErmittelnToolStripMenuItem";
            this.geoKoordinatenFürOrteErmittelnToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
            this.geoKoordinatenFürOrteErmittelnToolStripMenuItem.Text = "Geo-Koordinaten für Orte ermitteln";
            this.geoKoordinatenFürOrteErmittelnToolStripMenuItem.Click += new System.EventHandler(this.geoKoordinatenFürOrteErmittelnToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.pbStatusImExport});
            this.statusStrip1.Location = new System.Drawing.Point(0, 838);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1074, 22);
            this.statusStrip1.TabIndex = 1;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(48, 17);
            this.toolStripStatusLabel1.Text = "Version:";
            // 
            // pbStatusImExport
            // 
            this.pbStatusImExport.Name = "pbStatusImExport";
            this.pbStatusImExport.Size = new System.Drawing.Size(300, 16);
            this.pbStatusImExport.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.strasseToolStripMenuItem,
            this.strasseHausnummerToolStripMenuItem,
            this.ortToolStripMenuItem,
            this.strasseHausnummerOrtToolStripMenuItem,
            this.strasseOrtToolStripMenuItem,
            this.nameDesPatientenToolStripMenuItem,
            this.nameDesAnrufersToolStripMenuItem,
            this.nameEinesArztesToolStripMenuItem,
            this.praxisnameToolStripMenuItem,
            this.zielstrasseHausnummerOrtToolStripMenuItem,
            this.zielstrasseToolStripMenuItem,
            this.zielstrasseHausnummerToolStripMenuItem,
            this.zielortToolStripMenuItem,
            this.zielstrasseOrtToolStripMenuItem,
            this.fahrzeugrufnameAllgToolStripMenuItem,
            this.fahrzeugrufnameFeuerwehrToolStripMenuItem,
            this.fahrzeugrufnameRettungsdienstToolStripMenuItem,
            this.fremdfahrzeugRDToolStripMenuItem,
            this.fMECodeToolStripMenuItem,
            this.nummerEinerStationToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1074, 814);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.tb_EigeneLeitstelle);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.cb_AllgLandkreis);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.cb_AllgProbealarm);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.cb_AllgLeitstelle);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.cb_AllgWachen);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Location = new System.Drawing.Point(3, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1068, 788);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Allgemein";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Enter += new System.EventHandler(this.tabPage1_Enter);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataGridView2);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.tb_OrtID);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.tb_OrtName);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.tb_OrtStrasse);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.tb_OrtHausnummer);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.tb_OrtGemeinde);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.cb_OrtLandkreis);
            this.tabPage2.Controls.Add(this.label27);
            this.tabPage2.Controls.Add(this.tb_OrtVorwahl);
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.tb_OrtTelefon);
            this.tabPage2.Controls.Add(this.label29);
            this.tabPage2.Controls.Add(this.cb_OrtOrtstyp);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.tb_OrtLat);
            this.tabPage2.Controls.Add(this.label31);
            this.tabPage2.Controls.Add(this.tb_OrtLon);
            this.tabPage2.Controls.Add(this.label32);
            this.tabPage2.Controls.Add(this.cb_OrtWache1);
            this.tabPage2.Controls.Add(this.label33);
            this.tabPage2.Controls.Add(this.cb_OrtWache2);
            this.tabPage2.Controls.Add(this.label34);
            this.tabPage2.Controls.Add(this.cb_OrtWache3);
            this.tabPage2.Controls.Add(this.label35);
            this.tabPage2.Controls.Add(this.cb_OrtWache4);
            this.tabPage2.Controls.Add(this.label36);
            this.tabPage2.Controls.Add(this.cb_OrtWache5);
            this.tabPage2.Controls.Add(this.label37);
            this.tabPage2.Controls.Add(this.cb_OrtWache6);
            this.tabPage2.Controls.Add(this.label38);
            this.tabPage2.Controls.Add(this.cb_OrtWache7);
            this.tabPage2.Controls.Add(this.label39);
            this.tabPage2.Controls.Add(this.cb_OrtWache8);
            this.tabPage2.Controls.Add(this.label40);
            this.tabPage2.Controls.Add(this.cb_OrtWache9);
            this.tabPage2.Controls.Add(this.label41);
            this.tabPage2.Controls.Add(this.cb_OrtWache10);
            this.tabPage2.Controls.Add(this.label42);
            this.tabPage2.Controls.Add(this.cb_OrtWache11);
            this.tabPage2.Controls.Add(this.label43);
            this.tabPage2.Controls.Add(this.cb_OrtWache12);
            this.tabPage2.Controls.Add(this.label44);
            this.tabPage2.Controls.Add(this.cb_OrtWache13);
            this.tabPage2.Controls.Add(this.label45);
            this.tabPage2.Controls.Add(this.cb_OrtWache14);
            this.tabPage2.Controls.Add(this.label46);
            this.tabPage2.Controls.Add(this.cb_OrtWache15);
            this.tabPage2.Controls.Add(this.label47);
            this.tabPage2.Controls.Add(this.cb_OrtWache16);
            this.tabPage2.Controls.Add(this.label48);
            this.tabPage2.Controls.Add(this.cb_OrtWache17);
            this.tabPage2.Controls.Add(this.label49);
            this.tabPage2.Controls.Add(this.cb_OrtWache18);
            this.tabPage2.Controls.Add(this.label50);
            this.tabPage2.Controls.Add(this.cb_OrtWache19);
            this.tabPage2.Controls.Add(this.label51);
            this.tabPage2.Controls.Add(this.cb_OrtWache20);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.btnOrteSpeichern);
            this.tabPage2.Controls.Add(this.btnOrteSpeichernStrasse);
            this.tabPage2.Controls.Add(this.btnOrteFelder);
            this.tabPage2.Controls.Add(this.btnOrteLoeschen);
            this.tabPage2.Controls.Add(this.btnOrteAutoWachfolge);
            this.tabPage2.Controls.Add(this.btImportOrte);
            this.tabPage2.Controls.Add(this.btOrteAllesLoeschen);
            this.tabPage2.Location = new System.Drawing.Point(3, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1068, 788);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Orte";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Enter += new System.EventHandler(this.tabPage2_Enter);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dataGridView1);
            this.tabPage3.Controls.Add(this.groupBox4);
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Controls.Add(this.btnFahrzeugSpeichern);
            this.tabPage3.Controls.Add(this.btnFahrzeugFelder);
            this.tabPage3.Controls.Add(this.btnFahrzeugLoeschen);
            this.tabPage3.Controls.Add(this.btFahrzeugeruecksetzen);
            this.tabPage3.Controls.Add(this.btFahrzeugeImport);
            this.tabPage3.Controls.Add(this.btFahrzeugeExport);
            this.tabPage3.Controls.Add(this.bt_AlleFahrzeugeloeschen);
            this.tabPage3.Location = new System.Drawing.Point(3, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1068, 788);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Einsatzfahrzeuge";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Enter += new System.EventHandler(this.tabPage3_Enter);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dataGridView3);
            this.tabPage4.Controls.Add(this.label79);
            this.tabPage4.Controls.Add(this.tb_AAOID);
            this.tabPage4.Controls.Add(this.label80);
            this.tabPage4.Controls.Add(this.tb_AAOStichwort);
            this.tabPage4.Controls.Add(this.label81);
            this.tabPage4.Controls.Add(this.nud_Ortswehr);
            this.tabPage4.Controls.Add(this.label82);
            this.tabPage4.Controls.Add(this.nud_LF);
            this.tabPage4.Controls.Add(this.label83);
            this.tabPage4.Controls.Add(this.nud_TLF);
            this.tabPage4.Controls.Add(this.label84);
            this.tabPage4.Controls.Add(this.nud_TroTLF);
            this.tabPage4.Controls.Add(this.label85);
            this.tabPage4.Controls.Add(this.nud_HLF);
            this.tabPage4.Controls.Add(this.label86);
            this.tabPage4.Controls.Add(this.nud_DL);
            this.tabPage4.Controls.Add(this.label87);
            this.tabPage4.Controls.Add(this.nud_RW);
            this.tabPage4.Controls.Add(this.label88);
            this.tabPage4.Controls.Add(this.nud_TSA);
            this.tabPage4.Controls.Add(this.label89);
            this.tabPage4.Controls.Add(this.nud_TSF);
            this.tabPage4.Controls.Add(this.label90);
            this.tabPage4.Controls.Add(this.nud_OEL);
            this.tabPage4.Controls.Add(this.label91);
            this.tabPage4.Controls.Add(this.nud_UGOEL);
            this.tabPage4.Controls.Add(this.label92);
            this.tabPage4.Controls.Add(this.nud_Boot);
            this.tabPage4.Controls.Add(this.label93);
            this.tabPage4.Controls.Add(this.nud_GWA);
            this.tabPage4.Controls.Add(this.label94);
            this.tabPage4.Controls.Add(this.nud_GWLi);
            this.tabPage4.Controls.Add(this.label95);
            this.tabPage4.Controls.Add(this.nud_GWMess);
            this.tabPage4.Controls.Add(this.label96);
            this.tabPage4.Controls.Add(this.nud_GWOl);
            this.tabPage4.Controls.Add(this.label97);
            this.tabPage4.Controls.Add(this.nud_GWT);
            this.tabPage4.Controls.Add(this.label98);
            this.tabPage4.Controls.Add(this.nud_GWS);
            this.tabPage4.Controls.Add(this.label99);
            this.tabPage4.Controls.Add(this.nud_GWG);
            this.tabPage4.Controls.Add(this.label100);
            this.tabPage4.Controls.Add(this.nud_GWU);
            this.tabPage4.Controls.Add(this.label101);
            this.tabPage4.Controls.Add(this.nud_GWV);
            this.tabPage4.Controls.Add(this.label102);
            this.tabPage4.Controls.Add(this.nud_GWW);
            this.tabPage4.Controls.Add(this.label103);
            this.tabPage4.Controls.Add(this.nud_MZF);
            this.tabPage4.Controls.Add(this.label104);
            this.tabPage4.Controls.Add(this.nud_SW);
            this.tabPage4.Controls.Add(this.label105);
            this.tabPage4.Controls.Add(this.nud_MTW);
            this.tabPage4.Controls.Add(this.label106);
            this.tabPage4.Controls.Add(this.nud_TW);
            this.tabPage4.Controls.Add(this.label107);
            this.tabPage4.Controls.Add(this.nud_VLKW);
            this.tabPage4.Controls.Add(this.label108);
            this.tabPage4.Controls.Add(this.nud_STW);
            this.tabPage4.Controls.Add(this.label109);
            this.tabPage4.Controls.Add(this.nud_TM);
            this.tabPage4.Controls.Add(this.label110);
            this.tabPage4.Controls.Add(this.nud_Raupe);
            this.tabPage4.Controls.Add(this.label111);
            this.tabPage4.Controls.Add(this.nud_Kran);
            this.tabPage4.Controls.Add(this.label112);
            this.tabPage4.Controls.Add(this.nud_DMF);
            this.tabPage4.Controls.Add(this.label113);
            this.tabPage4.Controls.Add(this.nud_KBM);
            this.tabPage4.Controls.Add(this.label114);
            this.tabPage4.Controls.Add(this.nud_KBI);
            this.tabPage4.Controls.Add(this.label115);
            this.tabPage4.Controls.Add(this.nud_KBR);
            this.tabPage4.Controls.Add(this.label116);
            this.tabPage4.Controls.Add(this.nud_KEZ);
            this.tabPage4.Controls.Add(this.label117);
            this.tabPage4.Controls.Add(this.nud_KDOW);
            this.tabPage4.Controls.Add(this.label118);
            this.tabPage4.Controls.Add(this.nud_ELW1);
            this.tabPage4.Controls.Add(this.label119);
            this.tabPage4.Controls.Add(this.nud_ELW2);
            this.tabPage4.Controls.Add(this.label120);
            this.tabPage4.Controls.Add(this.nud_Orgl);
            this.tabPage4.Controls.Add(this.label121);
            this.tabPage4.Controls.Add(this.nud_ELRD);
            this.tabPage4.Controls.Add(this.label122);
            this.tabPage4.Controls.Add(this.nud_LNA);
            this.tabPage4.Controls.Add(this.label123);
            this.tabPage4.Controls.Add(this.nud_BRF);
            this.tabPage4.Controls.Add(this.label124);
            this.tabPage4.Controls.Add(this.nud_Ugsanel);
            this.tabPage4.Controls.Add(this.label125);
            this.tabPage4.Controls.Add(this.nud_WRTF);
            this.tabPage4.Controls.Add(this.label126);
            this.tabPage4.Controls.Add(this.nud_WW);
            this.tabPage4.Controls.Add(this.label127);
            this.tabPage4.Controls.Add(this.nud_WRW);
            this.tabPage4.Controls.Add(this.label128);
            this.tabPage4.Controls.Add(this.nud_RHunde);
            this.tabPage4.Controls.Add(this.label129);
            this.tabPage4.Controls.Add(this.nud_RTH);
            this.tabPage4.Controls.Add(this.label130);
            this.tabPage4.Controls.Add(this.nud_ITH);
            this.tabPage4.Controls.Add(this.label131);
            this.tabPage4.Controls.Add(this.nud_KTW);
            this.tabPage4.Controls.Add(this.label132);
            this.tabPage4.Controls.Add(this.nud_RTW);
            this.tabPage4.Controls.Add(this.label133);
            this.tabPage4.Controls.Add(this.nud_ITW);
            this.tabPage4.Controls.Add(this.label134);
            this.tabPage4.Controls.Add(this.nud_NEF);
            this.tabPage4.Controls.Add(this.label135);
            this.tabPage4.Controls.Add(this.nud_Hvo);
            this.tabPage4.Controls.Add(this.label136);
            this.tabPage4.Controls.Add(this.nud_SEGSan);
            this.tabPage4.Controls.Add(this.label137);
            this.tabPage4.Controls.Add(this.nud_SEGBet);
            this.tabPage4.Controls.Add(this.label138);
            this.tabPage4.Controls.Add(this.nud_SEGSic);
            this.tabPage4.Controls.Add(this.label139);
            this.tabPage4.Controls.Add(this.nud_SEGStr);
            this.tabPage4.Controls.Add(this.label140);
            this.tabPage4.Controls.Add(this.nud_KIT);
            this.tabPage4.Controls.Add(this.label141);
            this.tabPage4.Controls.Add(this.nud_ELWR);
            this.tabPage4.Controls.Add(this.label142);
            this.tabPage4.Controls.Add(this.nud_ELBR);
            this.tabPage4.Controls.Add(this.label143);
            this.tabPage4.Controls.Add(this.nud_ALBR);
            this.tabPage4.Controls.Add(this.label144);
            this.tabPage4.Controls.Add(this.nud_BabyNAW);
            this.tabPage4.Controls.Add(this.label145);
            this.tabPage4.Controls.Add(this.nud_Radlader);
            this.tabPage4.Controls.Add(this.label146);
            this.tabPage4.Controls.Add(this.nud_Kipper);
            this.tabPage4.Controls.Add(this.label147);
            this.tabPage4.Controls.Add(this.nud_HR);
            this.tabPage4.Controls.Add(this.label148);
            this.tabPage4.Controls.Add(this.nud_Polizei);
            this.tabPage4.Controls.Add(this.label149);
            this.tabPage4.Controls.Add(this.nud_AB_Atemschutz);
            this.tabPage4.Controls.Add(this.label150);
            this.tabPage4.Controls.Add(this.nud_AB_Gefahrgut);
            this.tabPage4.Controls.Add(this.label151);
            this.tabPage4.Controls.Add(this.nud_AB_Lueftung);
            this.tabPage4.Controls.Add(this.label152);
            this.tabPage4.Controls.Add(this.nud_AB_Rettmat);
            this.tabPage4.Controls.Add(this.label153);
            this.tabPage4.Controls.Add(this.nud_AB_Ruestmaterial);
            this.tabPage4.Controls.Add(this.label154);
            this.tabPage4.Controls.Add(this.nud_AB_Ventilator);
            this.tabPage4.Controls.Add(this.btnAAOSpeichern);
            this.tabPage4.Controls.Add(this.btnAAOFelder);
            this.tabPage4.Controls.Add(this.btnAAOLoeschen);
            this.tabPage4.Location = new System.Drawing.Point(3, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1068, 788);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "AAO";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.Enter += new System.EventHandler(this.tabPage4_Enter);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dataGridView4);
            this.tabPage5.Controls.Add(this.label155);
            this.tabPage5.Controls.Add(this.tb_StichID);
            this.tabPage5.Controls.Add(this.label156);
            this.tabPage5.Controls.Add(this.tb_StichSchlagwort);
            this.tabPage5.Controls.Add(this.label157);
            this.tabPage5.Controls.Add(this.cb_StichBrand);
            this.tabPage5.Controls.Add(this.label158);
            this.tabPage5.Controls.Add(this.cb_StichThl);
            this.tabPage5.Controls.Add(this.label159);
            this.tabPage5.Controls.Add(this.cb_StichRd);
            this.tabPage5.Controls.Add(this.label160);
            this.tabPage5.Controls.Add(this.cb_StichInfo);
            this.tabPage5.Controls.Add(this.label161);
            this.tabPage5.Controls.Add(this.cb_StichSonstige);
            this.tabPage5.Controls.Add(this.label162);
            this.tabPage5.Controls.Add(this.cb_StichSuchen);
            this.tabPage5.Controls.Add(this.cb_StichMessen);
            this.tabPage5.Controls.Add(this.cb_StichGefahrstoff);
            this.tabPage5.Controls.Add(this.cb_StichWarnen);
            this.tabPage5.Controls.Add(this.cb_StichRettungszug);
            this.tabPage5.Controls.Add(this.cb_StichHoehenrg);
            this.tabPage5.Controls.Add(this.cb_StichElbw);
            this.tabPage5.Controls.Add(this.cb_StichKez);
            this.tabPage5.Controls.Add(this.cb_StichUgoel);
            this.tabPage5.Controls.Add(this.cb_StichUgsanel);
            this.tabPage5.Controls.Add(this.cb_StichOel);
            this.tabPage5.Controls.Add(this.cb_StichSanel);
            this.tabPage5.Controls.Add(this.cb_StichFuegk);
            this.tabPage5.Controls.Add(this.cb_StichSore);
            this.tabPage5.Controls.Add(this.cb_StichAbsicherung);
            this.tabPage5.Controls.Add(this.btnStichSpeichern);
            this.tabPage5.Controls.Add(this.btnStichFelder);
            this.tabPage5.Controls.Add(this.btnStichLoeschen);
            this.tabPage5.Controls.Add(this.btImportStichwort);
            this.tabPage5.Location = new System.Drawing.Point(3, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1068, 788);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Stichworte";
            this.tabPage5.UseVisualStyleBackColor = true;
            this.tabPage5.Enter += new System.EventHandler(this.tabPage5_Enter);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.label163);
            this.tabPage6.Controls.Add(this.cb_KZUWachgebiet);
            this.tabPage6.Controls.Add(this.label164);
            this.tabPage6.Controls.Add(this.cb_KZUHaus1);
            this.tabPage6.Controls.Add(this.label165);
            this.tabPage6.Controls.Add(this.cb_KZUHaus2);
            this.tabPage6.Controls.Add(this.label166);
            this.tabPage6.Controls.Add(this.cb_KZUHaus3);
            this.tabPage6.Controls.Add(this.label167);
            this.tabPage6.Controls.Add(this.cb_KZUHaus4);
            this.tabPage6.Controls.Add(this.label168);
            this.tabPage6.Controls.Add(this.cb_KZUChirurgie);
            this.tabPage6.Controls.Add(this.label169);
            this.tabPage6.Controls.Add(this.cb_KZUHaut);
            this.tabPage6.Controls.Add(this.label170);
            this.tabPage6.Controls.Add(this.cb_KZUHerz);
            this.tabPage6.Controls.Add(this.label171);
            this.tabPage6.Controls.Add(this.cb_KZUHNO);
            this.tabPage6.Controls.Add(this.label172);
            this.tabPage6.Controls.Add(this.cb_KZUKinder);
            this.tabPage6.Controls.Add(this.label173);
            this.tabPage6.Controls.Add(this.cb_KZUNeurologie);
            this.tabPage6.Controls.Add(this.label174);
            this.tabPage6.Controls.Add(this.cb_KZUUnfall);
            this.tabPage6.Location = new System.Drawing.Point(3, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1068, 788);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "KZU";
            this.tabPage6.UseVisualStyleBackColor = true;
            this.tabPage6.Enter += new System.EventHandler(this.tabPage6_Enter);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.label175);
            this.tabPage7.Controls.Add(this.lbFMSFahrzeuge);
            this.tabPage7.Controls.Add(this.tabControl2);
            this.tabPage7.Location = new System.Drawing.Point(3, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(1068, 788);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "FMS";
            this.tabPage7.UseVisualStyleBackColor = true;
            this.tabPage7.Enter += new System.EventHandler(this.tabPage7_Enter);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.btSzenRueckwaerts);
            this.tabPage8.Controls.Add(this.lblSzenarioIndex);
            this.tabPage8.Controls.Add(this.btSzenVorwaerts);
            this.tabPage8.Controls.Add(this.label176);
            this.tabPage8.Controls.Add(this.tbJumpIndex);
            this.tabPage8.Controls.Add(this.btSzenSpeichern);
            this.tabPage8.Controls.Add(this.btnSzenLoeschen);
            this.tabPage8.Controls.Add(this.label177);
            this.tabPage8.Controls.Add(this.tBSzenSzenariotext);
            this.tabPage8.Controls.Add(this.gBEinsatzgrunddaten);
            this.tabPage8.Controls.Add(this.gBZielangabe);
            this.tabPage8.Controls.Add(this.gBOrtsattribute);
            this.tabPage8.Controls.Add(this.gBEinsatzmeldungen);
            this.tabPage8.Controls.Add(this.groupBox6);
            this.tabPage8.Location = new System.Drawing.Point(3, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(1068, 788);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "Szenario";
            this.tabPage8.UseVisualStyleBackColor = true;
            this.tabPage8.Enter += new System.EventHandler(this.tabPage8_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 18);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Name der eigenen Leitstelle";
            // 
            // tb_EigeneLeitstelle
            // 
            this.tb_EigeneLeitstelle.Location = new System.Drawing.Point(153, 15);
            this.tb_EigeneLeitstelle.Name = "tb_EigeneLeitstelle";
            this.tb_EigeneLeitstelle.Size = new System.Drawing.Size(255, 20);
            this.tb_EigeneLeitstelle.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rb_ILST);
            this.groupBox2.Controls.Add(this.rb_RLST);
            this.groupBox2.Controls.Add(this.rb_FWEZ);
            this.groupBox2.Location = new System.Drawing.Point(10, 45);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(398, 50);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.Text = "Leitstellenart";
            // 
            // rb_ILST
            // 
            this.rb_ILST.AutoSize = true;
            this.rb_ILST.Location = new System.Drawing.Point(8, 20);
            this.rb_ILST.Name = "rb_ILST";
            this.rb_ILST.TabIndex = 0;
            this.rb_ILST.TabStop = true;
            this.rb_ILST.Text = "ILST";
            this.rb_ILST.UseVisualStyleBackColor = true;
            // 
            // rb_RLST
            // 
            this.rb_RLST.AutoSize = true;
            this.rb_RLST.Location = new System.Drawing.Point(136, 20);
            this.rb_RLST.Name = "rb_RLST";
            this.rb_RLST.TabIndex = 1;
            this.rb_RLST.TabStop = true;
            this.rb_RLST.Text = "RLST";
            this.rb_RLST.UseVisualStyleBackColor = true;
            // 
            // rb_FWEZ
            // 
            this.rb_FWEZ.AutoSize = true;
            this.rb_FWEZ.Location = new System.Drawing.Point(264, 20);
            this.rb_FWEZ.Name = "rb_FWEZ";
            this.rb_FWEZ.TabIndex = 2;
            this.rb_FWEZ.TabStop = true;
            this.rb_FWEZ.Text = "FWEZ";
            this.rb_FWEZ.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 113);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "Landkreise";
            // 
            // cb_AllgLandkreis
            // 
            this.cb_AllgLandkreis.FormattingEnabled = true;
            this.cb_AllgLandkreis.Location = new System.Drawing.Point(153, 110);
            this.cb_AllgLandkreis.Name = "cb_AllgLandkreis";
            this.cb_AllgLandkreis.Size = new System.Drawing.Size(255, 21);
            this.cb_AllgLandkreis.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 140);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "Probealarmgebiete";
            // 
            // cb_AllgProbealarm
            // 
            this.cb_AllgProbealarm.FormattingEnabled = true;
            this.cb_AllgProbealarm.Location = new System.Drawing.Point(153, 137);
            this.cb_AllgProbealarm.Name = "cb_AllgProbealarm";
            this.cb_AllgProbealarm.Size = new System.Drawing.Size(255, 21);
            this.cb_AllgProbealarm.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 167);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "Nachbarleitstellen";
            // 
            // cb_AllgLeitstelle
            // 
            this.cb_AllgLeitstelle.FormattingEnabled = true;
            this.cb_AllgLeitstelle.Location = new System.Drawing.Point(153, 164);
            this.cb_AllgLeitstelle.Name = "cb_AllgLeitstelle";
            this.cb_AllgLeitstelle.Size = new System.Drawing.Size(255, 21);
            this.cb_AllgLeitstelle.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 194);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "Wachen";
            // 
            // cb_AllgWachen
            // 
            this.cb_AllgWachen.FormattingEnabled = true;
            this.cb_AllgWachen.Location = new System.Drawing.Point(153, 191);
            this.cb_AllgWachen.Name = "cb_AllgWachen";
            this.cb_AllgWachen.Size = new System.Drawing.Size(255, 21);
            this.cb_AllgWachen.TabIndex = 10;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.cb_AllgTab0);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.cb_AllgTab1);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.cb_AllgTab2);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.cb_AllgTab3);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.cb_AllgTab4);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.cb_AllgTab5);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.cb_AllgTab6);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.cb_AllgTab7);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.cb_AllgTab8);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.cb_AllgTab9);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.cb_AllgTab10);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.cb_AllgTab11);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.cb_AllgTab12);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.cb_AllgTab13);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.cb_AllgTab14);
            this.groupBox5.Location = new System.Drawing.Point(425, 9);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(280, 410);
            this.groupBox5.TabIndex = 11;
            this.groupBox5.Text = "Tabulatoren im FMS-Tableau";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 25);
            this.label6.Name = "label6";
            this.label6.TabIndex = 0;
            this.label6.Text = "Tab 1";
            // 
            // cb_AllgTab0
            // 
            this.cb_AllgTab0.FormattingEnabled = true;
            this.cb_AllgTab0.Location = new System.Drawing.Point(60, 22);
            this.cb_AllgTab0.Name = "cb_AllgTab0";
            this.cb_AllgTab0.Size = new System.Drawing.Size(212, 21);
            this.cb_AllgTab0.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 50);
            this.label7.Name = "label7";
            this.label7.TabIndex = 2;
            this.label7.Text = "Tab 2";
            // 
            // cb_AllgTab1
            // 
            this.cb_AllgTab1.FormattingEnabled = true;
            this.cb_AllgTab1.Location = new System.Drawing.Point(60, 47);
            this.cb_AllgTab1.Name = "cb_AllgTab1";
            this.cb_AllgTab1.Size = new System.Drawing.Size(212, 21);
            this.cb_AllgTab1.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 75);
            this.label8.Name = "label8";
            this.label8.TabIndex = 4;
            this.label8.Text = "Tab 3";
            // 
            // cb_AllgTab2
            // 
            this.cb_AllgTab2.FormattingEnabled = true;
            this.cb_AllgTab2.Location = new System.Drawing.Point(60, 72);
            this.cb_AllgTab2.Name = "cb_AllgTab2";
            this.cb_AllgTab2.Size = new System.Drawing.Size(212, 21);
            this.cb_AllgTab2.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 100);
            this.label9.Name = "label9";
            this.label9.TabIndex = 6;
            this.label9.Text = "Tab 4";
            // 
            // cb_AllgTab3
            // 
            this.cb_AllgTab3.FormattingEnabled = true;
            this.cb_AllgTab3.Location = new System.Drawing.Point(60, 97);
            this.cb_AllgTab3.Name = "cb_AllgTab3";
            this.cb_AllgTab3.Size = new System.Drawing.Size(212, 21);
            this.cb_AllgTab3.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 125);
            this.label10.Name = "label10";
            this.label10.TabIndex = 8;
            this.label10.Text = "Tab 5";
            // 
            // cb_AllgTab4
            // 
            this.cb_AllgTab4.FormattingEnabled = true;
            this.cb_AllgTab4.Location = new System.Drawing.Point(60, 122);
            this.cb_AllgTab4.Name = "cb_AllgTab4";
            this.cb_AllgTab4.Size = new System.Drawing.Size(212, 21);
            this.cb_AllgTab4.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 150);
            this.label11.Name = "label11";
            this.label11.TabIndex = 10;
            this.label11.Text = "Tab 6";
            // 
            // cb_AllgTab5
            // 
            this.cb_AllgTab5.FormattingEnabled = true;
            this.cb_AllgTab5.Location = new System.Drawing.Point(60, 147);
            this.cb_AllgTab5.Name = "cb_AllgTab5";
            this.cb_AllgTab5.Size = new System.Drawing.Size(212, 21);
            this.cb_AllgTab5.TabIndex = 11;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 175);
            this.label12.Name = "label12";
            this.label12.TabIndex = 12;
            this.label12.Text = "Tab 7";
            // 
            // cb_AllgTab6
            // 
            this.cb_AllgTab6.FormattingEnabled = true;
            this.cb_AllgTab6.Location = new System.Drawing.Point(60, 172);
            this.cb_AllgTab6.Name = "cb_AllgTab6";
            this.cb_AllgTab6.Size = new System.Drawing.Size(212, 21);
            this.cb_AllgTab6.TabIndex = 13;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 200);
            this.label13.Name = "label13";
            this.label13.TabIndex = 14;
            this.label13.Text = "Tab 8";
            // 
            // cb_AllgTab7
            // 
            this.cb_AllgTab7.FormattingEnabled = true;
            this.cb_AllgTab7.Location = new System.Drawing.Point(60, 197);
            this.cb_AllgTab7.Name = "cb_AllgTab7";
            this.cb_AllgTab7.Size = new System.Drawing.Size(212, 21);
            this.cb_AllgTab7.TabIndex = 15;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 225);
            this.label14.Name = "label14";
            this.label14.TabIndex = 16;
            this.label14.Text = "Tab 9";
            // 
            // cb_AllgTab8
            // 
            this.cb_AllgTab8.FormattingEnabled = true;
            this.cb_AllgTab8.Location = new System.Drawing.Point(60, 222);
            this.cb_AllgTab8.Name = "cb_AllgTab8";
            this.cb_AllgTab8.Size = new System.Drawing.Size(212, 21);
            this.cb_AllgTab8.TabIndex = 17;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 250);
            this.label15.Name = "label15";
            this.label15.TabIndex = 18;
            this.label15.Text = "Tab 10";
            // 
            // cb_AllgTab9
            // 
            this.cb_AllgTab9.FormattingEnabled = true;
            this.cb_AllgTab9.Location = new System.Drawing.Point(60, 247);
            this.cb_AllgTab9.Name = "cb_AllgTab9";
            this.cb_AllgTab9.Size = new System.Drawing.Size(212, 21);
            this.cb_AllgTab9.TabIndex = 19;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 275);
            this.label16.Name = "label16";
            this.label16.TabIndex = 20;
            this.label16.Text = "Tab 11";
            // 
            // cb_AllgTab10
            // 
            this.cb_AllgTab10.FormattingEnabled = true;
            this.cb_AllgTab10.Location = new System.Drawing.Point(60, 272);
            this.cb_AllgTab10.Name = "cb_AllgTab10";
            this.cb_AllgTab10.Size = new System.Drawing.Size(212, 21);
            this.cb_AllgTab10.TabIndex = 21;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 300);
            this.label17.Name = "label17";
            this.label17.TabIndex = 22;
            this.label17.Text = "Tab 12";
            // 
            // cb_AllgTab11
            // 
            this.cb_AllgTab11.FormattingEnabled = true;
            this.cb_AllgTab11.Location = new System.Drawing.Point(60, 297);
            this.cb_AllgTab11.Name = "cb_AllgTab11";
            this.cb_AllgTab11.Size = new System.Drawing.Size(212, 21);
            this.cb_AllgTab11.TabIndex = 23;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 325);
            this.label18.Name = "label18";
            this.label18.TabIndex = 24;
            this.label18.Text = "Tab 13";
            // 
            // cb_AllgTab12
            // 
            this.cb_AllgTab12.FormattingEnabled = true;
            this.cb_AllgTab12.Location = new System.Drawing.Point(60, 322);
            this.cb_AllgTab12.Name = "cb_AllgTab12";
            this.cb_AllgTab12.Size = new System.Drawing.Size(212, 21);
            this.cb_AllgTab12.TabIndex = 25;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 350);
            this.label19.Name = "label19";
            this.label19.TabIndex = 26;
            this.label19.Text = "Tab 14";
            // 
            // cb_AllgTab13
            // 
            this.cb_AllgTab13.FormattingEnabled = true;
            this.cb_AllgTab13.Location = new System.Drawing.Point(60, 347);
            this.cb_AllgTab13.Name = "cb_AllgTab13";
            this.cb_AllgTab13.Size = new System.Drawing.Size(212, 21);
            this.cb_AllgTab13.TabIndex = 27;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 375);
            this.label20.Name = "label20";
            this.label20.TabIndex = 28;
            this.label20.Text = "Tab 15";
            // 
            // cb_AllgTab14
            // 
            this.cb_AllgTab14.FormattingEnabled = true;
            this.cb_AllgTab14.Location = new System.Drawing.Point(60, 372);
            this.cb_AllgTab14.Name = "cb_AllgTab14";
            this.cb_AllgTab14.Size = new System.Drawing.Size(212, 21);
            this.cb_AllgTab14.TabIndex = 29;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cOrtID,
            this.cOrtOrtsname,
            this.cOrtStrasse,
            this.cOrtLandkreis,
            this.cOrtOrtstyp});
            this.dataGridView2.Location = new System.Drawing.Point(5, 6);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(1057, 296);
            this.dataGridView2.TabIndex = 0;
            this.dataGridView2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellClick);
            // 
            // cOrtID
            // 
            this.cOrtID.HeaderText = "ID";
            this.cOrtID.Name = "cOrtID";
            this.cOrtID.ReadOnly = true;
            this.cOrtID.Width = 42;
            // 
            // cOrtOrtsname
            // 
            this.cOrtOrtsname.HeaderText = "Ortsname";
            this.cOrtOrtsname.Name = "cOrtOrtsname";
            this.cOrtOrtsname.ReadOnly = true;
            this.cOrtOrtsname.Width = 221;
            // 
            // cOrtStrasse
            // 
            this.cOrtStrasse.HeaderText = "Strasse";
            this.cOrtStrasse.Name = "cOrtStrasse";
            this.cOrtStrasse.ReadOnly = true;
            this.cOrtStrasse.Width = 221;
            // 
            // cOrtLandkreis
            // 
            this.cOrtLandkreis.HeaderText = "Landkreis";
            this.cOrtLandkreis.Name = "cOrtLandkreis";
            this.cOrtLandkreis.ReadOnly = true;
            this.cOrtLandkreis.Width = 187;
            // 
            // cOrtOrtstyp
            // 
            this.cOrtOrtstyp.HeaderText = "Ortstyp";
            this.cOrtOrtstyp.Name = "cOrtOrtstyp";
            this.cOrtOrtstyp.ReadOnly = true;
            this.cOrtOrtstyp.Width = 187;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(7, 315);
            this.label21.Name = "label21";
            this.label21.TabIndex = 1;
            this.label21.Text = "ID";
            // 
            // tb_OrtID
            // 
            this.tb_OrtID.Location = new System.Drawing.Point(81, 312);
            this.tb_OrtID.Name = "tb_OrtID";
            this.tb_OrtID.ReadOnly = true;
            this.tb_OrtID.Size = new System.Drawing.Size(51, 20);
            this.tb_OrtID.TabIndex = 2;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(7, 341);
            this.label22.Name = "label22";
            this.label22.TabIndex = 3;
            this.label22.Text = "Name *";
            // 
            // tb_OrtName
            // 
            this.tb_OrtName.Location = new System.Drawing.Point(81, 338);
            this.tb_OrtName.Name = "tb_OrtName";
            this.tb_OrtName.Size = new System.Drawing.Size(162, 20);
            this.tb_OrtName.TabIndex = 4;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(7, 367);
            this.label23.Name = "label23";
            this.label23.TabIndex = 5;
            this.label23.Text = "Strasse *";
            // 
            // tb_OrtStrasse
            // 
            this.tb_OrtStrasse.Location = new System.Drawing.Point(81, 364);
            this.tb_OrtStrasse.Name = "tb_OrtStrasse";
            this.tb_OrtStrasse.Size = new System.Drawing.Size(162, 20);
            this.tb_OrtStrasse.TabIndex = 6;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(7, 393);
            this.label24.Name = "label24";
            this.label24.TabIndex = 7;
            this.label24.Text = "Hausnummer";
            // 
            // tb_OrtHausnummer
            // 
            this.tb_OrtHausnummer.Location = new System.Drawing.Point(81, 390);
            this.tb_OrtHausnummer.Name = "tb_OrtHausnummer";
            this.tb_OrtHausnummer.Size = new System.Drawing.Size(162, 20);
            this.tb_OrtHausnummer.TabIndex = 8;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(7, 419);
            this.label25.Name = "label25";
            this.label25.TabIndex = 9;
            this.label25.Text = "Gemeinde";
            // 
            // tb_OrtGemeinde
            // 
            this.tb_OrtGemeinde.Location = new System.Drawing.Point(81, 416);
            this.tb_OrtGemeinde.Name = "tb_OrtGemeinde";
            this.tb_OrtGemeinde.Size = new System.Drawing.Size(162, 20);
            this.tb_OrtGemeinde.TabIndex = 10;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(7, 445);
            this.label26.Name = "label26";
            this.label26.TabIndex = 11;
            this.label26.Text = "Landkreis *";
            // 
            // cb_OrtLandkreis
            // 
            this.cb_OrtLandkreis.FormattingEnabled = true;
            this.cb_OrtLandkreis.Location = new System.Drawing.Point(81, 442);
            this.cb_OrtLandkreis.Name = "cb_OrtLandkreis";
            this.cb_OrtLandkreis.Size = new System.Drawing.Size(162, 21);
            this.cb_OrtLandkreis.TabIndex = 12;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(7, 471);
            this.label27.Name = "label27";
            this.label27.TabIndex = 13;
            this.label27.Text = "Vorwahl";
            // 
            // tb_OrtVorwahl
            // 
            this.tb_OrtVorwahl.Location = new System.Drawing.Point(81, 468);
            this.tb_OrtVorwahl.Name = "tb_OrtVorwahl";
            this.tb_OrtVorwahl.Size = new System.Drawing.Size(162, 20);
            this.tb_OrtVorwahl.TabIndex = 14;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(7, 497);
            this.label28.Name = "label28";
            this.label28.TabIndex = 15;
            this.label28.Text = "Telefon";
            // 
            // tb_OrtTelefon
            // 
            this.tb_OrtTelefon.Location = new System.Drawing.Point(81, 494);
            this.tb_OrtTelefon.Name = "tb_OrtTelefon";
            this.tb_OrtTelefon.Size = new System.Drawing.Size(162, 20);
            this.tb_OrtTelefon.TabIndex = 16;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(7, 523);
            this.label29.Name = "label29";
            this.label29.TabIndex = 17;
            this.label29.Text = "Ortstyp";
            // 
            // cb_OrtOrtstyp
            // 
            this.cb_OrtOrtstyp.FormattingEnabled = true;
            this.cb_OrtOrtstyp.Location = new System.Drawing.Point(81, 520);
            this.cb_OrtOrtstyp.Name = "cb_OrtOrtstyp";
            this.cb_OrtOrtstyp.Size = new System.Drawing.Size(162, 21);
            this.cb_OrtOrtstyp.TabIndex = 18;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(7, 549);
            this.label30.Name = "label30";
            this.label30.TabIndex = 19;
            this.label30.Text = "Breite (Lat)";
            // 
            // tb_OrtLat
            // 
            this.tb_OrtLat.Location = new System.Drawing.Point(81, 546);
            this.tb_OrtLat.Name = "tb_OrtLat";
            this.tb_OrtLat.Size = new System.Drawing.Size(162, 20);
            this.tb_OrtLat.TabIndex = 20;
            this.tb_OrtLat.TextChanged += new System.EventHandler(this.tb_OrtLat_TextChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(7, 575);
            this.label31.Name = "label31";
            this.label31.TabIndex = 21;
            this.label31.Text = "Länge (Lon)";
            // 
            // tb_OrtLon
            // 
            this.tb_OrtLon.Location = new System.Drawing.Point(81, 572);
            this.tb_OrtLon.Name = "tb_OrtLon";
            this.tb_OrtLon.Size = new System.Drawing.Size(162, 20);
            this.tb_OrtLon.TabIndex = 22;
            this.tb_OrtLon.TextChanged += new System.EventHandler(this.tb_OrtLon_TextChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(248, 315);
            this.label32.Name = "label32";
            this.label32.TabIndex = 23;
            this.label32.Text = "Wache 1";
            // 
            // cb_OrtWache1
            // 
            this.cb_OrtWache1.FormattingEnabled = true;
            this.cb_OrtWache1.Location = new System.Drawing.Point(298, 312);
            this.cb_OrtWache1.Name = "cb_OrtWache1";
            this.cb_OrtWache1.Size = new System.Drawing.Size(128, 21);
            this.cb_OrtWache1.TabIndex = 24;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(248, 341);
            this.label33.Name = "label33";
            this.label33.TabIndex = 25;
            this.label33.Text = "Wache 2";
            // 
            // cb_OrtWache2
            // 
            this.cb_OrtWache2.FormattingEnabled = true;
            this.cb_OrtWache2.Location = new System.Drawing.Point(298, 338);
            this.cb_OrtWache2.Name = "cb_OrtWache2";
            this.cb_OrtWache2.Size = new System.Drawing.Size(128, 21);
            this.cb_OrtWache2.TabIndex = 26;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(248, 367);
            this.label34.Name = "label34";
            this.label34.TabIndex = 27;
            this.label34.Text = "Wache 3";
            // 
            // cb_OrtWache3
            // 
            this.cb_OrtWache3.FormattingEnabled = true;
            this.cb_OrtWache3.Location = new System.Drawing.Point(298, 364);
            this.cb_OrtWache3.Name = "cb_OrtWache3";
            this.cb_OrtWache3.Size = new System.Drawing.Size(128, 21);
            this.cb_OrtWache3.TabIndex = 28;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(248, 393);
            this.label35.Name = "label35";
            this.label35.TabIndex = 29;
            this.label35.Text = "Wache 4";
            // 
            // cb_OrtWache4
            // 
            this.cb_OrtWache4.FormattingEnabled = true;
            this.cb_OrtWache4.Location = new System.Drawing.Point(298, 390);
            this.cb_OrtWache4.Name = "cb_OrtWache4";
            this.cb_OrtWache4.Size = new System.Drawing.Size(128, 21);
            this.cb_OrtWache4.TabIndex = 30;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(248, 419);
            this.label36.Name = "label36";
            this.label36.TabIndex = 31;
            this.label36.Text = "Wache 5";
            // 
            // cb_OrtWache5
            // 
            this.cb_OrtWache5.FormattingEnabled = true;
            this.cb_OrtWache5.Location = new System.Drawing.Point(298, 416);
            this.cb_OrtWache5.Name = "cb_OrtWache5";
            this.cb_OrtWache5.Size = new System.Drawing.Size(128, 21);
            this.cb_OrtWache5.TabIndex = 32;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(248, 445);
            this.label37.Name = "label37";
            this.label37.TabIndex = 33;
            this.label37.Text = "Wache 6";
            // 
            // cb_OrtWache6
            // 
            this.cb_OrtWache6.FormattingEnabled = true;
            this.cb_OrtWache6.Location = new System.Drawing.Point(298, 442);
            this.cb_OrtWache6.Name = "cb_OrtWache6";
            this.cb_OrtWache6.Size = new System.Drawing.Size(128, 21);
            this.cb_OrtWache6.TabIndex = 34;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(248, 471);
            this.label38.Name = "label38";
            this.label38.TabIndex = 35;
            this.label38.Text = "Wache 7";
            // 
            // cb_OrtWache7
            // 
            this.cb_OrtWache7.FormattingEnabled = true;
            this.cb_OrtWache7.Location = new System.Drawing.Point(298, 468);
            this.cb_OrtWache7.Name = "cb_OrtWache7";
            this.cb_OrtWache7.Size = new System.Drawing.Size(128, 21);
            this.cb_OrtWache7.TabIndex = 36;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(248, 497);
            this.label39.Name = "label39";
            this.label39.TabIndex = 37;
            this.label39.Text = "Wache 8";
            // 
            // cb_OrtWache8
            // 
            this.cb_OrtWache8.FormattingEnabled = true;
            this.cb_OrtWache8.Location = new System.Drawing.Point(298, 494);
            this.cb_OrtWache8.Name = "cb_OrtWache8";
            this.cb_OrtWache8.Size = new System.Drawing.Size(128, 21);
            this.cb_OrtWache8.TabIndex = 38;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(248, 523);
            this.label40.Name = "label40";
            this.label40.TabIndex = 39;
            this.label40.Text = "Wache 9";
            // 
            // cb_OrtWache9
            // 
            this.cb_OrtWache9.FormattingEnabled = true;
            this.cb_OrtWache9.Location = new System.Drawing.Point(298, 520);
            this.cb_OrtWache9.Name = "cb_OrtWache9";
            this.cb_OrtWache9.Size = new System.Drawing.Size(128, 21);
            this.cb_OrtWache9.TabIndex = 40;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(248, 549);
            this.label41.Name = "label41";
            this.label41.TabIndex = 41;
            this.label41.Text = "Wache 10";
            // 
            // cb_OrtWache10
            // 
            this.cb_OrtWache10.FormattingEnabled = true;
            this.cb_OrtWache10.Location = new System.Drawing.Point(298, 546);
            this.cb_OrtWache10.Name = "cb_OrtWache10";
            this.cb_OrtWache10.Size = new System.Drawing.Size(128, 21);
            this.cb_OrtWache10.TabIndex = 42;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(431, 315);
            this.label42.Name = "label42";
            this.label42.TabIndex = 43;
            this.label42.Text = "Wache 11";
            // 
            // cb_OrtWache11
            // 
            this.cb_OrtWache11.FormattingEnabled = true;
            this.cb_OrtWache11.Location = new System.Drawing.Point(480, 312);
            this.cb_OrtWache11.Name = "cb_OrtWache11";
            this.cb_OrtWache11.Size = new System.Drawing.Size(128, 21);
            this.cb_OrtWache11.TabIndex = 44;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(431, 341);
            this.label43.Name = "label43";
            this.label43.TabIndex = 45;
            this.label43.Text = "Wache 12";
            // 
            // cb_OrtWache12
            // 
            this.cb_OrtWache12.FormattingEnabled = true;
            this.cb_OrtWache12.Location = new System.Drawing.Point(480, 338);
            this.cb_OrtWache12.Name = "cb_OrtWache12";
            this.cb_OrtWache12.Size = new System.Drawing.Size(128, 21);
            this.cb_OrtWache12.TabIndex = 46;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(431, 367);
            this.label44.Name = "label44";
            this.label44.TabIndex = 47;
            this.label44.Text = "Wache 13";
            // 
            // cb_OrtWache13
            // 
            this.cb_OrtWache13.FormattingEnabled = true;
            this.cb_OrtWache13.Location = new System.Drawing.Point(480, 364);
            this.cb_OrtWache13.Name = "cb_OrtWache13";
            this.cb_OrtWache13.Size = new System.Drawing.Size(128, 21);
            this.cb_OrtWache13.TabIndex = 48;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(431, 393);
            this.label45.Name = "label45";
            this.label45.TabIndex = 49;
            this.label45.Text = "Wache 14";
            // 
            // cb_OrtWache14
            // 
            this.cb_OrtWache14.FormattingEnabled = true;
            this.cb_OrtWache14.Location = new System.Drawing.Point(480, 390);
            this.cb_OrtWache14.Name = "cb_OrtWache14";
            this.cb_OrtWache14.Size = new System.Drawing.Size(128, 21);
            this.cb_OrtWache14.TabIndex = 50;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(431, 419);
            this.label46.Name = "label46";
            this.label46.TabIndex = 51;
            this.label46.Text = "Wache 15";
            // 
            // cb_OrtWache15
            // 
            this.cb_OrtWache15.FormattingEnabled = true;
            this.cb_OrtWache15.Location = new System.Drawing.Point(480, 416);
            this.cb_OrtWache15.Name = "cb_OrtWache15";
            this.cb_OrtWache15.Size = new System.Drawing.Size(128, 21);
            this.cb_OrtWache15.TabIndex = 52;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(431, 445);
            this.label47.Name = "label47";
            this.label47.TabIndex = 53;
            this.label47.Text = "Wache 16";
            // 
            // cb_OrtWache16
            // 
            this.cb_OrtWache16.FormattingEnabled = true;
            this.cb_OrtWache16.Location = new System.Drawing.Point(480, 442);
            this.cb_OrtWache16.Name = "cb_OrtWache16";
            this.cb_OrtWache16.Size = new System.Drawing.Size(128, 21);
            this.cb_OrtWache16.TabIndex = 54;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(431, 471);
            this.label48.Name = "label48";
            this.label48.TabIndex = 55;
            this.label48.Text = "Wache 17";
            // 
            // cb_OrtWache17
            // 
            this.cb_OrtWache17.FormattingEnabled = true;
            this.cb_OrtWache17.Location = new System.Drawing.Point(480, 468);
            this.cb_OrtWache17.Name = "cb_OrtWache17";
            this.cb_OrtWache17.Size = new System.Drawing.Size(128, 21);
            this.cb_OrtWache17.TabIndex = 56;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(431, 497);
            this.label49.Name = "label49";
            this.label49.TabIndex = 57;
            this.label49.Text = "Wache 18";
            // 
            // cb_OrtWache18
            // 
            this.cb_OrtWache18.FormattingEnabled = true;
            this.cb_OrtWache18.Location = new System.Drawing.Point(480, 494);
            this.cb_OrtWache18.Name = "cb_OrtWache18";
            this.cb_OrtWache18.Size = new System.Drawing.Size(128, 21);
            this.cb_OrtWache18.TabIndex = 58;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(431, 523);
            this.label50.Name = "label50";
            this.label50.TabIndex = 59;
            this.label50.Text = "Wache 19";
            // 
            // cb_OrtWache19
            // 
            this.cb_OrtWache19.FormattingEnabled = true;
            this.cb_OrtWache19.Location = new System.Drawing.Point(480, 520);
            this.cb_OrtWache19.Name = "cb_OrtWache19";
            this.cb_OrtWache19.Size = new System.Drawing.Size(128, 21);
            this.cb_OrtWache19.TabIndex = 60;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(431, 549);
            this.label51.Name = "label51";
            this.label51.TabIndex = 61;
            this.label51.Text = "Wache 20";
            // 
            // cb_OrtWache20
            // 
            this.cb_OrtWache20.FormattingEnabled = true;
            this.cb_OrtWache20.Location = new System.Drawing.Point(480, 546);
            this.cb_OrtWache20.Name = "cb_OrtWache20";
            this.cb_OrtWache20.Size = new System.Drawing.Size(128, 21);
            this.cb_OrtWache20.TabIndex = 62;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cb_OrtPolizei);
            this.groupBox1.Controls.Add(this.cb_OrtRettungswache);
            this.groupBox1.Controls.Add(this.cb_OrtFeuerwehr);
            this.groupBox1.Controls.Add(this.cb_OrtAutobahn);
            this.groupBox1.Controls.Add(this.cb_OrtBundesstrasse);
            this.groupBox1.Controls.Add(this.cb_OrtLandstrasse);
            this.groupBox1.Controls.Add(this.cb_OrtBahnstrecke);
            this.groupBox1.Controls.Add(this.cb_OrtBahnhof);
            this.groupBox1.Controls.Add(this.cb_OrtBahnuebergang);
            this.groupBox1.Controls.Add(this.cb_OrtSbahn);
            this.groupBox1.Controls.Add(this.cb_OrtUbahn);
            this.groupBox1.Controls.Add(this.cb_OrtMeer);
            this.groupBox1.Controls.Add(this.cb_OrtFluss);
            this.groupBox1.Controls.Add(this.cb_OrtKanal);
            this.groupBox1.Controls.Add(this.cb_OrtSee);
            this.groupBox1.Controls.Add(this.cb_OrtBach);
            this.groupBox1.Controls.Add(this.cb_OrtKrankenhaus);
            this.groupBox1.Controls.Add(this.cb_OrtPraxis);
            this.groupBox1.Controls.Add(this.cb_OrtDialyse);
            this.groupBox1.Controls.Add(this.cb_OrtHeim);
            this.groupBox1.Controls.Add(this.cb_OrtZuhause);
            this.groupBox1.Controls.Add(this.cb_OrtDisko);
            this.groupBox1.Controls.Add(this.cb_OrtRaststaette);
            this.groupBox1.Controls.Add(this.cb_OrtGaststaette);
            this.groupBox1.Controls.Add(this.cb_OrtFirma);
            this.groupBox1.Controls.Add(this.cb_OrtAmt);
            this.groupBox1.Controls.Add(this.cb_OrtKirche);
            this.groupBox1.Controls.Add(this.cb_OrtBerg);
            this.groupBox1.Controls.Add(this.cb_OrtWald);
            this.groupBox1.Controls.Add(this.cb_OrtPark);
            this.groupBox1.Controls.Add(this.cb_OrtSki);
            this.groupBox1.Controls.Add(this.cb_OrtSchule);
            this.groupBox1.Controls.Add(this.cb_OrtSportanlage);
            this.groupBox1.Controls.Add(this.cb_OrtBma);
            this.groupBox1.Controls.Add(this.cb_OrtHochhaus);
            this.groupBox1.Controls.Add(this.cb_OrtTunnel);
            this.groupBox1.Controls.Add(this.cb_OrtFest);
            this.groupBox1.Controls.Add(this.cb_OrtAllgzielort);
            this.groupBox1.Controls.Add(this.cb_OrtNurzielort);
            this.groupBox1.Controls.Add(this.cb_OrtGrossindustrie);
            this.groupBox1.Controls.Add(this.cb_OrtGrosseGeschaefte);
            this.groupBox1.Controls.Add(this.cb_OrtHotel);
            this.groupBox1.Controls.Add(this.cb_OrtStrassenkreuzung);
            this.groupBox1.Controls.Add(this.cb_OrtStrassenbahn);
            this.groupBox1.Controls.Add(this.cb_OrtFlughafen);
            this.groupBox1.Controls.Add(this.cb_OrtTankstelle);
            this.groupBox1.Controls.Add(this.cb_OrtCenter);
            this.groupBox1.Controls.Add(this.cb_OrtGeschaefte);
            this.groupBox1.Controls.Add(this.cb_Ort_IstNotfallKHS);
            this.groupBox1.BackColor = System.Drawing.Color.Gray;
            this.groupBox1.Location = new System.Drawing.Point(615, 306);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(447, 300);
            this.groupBox1.TabIndex = 63;
            this.groupBox1.Text = "Ortsattribute *";
            // 
            // cb_OrtPolizei
            // 
            this.cb_OrtPolizei.Location = new System.Drawing.Point(7, 18);
            this.cb_OrtPolizei.Name = "cb_OrtPolizei";
            this.cb_OrtPolizei.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtPolizei.TabIndex = 0;
            this.cb_OrtPolizei.Text = "Polizei";
            this.cb_OrtPolizei.UseVisualStyleBackColor = true;
            // 
            // cb_OrtRettungswache
            // 
            this.cb_OrtRettungswache.Location = new System.Drawing.Point(116, 18);
            this.cb_OrtRettungswache.Name = "cb_OrtRettungswache";
            this.cb_OrtRettungswache.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtRettungswache.TabIndex = 1;
            this.cb_OrtRettungswache.Text = "Rettungswache";
            this.cb_OrtRettungswache.UseVisualStyleBackColor = true;
            // 
            // cb_OrtFeuerwehr
            // 
            this.cb_OrtFeuerwehr.Location = new System.Drawing.Point(226, 18);
            this.cb_OrtFeuerwehr.Name = "cb_OrtFeuerwehr";
            this.cb_OrtFeuerwehr.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtFeuerwehr.TabIndex = 2;
            this.cb_OrtFeuerwehr.Text = "Feuerwehr";
            this.cb_OrtFeuerwehr.UseVisualStyleBackColor = true;
            // 
            // cb_OrtAutobahn
            // 
            this.cb_OrtAutobahn.Location = new System.Drawing.Point(336, 18);
            this.cb_OrtAutobahn.Name = "cb_OrtAutobahn";
            this.cb_OrtAutobahn.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtAutobahn.TabIndex = 3;
            this.cb_OrtAutobahn.Text = "Autobahn";
            this.cb_OrtAutobahn.UseVisualStyleBackColor = true;
            // 
            // cb_OrtBundesstrasse
            // 
            this.cb_OrtBundesstrasse.Location = new System.Drawing.Point(7, 39);
            this.cb_OrtBundesstrasse.Name = "cb_OrtBundesstrasse";
            this.cb_OrtBundesstrasse.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtBundesstrasse.TabIndex = 4;
            this.cb_OrtBundesstrasse.Text = "Bundesstrasse";
            this.cb_OrtBundesstrasse.UseVisualStyleBackColor = true;
            // 
            // cb_OrtLandstrasse
            // 
            this.cb_OrtLandstrasse.Location = new System.Drawing.Point(116, 39);
            this.cb_OrtLandstrasse.Name = "cb_OrtLandstrasse";
            this.cb_OrtLandstrasse.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtLandstrasse.TabIndex = 5;
            this.cb_OrtLandstrasse.Text = "Landstrasse";
            this.cb_OrtLandstrasse.UseVisualStyleBackColor = true;
            // 
            // cb_OrtBahnstrecke
            // 
            this.cb_OrtBahnstrecke.Location = new System.Drawing.Point(226, 39);
            this.cb_OrtBahnstrecke.Name = "cb_OrtBahnstrecke";
            this.cb_OrtBahnstrecke.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtBahnstrecke.TabIndex = 6;
            this.cb_OrtBahnstrecke.Text = "Bahnstrecke";
            this.cb_OrtBahnstrecke.UseVisualStyleBackColor = true;
            // 
            // cb_OrtBahnhof
            // 
            this.cb_OrtBahnhof.Location = new System.Drawing.Point(336, 39);
            this.cb_OrtBahnhof.Name = "cb_OrtBahnhof";
            this.cb_OrtBahnhof.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtBahnhof.TabIndex = 7;
            this.cb_OrtBahnhof.Text = "Bahnhof";
            this.cb_OrtBahnhof.UseVisualStyleBackColor = true;
            // 
            // cb_OrtBahnuebergang
            // 
            this.cb_OrtBahnuebergang.Location = new System.Drawing.Point(7, 60);
            this.cb_OrtBahnuebergang.Name = "cb_OrtBahnuebergang";
            this.cb_OrtBahnuebergang.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtBahnuebergang.TabIndex = 8;
            this.cb_OrtBahnuebergang.Text = "Bahnübergang";
            this.cb_OrtBahnuebergang.UseVisualStyleBackColor = true;
            // 
            // cb_OrtSbahn
            // 
            this.cb_OrtSbahn.Location = new System.Drawing.Point(116, 60);
            this.cb_OrtSbahn.Name = "cb_OrtSbahn";
            this.cb_OrtSbahn.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtSbahn.TabIndex = 9;
            this.cb_OrtSbahn.Text = "S-Bahn";
            this.cb_OrtSbahn.UseVisualStyleBackColor = true;
            // 
            // cb_OrtUbahn
            // 
            this.cb_OrtUbahn.Location = new System.Drawing.Point(226, 60);
            this.cb_OrtUbahn.Name = "cb_OrtUbahn";
            this.cb_OrtUbahn.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtUbahn.TabIndex = 10;
            this.cb_OrtUbahn.Text = "U-Bahn";
            this.cb_OrtUbahn.UseVisualStyleBackColor = true;
            // 
            // cb_OrtMeer
            // 
            this.cb_OrtMeer.Location = new System.Drawing.Point(336, 60);
            this.cb_OrtMeer.Name = "cb_OrtMeer";
            this.cb_OrtMeer.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtMeer.TabIndex = 11;
            this.cb_OrtMeer.Text = "Meer";
            this.cb_OrtMeer.UseVisualStyleBackColor = true;
            // 
            // cb_OrtFluss
            // 
            this.cb_OrtFluss.Location = new System.Drawing.Point(7, 81);
            this.cb_OrtFluss.Name = "cb_OrtFluss";
            this.cb_OrtFluss.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtFluss.TabIndex = 12;
            this.cb_OrtFluss.Text = "Fluss";
            this.cb_OrtFluss.UseVisualStyleBackColor = true;
            // 
            // cb_OrtKanal
            // 
            this.cb_OrtKanal.Location = new System.Drawing.Point(116, 81);
            this.cb_OrtKanal.Name = "cb_OrtKanal";
            this.cb_OrtKanal.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtKanal.TabIndex = 13;
            this.cb_OrtKanal.Text = "Kanal";
            this.cb_OrtKanal.UseVisualStyleBackColor = true;
            // 
            // cb_OrtSee
            // 
            this.cb_OrtSee.Location = new System.Drawing.Point(226, 81);
            this.cb_OrtSee.Name = "cb_OrtSee";
            this.cb_OrtSee.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtSee.TabIndex = 14;
            this.cb_OrtSee.Text = "See";
            this.cb_OrtSee.UseVisualStyleBackColor = true;
            // 
            // cb_OrtBach
            // 
            this.cb_OrtBach.Location = new System.Drawing.Point(336, 81);
            this.cb_OrtBach.Name = "cb_OrtBach";
            this.cb_OrtBach.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtBach.TabIndex = 15;
            this.cb_OrtBach.Text = "Bach";
            this.cb_OrtBach.UseVisualStyleBackColor = true;
            // 
            // cb_OrtKrankenhaus
            // 
            this.cb_OrtKrankenhaus.Location = new System.Drawing.Point(7, 102);
            this.cb_OrtKrankenhaus.Name = "cb_OrtKrankenhaus";
            this.cb_OrtKrankenhaus.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtKrankenhaus.TabIndex = 16;
            this.cb_OrtKrankenhaus.Text = "Krankenhaus";
            this.cb_OrtKrankenhaus.UseVisualStyleBackColor = true;
            // 
            // cb_OrtPraxis
            // 
            this.cb_OrtPraxis.Location = new System.Drawing.Point(116, 102);
            this.cb_OrtPraxis.Name = "cb_OrtPraxis";
            this.cb_OrtPraxis.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtPraxis.TabIndex = 17;
            this.cb_OrtPraxis.Text = "Praxis";
            this.cb_OrtPraxis.UseVisualStyleBackColor = true;
            // 
            // cb_OrtDialyse
            // 
            this.cb_OrtDialyse.Location = new System.Drawing.Point(226, 102);
            this.cb_OrtDialyse.Name = "cb_OrtDialyse";
            this.cb_OrtDialyse.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtDialyse.TabIndex = 18;
            this.cb_OrtDialyse.Text = "Dialyse";
            this.cb_OrtDialyse.UseVisualStyleBackColor = true;
            // 
            // cb_OrtHeim
            // 
            this.cb_OrtHeim.Location = new System.Drawing.Point(336, 102);
            this.cb_OrtHeim.Name = "cb_OrtHeim";
            this.cb_OrtHeim.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtHeim.TabIndex = 19;
            this.cb_OrtHeim.Text = "Heim";
            this.cb_OrtHeim.UseVisualStyleBackColor = true;
            // 
            // cb_OrtZuhause
            // 
            this.cb_OrtZuhause.Location = new System.Drawing.Point(7, 123);
            this.cb_OrtZuhause.Name = "cb_OrtZuhause";
            this.cb_OrtZuhause.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtZuhause.TabIndex = 20;
            this.cb_OrtZuhause.Text = "Zuhause";
            this.cb_OrtZuhause.UseVisualStyleBackColor = true;
            // 
            // cb_OrtDisko
            // 
            this.cb_OrtDisko.Location = new System.Drawing.Point(116, 123);
            this.cb_OrtDisko.Name = "cb_OrtDisko";
            this.cb_OrtDisko.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtDisko.TabIndex = 21;
            this.cb_OrtDisko.Text = "Disko";
            this.cb_OrtDisko.UseVisualStyleBackColor = true;
            // 
            // cb_OrtRaststaette
            // 
            this.cb_OrtRaststaette.Location = new System.Drawing.Point(226, 123);
            this.cb_OrtRaststaette.Name = "cb_OrtRaststaette";
            this.cb_OrtRaststaette.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtRaststaette.TabIndex = 22;
            this.cb_OrtRaststaette.Text = "Raststätte";
            this.cb_OrtRaststaette.UseVisualStyleBackColor = true;
            // 
            // cb_OrtGaststaette
            // 
            this.cb_OrtGaststaette.Location = new System.Drawing.Point(336, 123);
            this.cb_OrtGaststaette.Name = "cb_OrtGaststaette";
            this.cb_OrtGaststaette.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtGaststaette.TabIndex = 23;
            this.cb_OrtGaststaette.Text = "Gaststätte";
            this.cb_OrtGaststaette.UseVisualStyleBackColor = true;
            // 
            // cb_OrtFirma
            // 
            this.cb_OrtFirma.Location = new System.Drawing.Point(7, 144);
            this.cb_OrtFirma.Name = "cb_OrtFirma";
            this.cb_OrtFirma.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtFirma.TabIndex = 24;
            this.cb_OrtFirma.Text = "Firma";
            this.cb_OrtFirma.UseVisualStyleBackColor = true;
            // 
            // cb_OrtAmt
            // 
            this.cb_OrtAmt.Location = new System.Drawing.Point(116, 144);
            this.cb_OrtAmt.Name = "cb_OrtAmt";
            this.cb_OrtAmt.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtAmt.TabIndex = 25;
            this.cb_OrtAmt.Text = "Amt";
            this.cb_OrtAmt.UseVisualStyleBackColor = true;
            // 
            // cb_OrtKirche
            // 
            this.cb_OrtKirche.Location = new System.Drawing.Point(226, 144);
            this.cb_OrtKirche.Name = "cb_OrtKirche";
            this.cb_OrtKirche.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtKirche.TabIndex = 26;
            this.cb_OrtKirche.Text = "Kirche";
            this.cb_OrtKirche.UseVisualStyleBackColor = true;
            // 
            // cb_OrtBerg
            // 
            this.cb_OrtBerg.Location = new System.Drawing.Point(336, 144);
            this.cb_OrtBerg.Name = "cb_OrtBerg";
            this.cb_OrtBerg.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtBerg.TabIndex = 27;
            this.cb_OrtBerg.Text = "Berg";
            this.cb_OrtBerg.UseVisualStyleBackColor = true;
            // 
            // cb_OrtWald
            // 
            this.cb_OrtWald.Location = new System.Drawing.Point(7, 165);
            this.cb_OrtWald.Name = "cb_OrtWald";
            this.cb_OrtWald.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtWald.TabIndex = 28;
            this.cb_OrtWald.Text = "Wald";
            this.cb_OrtWald.UseVisualStyleBackColor = true;
            // 
            // cb_OrtPark
            // 
            this.cb_OrtPark.Location = new System.Drawing.Point(116, 165);
            this.cb_OrtPark.Name = "cb_OrtPark";
            this.cb_OrtPark.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtPark.TabIndex = 29;
            this.cb_OrtPark.Text = "Park";
            this.cb_OrtPark.UseVisualStyleBackColor = true;
            // 
            // cb_OrtSki
            // 
            this.cb_OrtSki.Location = new System.Drawing.Point(226, 165);
            this.cb_OrtSki.Name = "cb_OrtSki";
            this.cb_OrtSki.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtSki.TabIndex = 30;
            this.cb_OrtSki.Text = "Ski";
            this.cb_OrtSki.UseVisualStyleBackColor = true;
            // 
            // cb_OrtSchule
            // 
            this.cb_OrtSchule.Location = new System.Drawing.Point(336, 165);
            this.cb_OrtSchule.Name = "cb_OrtSchule";
            this.cb_OrtSchule.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtSchule.TabIndex = 31;
            this.cb_OrtSchule.Text = "Schule";
            this.cb_OrtSchule.UseVisualStyleBackColor = true;
            // 
            // cb_OrtSportanlage
            // 
            this.cb_OrtSportanlage.Location = new System.Drawing.Point(7, 186);
            this.cb_OrtSportanlage.Name = "cb_OrtSportanlage";
            this.cb_OrtSportanlage.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtSportanlage.TabIndex = 32;
            this.cb_OrtSportanlage.Text = "Sportanlage";
            this.cb_OrtSportanlage.UseVisualStyleBackColor = true;
            // 
            // cb_OrtBma
            // 
            this.cb_OrtBma.Location = new System.Drawing.Point(116, 186);
            this.cb_OrtBma.Name = "cb_OrtBma";
            this.cb_OrtBma.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtBma.TabIndex = 33;
            this.cb_OrtBma.Text = "BMA";
            this.cb_OrtBma.UseVisualStyleBackColor = true;
            // 
            // cb_OrtHochhaus
            // 
            this.cb_OrtHochhaus.Location = new System.Drawing.Point(226, 186);
            this.cb_OrtHochhaus.Name = "cb_OrtHochhaus";
            this.cb_OrtHochhaus.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtHochhaus.TabIndex = 34;
            this.cb_OrtHochhaus.Text = "Hochhaus";
            this.cb_OrtHochhaus.UseVisualStyleBackColor = true;
            // 
            // cb_OrtTunnel
            // 
            this.cb_OrtTunnel.Location = new System.Drawing.Point(336, 186);
            this.cb_OrtTunnel.Name = "cb_OrtTunnel";
            this.cb_OrtTunnel.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtTunnel.TabIndex = 35;
            this.cb_OrtTunnel.Text = "Tunnel";
            this.cb_OrtTunnel.UseVisualStyleBackColor = true;
            // 
            // cb_OrtFest
            // 
            this.cb_OrtFest.Location = new System.Drawing.Point(7, 207);
            this.cb_OrtFest.Name = "cb_OrtFest";
            this.cb_OrtFest.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtFest.TabIndex = 36;
            this.cb_OrtFest.Text = "Fest";
            this.cb_OrtFest.UseVisualStyleBackColor = true;
            // 
            // cb_OrtAllgzielort
            // 
            this.cb_OrtAllgzielort.Location = new System.Drawing.Point(116, 207);
            this.cb_OrtAllgzielort.Name = "cb_OrtAllgzielort";
            this.cb_OrtAllgzielort.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtAllgzielort.TabIndex = 37;
            this.cb_OrtAllgzielort.Text = "Allg. Zielort";
            this.cb_OrtAllgzielort.UseVisualStyleBackColor = true;
            // 
            // cb_OrtNurzielort
            // 
            this.cb_OrtNurzielort.Location = new System.Drawing.Point(226, 207);
            this.cb_OrtNurzielort.Name = "cb_OrtNurzielort";
            this.cb_OrtNurzielort.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtNurzielort.TabIndex = 38;
            this.cb_OrtNurzielort.Text = "Nur Zielort";
            this.cb_OrtNurzielort.UseVisualStyleBackColor = true;
            // 
            // cb_OrtGrossindustrie
            // 
            this.cb_OrtGrossindustrie.Location = new System.Drawing.Point(336, 207);
            this.cb_OrtGrossindustrie.Name = "cb_OrtGrossindustrie";
            this.cb_OrtGrossindustrie.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtGrossindustrie.TabIndex = 39;
            this.cb_OrtGrossindustrie.Text = "Grossindustrie";
            this.cb_OrtGrossindustrie.UseVisualStyleBackColor = true;
            // 
            // cb_OrtGrosseGeschaefte
            // 
            this.cb_OrtGrosseGeschaefte.Location = new System.Drawing.Point(7, 228);
            this.cb_OrtGrosseGeschaefte.Name = "cb_OrtGrosseGeschaefte";
            this.cb_OrtGrosseGeschaefte.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtGrosseGeschaefte.TabIndex = 40;
            this.cb_OrtGrosseGeschaefte.Text = "Grosse Geschäfte";
            this.cb_OrtGrosseGeschaefte.UseVisualStyleBackColor = true;
            // 
            // cb_OrtHotel
            // 
            this.cb_OrtHotel.Location = new System.Drawing.Point(116, 228);
            this.cb_OrtHotel.Name = "cb_OrtHotel";
            this.cb_OrtHotel.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtHotel.TabIndex = 41;
            this.cb_OrtHotel.Text = "Hotel";
            this.cb_OrtHotel.UseVisualStyleBackColor = true;
            // 
            // cb_OrtStrassenkreuzung
            // 
            this.cb_OrtStrassenkreuzung.Location = new System.Drawing.Point(226, 228);
            this.cb_OrtStrassenkreuzung.Name = "cb_OrtStrassenkreuzung";
            this.cb_OrtStrassenkreuzung.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtStrassenkreuzung.TabIndex = 42;
            this.cb_OrtStrassenkreuzung.Text = "Strassenkreuzung";
            this.cb_OrtStrassenkreuzung.UseVisualStyleBackColor = true;
            // 
            // cb_OrtStrassenbahn
            // 
            this.cb_OrtStrassenbahn.Location = new System.Drawing.Point(336, 228);
            this.cb_OrtStrassenbahn.Name = "cb_OrtStrassenbahn";
            this.cb_OrtStrassenbahn.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtStrassenbahn.TabIndex = 43;
            this.cb_OrtStrassenbahn.Text = "Strassenbahn";
            this.cb_OrtStrassenbahn.UseVisualStyleBackColor = true;
            // 
            // cb_OrtFlughafen
            // 
            this.cb_OrtFlughafen.Location = new System.Drawing.Point(7, 249);
            this.cb_OrtFlughafen.Name = "cb_OrtFlughafen";
            this.cb_OrtFlughafen.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtFlughafen.TabIndex = 44;
            this.cb_OrtFlughafen.Text = "Flughafen";
            this.cb_OrtFlughafen.UseVisualStyleBackColor = true;
            // 
            // cb_OrtTankstelle
            // 
            this.cb_OrtTankstelle.Location = new System.Drawing.Point(116, 249);
            this.cb_OrtTankstelle.Name = "cb_OrtTankstelle";
            this.cb_OrtTankstelle.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtTankstelle.TabIndex = 45;
            this.cb_OrtTankstelle.Text = "Tankstelle";
            this.cb_OrtTankstelle.UseVisualStyleBackColor = true;
            // 
            // cb_OrtCenter
            // 
            this.cb_OrtCenter.Location = new System.Drawing.Point(226, 249);
            this.cb_OrtCenter.Name = "cb_OrtCenter";
            this.cb_OrtCenter.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtCenter.TabIndex = 46;
            this.cb_OrtCenter.Text = "Center";
            this.cb_OrtCenter.UseVisualStyleBackColor = true;
            // 
            // cb_OrtGeschaefte
            // 
            this.cb_OrtGeschaefte.Location = new System.Drawing.Point(336, 249);
            this.cb_OrtGeschaefte.Name = "cb_OrtGeschaefte";
            this.cb_OrtGeschaefte.Size = new System.Drawing.Size(108, 17);
            this.cb_OrtGeschaefte.TabIndex = 47;
            this.cb_OrtGeschaefte.Text = "Geschäfte";
            this.cb_OrtGeschaefte.UseVisualStyleBackColor = true;
            // 
            // cb_Ort_IstNotfallKHS
            // 
            this.cb_Ort_IstNotfallKHS.Location = new System.Drawing.Point(7, 270);
            this.cb_Ort_IstNotfallKHS.Name = "cb_Ort_IstNotfallKHS";
            this.cb_Ort_IstNotfallKHS.Size = new System.Drawing.Size(108, 17);
            this.cb_Ort_IstNotfallKHS.TabIndex = 48;
            this.cb_Ort_IstNotfallKHS.Text = "Notfall-KHS";
            this.cb_Ort_IstNotfallKHS.UseVisualStyleBackColor = true;
            // 
            // btnOrteSpeichern
            // 
            this.btnOrteSpeichern.Location = new System.Drawing.Point(7, 612);
            this.btnOrteSpeichern.Name = "btnOrteSpeichern";
            this.btnOrteSpeichern.Size = new System.Drawing.Size(144, 28);
            this.btnOrteSpeichern.TabIndex = 64;
            this.btnOrteSpeichern.Text = "Speichern";
            this.btnOrteSpeichern.UseVisualStyleBackColor = true;
            this.btnOrteSpeichern.Click += new System.EventHandler(this.btnOrteSpeichern_Click);
            // 
            // btnOrteSpeichernStrasse
            // 
            this.btnOrteSpeichernStrasse.Location = new System.Drawing.Point(156, 612);
            this.btnOrteSpeichernStrasse.Name = "btnOrteSpeichernStrasse";
            this.btnOrteSpeichernStrasse.Size = new System.Drawing.Size(144, 28);
            this.btnOrteSpeichernStrasse.TabIndex = 65;
            this.btnOrteSpeichernStrasse.Text = "Speichern, weitere Strasse";
            this.btnOrteSpeichernStrasse.UseVisualStyleBackColor = true;
            this.btnOrteSpeichernStrasse.Click += new System.EventHandler(this.btnOrteSpeichernStrasse_Click);
            // 
            // btnOrteFelder
            // 
            this.btnOrteFelder.Location = new System.Drawing.Point(306, 612);
            this.btnOrteFelder.Name = "btnOrteFelder";
            this.btnOrteFelder.Size = new System.Drawing.Size(144, 28);
            this.btnOrteFelder.TabIndex = 66;
            this.btnOrteFelder.Text = "Felder leeren";
            this.btnOrteFelder.UseVisualStyleBackColor = true;
            this.btnOrteFelder.Click += new System.EventHandler(this.btnOrteFelder_Click);
            // 
            // btnOrteLoeschen
            // 
            this.btnOrteLoeschen.Location = new System.Drawing.Point(456, 612);
            this.btnOrteLoeschen.Name = "btnOrteLoeschen";
            this.btnOrteLoeschen.Size = new System.Drawing.Size(144, 28);
            this.btnOrteLoeschen.TabIndex = 67;
            this.btnOrteLoeschen.Text = "Löschen";
            this.btnOrteLoeschen.UseVisualStyleBackColor = true;
            this.btnOrteLoeschen.Click += new System.EventHandler(this.btnOrteLoeschen_Click);
            // 
            // btnOrteAutoWachfolge
            // 
            this.btnOrteAutoWachfolge.Location = new System.Drawing.Point(605, 612);
            this.btnOrteAutoWachfolge.Name = "btnOrteAutoWachfolge";
            this.btnOrteAutoWachfolge.Size = new System.Drawing.Size(144, 28);
            this.btnOrteAutoWachfolge.TabIndex = 68;
            this.btnOrteAutoWachfolge.Text = "Wachfolge automatisch";
            this.btnOrteAutoWachfolge.UseVisualStyleBackColor = true;
            this.btnOrteAutoWachfolge.Click += new System.EventHandler(this.btnOrteAutoWachfolge_Click);
            // 
            // btImportOrte
            // 
            this.btImportOrte.Location = new System.Drawing.Point(755, 612);
            this.btImportOrte.Name = "btImportOrte";
            this.btImportOrte.Size = new System.Drawing.Size(144, 28);
            this.btImportOrte.TabIndex = 69;
            this.btImportOrte.Text = "Import aus Zwischenablage";
            this.btImportOrte.UseVisualStyleBackColor = true;
            this.btImportOrte.Click += new System.EventHandler(this.btImportOrte_Click);
            // 
            // btOrteAllesLoeschen
            // 
            this.btOrteAllesLoeschen.Location = new System.Drawing.Point(904, 612);
            this.btOrteAllesLoeschen.Name = "btOrteAllesLoeschen";
            this.btOrteAllesLoeschen.Size = new System.Drawing.Size(144, 28);
            this.btOrteAllesLoeschen.TabIndex = 70;
            this.btOrteAllesLoeschen.Text = "Alle Orte löschen";
            this.btOrteAllesLoeschen.UseVisualStyleBackColor = true;
            this.btOrteAllesLoeschen.Click += new System.EventHandler(this.btOrteAllesLoeschen_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cID,
            this.cName,
            this.cFztyp,
            this.cStandort,
            this.cLeitstelle,
            this.cLandkreis,
            this.cOrganisation,
            this.cDME,
            this.cFME,
            this.cFax,
            this.cTel,
            this.cDat,
            this.cGong,
            this.cProbealarm,
            this.cIstwache,
            this.cIstfz,
            this.cIstfms,
            this.cFME1,
            this.cFME2,
            this.cFME3,
            this.cFunkkanal,
            this.cSchicht,
            this.cTransportplatz,
            this.cGPS,
            this.cOptionen});
            this.dataGridView1.Location = new System.Drawing.Point(5, 6);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1057, 296);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // cID
            // 
            this.cID.HeaderText = "ID";
            this.cID.Name = "cID";
            this.cID.ReadOnly = true;
            this.cID.Width = 34;
            // 
            // cName
            // 
            this.cName.HeaderText = "Rufname";
            this.cName.Name = "cName";
            this.cName.ReadOnly = true;
            this.cName.Width = 128;
            // 
            // cFztyp
            // 
            this.cFztyp.HeaderText = "Typ";
            this.cFztyp.Name = "cFztyp";
            this.cFztyp.ReadOnly = true;
            this.cFztyp.Width = 42;
            // 
            // cStandort
            // 
            this.cStandort.HeaderText = "Standort";
            this.cStandort.Name = "cStandort";
            this.cStandort.ReadOnly = true;
            this.cStandort.Width = 170;
            // 
            // cLeitstelle
            // 
            this.cLeitstelle.HeaderText = "Leitstelle";
            this.cLeitstelle.Name = "cLeitstelle";
            this.cLeitstelle.ReadOnly = true;
            this.cLeitstelle.Width = 94;
            // 
            // cLandkreis
            // 
            this.cLandkreis.HeaderText = "Landkreis";
            this.cLandkreis.Name = "cLandkreis";
            this.cLandkreis.ReadOnly = true;
            this.cLandkreis.Width = 94;
            // 
            // cOrganisation
            // 
            this.cOrganisation.HeaderText = "Org.";
            this.cOrganisation.Name = "cOrganisation";
            this.cOrganisation.ReadOnly = true;
            this.cOrganisation.Width = 42;
            // 
            // cDME
            // 
            this.cDME.HeaderText = "DME";
            this.cDME.Name = "cDME";
            this.cDME.ReadOnly = true;
            this.cDME.Width = 42;
            // 
            // cFME
            // 
            this.cFME.HeaderText = "FME";
            this.cFME.Name = "cFME";
            this.cFME.ReadOnly = true;
            this.cFME.Width = 42;
            // 
            // cFax
            // 
            this.cFax.HeaderText = "Fax";
            this.cFax.Name = "cFax";
            this.cFax.ReadOnly = true;
            this.cFax.Width = 42;
            // 
            // cTel
            // 
            this.cTel.HeaderText = "Tel";
            this.cTel.Name = "cTel";
            this.cTel.ReadOnly = true;
            this.cTel.Width = 42;
            // 
            // cDat
            // 
            this.cDat.HeaderText = "Dat";
            this.cDat.Name = "cDat";
            this.cDat.ReadOnly = true;
            this.cDat.Width = 42;
            // 
            // cGong
            // 
            this.cGong.HeaderText = "Gong";
            this.cGong.Name = "cGong";
            this.cGong.ReadOnly = true;
            this.cGong.Width = 42;
            // 
            // cProbealarm
            // 
            this.cProbealarm.HeaderText = "Probealarm";
            this.cProbealarm.Name = "cProbealarm";
            this.cProbealarm.ReadOnly = true;
            this.cProbealarm.Width = 85;
            // 
            // cIstwache
            // 
            this.cIstwache.HeaderText = "ab Wache";
            this.cIstwache.Name = "cIstwache";
            this.cIstwache.ReadOnly = true;
            this.cIstwache.Width = 42;
            // 
            // cIstfz
            // 
            this.cIstfz.HeaderText = "ist Fz";
            this.cIstfz.Name = "cIstfz";
            this.cIstfz.ReadOnly = true;
            this.cIstfz.Width = 42;
            // 
            // cIstfms
            // 
            this.cIstfms.HeaderText = "FMS";
            this.cIstfms.Name = "cIstfms";
            this.cIstfms.ReadOnly = true;
            this.cIstfms.Width = 42;
            // 
            // cFME1
            // 
            this.cFME1.HeaderText = "FME 1";
            this.cFME1.Name = "cFME1";
            this.cFME1.ReadOnly = true;
            this.cFME1.Width = 42;
            // 
            // cFME2
            // 
            this.cFME2.HeaderText = "FME 2";
            this.cFME2.Name = "cFME2";
            this.cFME2.ReadOnly = true;
            this.cFME2.Width = 42;
            // 
            // cFME3
            // 
            this.cFME3.HeaderText = "FME 3";
            this.cFME3.Name = "cFME3";
            this.cFME3.ReadOnly = true;
            this.cFME3.Width = 42;
            // 
            // cFunkkanal
            // 
            this.cFunkkanal.HeaderText = "Funkkanal";
            this.cFunkkanal.Name = "cFunkkanal";
            this.cFunkkanal.ReadOnly = true;
            this.cFunkkanal.Width = 60;
            // 
            // cSchicht
            // 
            this.cSchicht.HeaderText = "Schicht";
            this.cSchicht.Name = "cSchicht";
            this.cSchicht.ReadOnly = true;
            this.cSchicht.Width = 128;
            // 
            // cTransportplatz
            // 
            this.cTransportplatz.HeaderText = "Transportplätze";
            this.cTransportplatz.Name = "cTransportplatz";
            this.cTransportplatz.ReadOnly = true;
            this.cTransportplatz.Width = 42;
            // 
            // cGPS
            // 
            this.cGPS.HeaderText = "GPS";
            this.cGPS.Name = "cGPS";
            this.cGPS.ReadOnly = true;
            this.cGPS.Width = 42;
            // 
            // cOptionen
            // 
            this.cOptionen.HeaderText = "Optionen";
            this.cOptionen.Name = "cOptionen";
            this.cOptionen.ReadOnly = true;
            this.cOptionen.Width = 102;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label52);
            this.groupBox4.Controls.Add(this.tb_FzID);
            this.groupBox4.Controls.Add(this.label53);
            this.groupBox4.Controls.Add(this.tb_FzRufzeichen);
            this.groupBox4.Controls.Add(this.label54);
            this.groupBox4.Controls.Add(this.cb_FzStandort);
            this.groupBox4.Controls.Add(this.label55);
            this.groupBox4.Controls.Add(this.cb_FzLandkreis);
            this.groupBox4.Controls.Add(this.label56);
            this.groupBox4.Controls.Add(this.cb_FzLeitstelle);
            this.groupBox4.Controls.Add(this.label57);
            this.groupBox4.Controls.Add(this.cb_FzOrganisation);
            this.groupBox4.Controls.Add(this.label58);
            this.groupBox4.Controls.Add(this.cb_FzFZTyp);
            this.groupBox4.Controls.Add(this.label59);
            this.groupBox4.Controls.Add(this.cb_FzFunkkanal);
            this.groupBox4.Controls.Add(this.label60);
            this.groupBox4.Controls.Add(this.cb_FzProberuf);
            this.groupBox4.Controls.Add(this.label61);
            this.groupBox4.Controls.Add(this.tb_FzFME1);
            this.groupBox4.Controls.Add(this.label62);
            this.groupBox4.Controls.Add(this.tb_FzFME2);
            this.groupBox4.Controls.Add(this.label63);
            this.groupBox4.Controls.Add(this.tb_FzFME3);
            this.groupBox4.Controls.Add(this.label64);
            this.groupBox4.Controls.Add(this.nud_FzTransportplaetze);
            this.groupBox4.Controls.Add(this.cb_FzIstFz);
            this.groupBox4.Controls.Add(this.cb_FzAbWache);
            this.groupBox4.Controls.Add(this.cb_FzFMS);
            this.groupBox4.Controls.Add(this.cb_FzGPS);
            this.groupBox4.Controls.Add(this.cb_FzFME);
            this.groupBox4.Controls.Add(this.cb_FzDME);
            this.groupBox4.Controls.Add(this.cb_FzDat);
            this.groupBox4.Controls.Add(this.cb_FzFax);
            this.groupBox4.Controls.Add(this.cb_FzTel);
            this.groupBox4.Controls.Add(this.cbGong);
            this.groupBox4.Controls.Add(this.nudGong);
            this.groupBox4.Controls.Add(this.label65);
            this.groupBox4.Controls.Add(this.clBFahrzeugOption);
            this.groupBox4.Location = new System.Drawing.Point(5, 306);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(544, 410);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.Text = "Fahrzeugdaten";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(8, 25);
            this.label52.Name = "label52";
            this.label52.TabIndex = 0;
            this.label52.Text = "ID";
            // 
            // tb_FzID
            // 
            this.tb_FzID.Location = new System.Drawing.Point(98, 22);
            this.tb_FzID.Name = "tb_FzID";
            this.tb_FzID.ReadOnly = true;
            this.tb_FzID.Size = new System.Drawing.Size(51, 20);
            this.tb_FzID.TabIndex = 1;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(8, 52);
            this.label53.Name = "label53";
            this.label53.TabIndex = 2;
            this.label53.Text = "Rufname *";
            // 
            // tb_FzRufzeichen
            // 
            this.tb_FzRufzeichen.Location = new System.Drawing.Point(98, 49);
            this.tb_FzRufzeichen.Name = "tb_FzRufzeichen";
            this.tb_FzRufzeichen.Size = new System.Drawing.Size(170, 20);
            this.tb_FzRufzeichen.TabIndex = 3;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(8, 79);
            this.label54.Name = "label54";
            this.label54.TabIndex = 4;
            this.label54.Text = "Standort *";
            // 
            // cb_FzStandort
            // 
            this.cb_FzStandort.FormattingEnabled = true;
            this.cb_FzStandort.Location = new System.Drawing.Point(98, 76);
            this.cb_FzStandort.Name = "cb_FzStandort";
            this.cb_FzStandort.Size = new System.Drawing.Size(170, 21);
            this.cb_FzStandort.TabIndex = 5;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(8, 106);
            this.label55.Name = "label55";
            this.label55.TabIndex = 6;
            this.label55.Text = "Landkreis *";
            // 
            // cb_FzLandkreis
            // 
            this.cb_FzLandkreis.FormattingEnabled = true;
            this.cb_FzLandkreis.Location = new System.Drawing.Point(98, 103);
            this.cb_FzLandkreis.Name = "cb_FzLandkreis";
            this.cb_FzLandkreis.Size = new System.Drawing.Size(170, 21);
            this.cb_FzLandkreis.TabIndex = 7;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(8, 133);
            this.label56.Name = "label56";
            this.label56.TabIndex = 8;
            this.label56.Text = "Leitstelle *";
            // 
            // cb_FzLeitstelle
            // 
            this.cb_FzLeitstelle.FormattingEnabled = true;
            this.cb_FzLeitstelle.Location = new System.Drawing.Point(98, 130);
            this.cb_FzLeitstelle.Name = "cb_FzLeitstelle";
            this.cb_FzLeitstelle.Size = new System.Drawing.Size(170, 21);
            this.cb_FzLeitstelle.TabIndex = 9;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(8, 160);
            this.label57.Name = "label57";
            this.label57.TabIndex = 10;
            this.label57.Text = "Organisation *";
            // 
            // cb_FzOrganisation
            // 
            this.cb_FzOrganisation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_FzOrganisation.FormattingEnabled = true;
            this.cb_FzOrganisation.Items.AddRange(new object[] {
            "bitte wählen",
            "Feuerwehr",
            "Rettungsdienst",
            "THW"});
            this.cb_FzOrganisation.Location = new System.Drawing.Point(98, 157);
            this.cb_FzOrganisation.Name = "cb_FzOrganisation";
            this.cb_FzOrganisation.Size = new System.Drawing.Size(170, 21);
            this.cb_FzOrganisation.TabIndex = 11;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(8, 187);
            this.label58.Name = "label58";
            this.label58.TabIndex = 12;
            this.label58.Text = "Fahrzeugtyp *";
            // 
            // cb_FzFZTyp
            // 
            this.cb_FzFZTyp.FormattingEnabled = true;
            this.cb_FzFZTyp.Items.AddRange(new object[] {
            "LF",
            "HLF",
            "TLF",
            "TROTLF",
            "DL",
            "RW",
            "TSA",
            "TSF",
            "OEL",
            "UGOEL",
            "BOOT",
            "GW-A",
            "GW-LI",
            "GW-MESS",
            "GW-OEL",
            "GW-G",
            "GW-T",
            "GW-S",
            "GW-U",
            "GW-V",
            "GW-W",
            "HR",
            "MZF",
            "MTW",
            "SW1000",
            "SW2000",
            "STW",
            "TM",
            "TW",
            "VLKW",
            "RAUPE",
            "KRAN",
            "DMF",
            "KBI",
            "KBM",
            "KBR",
            "KEZ",
            "KDOW",
            "ELW1",
            "ELW2",
            "ELRD",
            "ORGL",
            "LNA",
            "BRF",
            "UGSANEL",
            "WRTF",
            "WW",
            "WRW",
            "HUND",
            "NEF",
            "NAW",
            "RTH",
            "ITH",
            "KTW",
            "RTW",
            "ITW",
            "HVO",
            "SEG SAN",
            "SEG BT",
            "SEG SICH",
            "SEG STR",
            "KIT",
            "ELWR",
            "ALBW",
            "ELBR",
            "BABY-NAW",
            "KIPPER",
            "RADLADER",
            "AB-ATEMSCHUTZ",
            "AB-GEFAHRGUT",
            "AB-RETTMAT",
            "AB-LUEFTUNG",
            "AB-RUESTMATERIAL",
            "AB-VENTILATOR",
            "POLIZEI"});
            this.cb_FzFZTyp.Location = new System.Drawing.Point(98, 184);
            this.cb_FzFZTyp.Name = "cb_FzFZTyp";
            this.cb_FzFZTyp.Size = new System.Drawing.Size(170, 21);
            this.cb_FzFZTyp.TabIndex = 13;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(8, 214);
            this.label59.Name = "label59";
            this.label59.TabIndex = 14;
            this.label59.Text = "Funkkanal";
            // 
            // cb_FzFunkkanal
            // 
            this.cb_FzFunkkanal.FormattingEnabled = true;
            this.cb_FzFunkkanal.Location = new System.Drawing.Point(98, 211);
            this.cb_FzFunkkanal.Name = "cb_FzFunkkanal";
            this.cb_FzFunkkanal.Size = new System.Drawing.Size(170, 21);
            this.cb_FzFunkkanal.TabIndex = 15;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(8, 241);
            this.label60.Name = "label60";
            this.label60.TabIndex = 16;
            this.label60.Text = "Probealarmgebiet";
            // 
            // cb_FzProberuf
            // 
            this.cb_FzProberuf.FormattingEnabled = true;
            this.cb_FzProberuf.Location = new System.Drawing.Point(98, 238);
            this.cb_FzProberuf.Name = "cb_FzProberuf";
            this.cb_FzProberuf.Size = new System.Drawing.Size(170, 21);
            this.cb_FzProberuf.TabIndex = 17;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(8, 268);
            this.label61.Name = "label61";
            this.label61.TabIndex = 18;
            this.label61.Text = "FME-Schleife 1";
            // 
            // tb_FzFME1
            // 
            this.tb_FzFME1.Location = new System.Drawing.Point(98, 265);
            this.tb_FzFME1.Name = "tb_FzFME1";
            this.tb_FzFME1.Size = new System.Drawing.Size(170, 20);
            this.tb_FzFME1.TabIndex = 19;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(8, 295);
            this.label62.Name = "label62";
            this.label62.TabIndex = 20;
            this.label62.Text = "FME-Schleife 2";
            // 
            // tb_FzFME2
            // 
            this.tb_FzFME2.Location = new System.Drawing.Point(98, 292);
            this.tb_FzFME2.Name = "tb_FzFME2";
            this.tb_FzFME2.Size = new System.Drawing.Size(170, 20);
            this.tb_FzFME2.TabIndex = 21;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(8, 322);
            this.label63.Name = "label63";
            this.label63.TabIndex = 22;
            this.label63.Text = "FME-Schleife 3";
            // 
            // tb_FzFME3
            // 
            this.tb_FzFME3.Location = new System.Drawing.Point(98, 319);
            this.tb_FzFME3.Name = "tb_FzFME3";
            this.tb_FzFME3.Size = new System.Drawing.Size(170, 20);
            this.tb_FzFME3.TabIndex = 23;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(8, 349);
            this.label64.Name = "label64";
            this.label64.TabIndex = 24;
            this.label64.Text = "Transportplätze";
            // 
            // nud_FzTransportplaetze
            // 
            this.nud_FzTransportplaetze.Location = new System.Drawing.Point(98, 346);
            this.nud_FzTransportplaetze.Name = "nud_FzTransportplaetze";
            this.nud_FzTransportplaetze.Size = new System.Drawing.Size(51, 20);
            this.nud_FzTransportplaetze.TabIndex = 25;
            // 
            // cb_FzIstFz
            // 
            this.cb_FzIstFz.Location = new System.Drawing.Point(285, 22);
            this.cb_FzIstFz.Name = "cb_FzIstFz";
            this.cb_FzIstFz.Size = new System.Drawing.Size(85, 17);
            this.cb_FzIstFz.TabIndex = 26;
            this.cb_FzIstFz.Text = "ist Fahrzeug";
            this.cb_FzIstFz.UseVisualStyleBackColor = true;
            // 
            // cb_FzAbWache
            // 
            this.cb_FzAbWache.Location = new System.Drawing.Point(285, 47);
            this.cb_FzAbWache.Name = "cb_FzAbWache";
            this.cb_FzAbWache.Size = new System.Drawing.Size(85, 17);
            this.cb_FzAbWache.TabIndex = 27;
            this.cb_FzAbWache.Text = "ab Wache";
            this.cb_FzAbWache.UseVisualStyleBackColor = true;
            // 
            // cb_FzFMS
            // 
            this.cb_FzFMS.Location = new System.Drawing.Point(285, 72);
            this.cb_FzFMS.Name = "cb_FzFMS";
            this.cb_FzFMS.Size = new System.Drawing.Size(85, 17);
            this.cb_FzFMS.TabIndex = 28;
            this.cb_FzFMS.Text = "FMS";
            this.cb_FzFMS.UseVisualStyleBackColor = true;
            // 
            // cb_FzGPS
            // 
            this.cb_FzGPS.Location = new System.Drawing.Point(285, 97);
            this.cb_FzGPS.Name = "cb_FzGPS";
            this.cb_FzGPS.Size = new System.Drawing.Size(85, 17);
            this.cb_FzGPS.TabIndex = 29;
            this.cb_FzGPS.Text = "GPS";
            this.cb_FzGPS.UseVisualStyleBackColor = true;
            // 
            // cb_FzFME
            // 
            this.cb_FzFME.Location = new System.Drawing.Point(285, 122);
            this.cb_FzFME.Name = "cb_FzFME";
            this.cb_FzFME.Size = new System.Drawing.Size(85, 17);
            this.cb_FzFME.TabIndex = 30;
            this.cb_FzFME.Text = "FME";
            this.cb_FzFME.UseVisualStyleBackColor = true;
            // 
            // cb_FzDME
            // 
            this.cb_FzDME.Location = new System.Drawing.Point(285, 147);
            this.cb_FzDME.Name = "cb_FzDME";
            this.cb_FzDME.Size = new System.Drawing.Size(85, 17);
            this.cb_FzDME.TabIndex = 31;
            this.cb_FzDME.Text = "DME";
            this.cb_FzDME.UseVisualStyleBackColor = true;
            // 
            // cb_FzDat
            // 
            this.cb_FzDat.Location = new System.Drawing.Point(285, 172);
            this.cb_FzDat.Name = "cb_FzDat";
            this.cb_FzDat.Size = new System.Drawing.Size(85, 17);
            this.cb_FzDat.TabIndex = 32;
            this.cb_FzDat.Text = "Dat";
            this.cb_FzDat.UseVisualStyleBackColor = true;
            // 
            // cb_FzFax
            // 
            this.cb_FzFax.Location = new System.Drawing.Point(285, 197);
            this.cb_FzFax.Name = "cb_FzFax";
            this.cb_FzFax.Size = new System.Drawing.Size(85, 17);
            this.cb_FzFax.TabIndex = 33;
            this.cb_FzFax.Text = "Fax";
            this.cb_FzFax.UseVisualStyleBackColor = true;
            // 
            // cb_FzTel
            // 
            this.cb_FzTel.Location = new System.Drawing.Point(285, 222);
            this.cb_FzTel.Name = "cb_FzTel";
            this.cb_FzTel.Size = new System.Drawing.Size(85, 17);
            this.cb_FzTel.TabIndex = 34;
            this.cb_FzTel.Text = "Tel";
            this.cb_FzTel.UseVisualStyleBackColor = true;
            // 
            // cbGong
            // 
            this.cbGong.Location = new System.Drawing.Point(285, 247);
            this.cbGong.Name = "cbGong";
            this.cbGong.Size = new System.Drawing.Size(85, 17);
            this.cbGong.TabIndex = 35;
            this.cbGong.Text = "Gong";
            this.cbGong.UseVisualStyleBackColor = true;
            // 
            // nudGong
            // 
            this.nudGong.Location = new System.Drawing.Point(374, 247);
            this.nudGong.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudGong.Name = "nudGong";
            this.nudGong.Size = new System.Drawing.Size(42, 20);
            this.nudGong.TabIndex = 36;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(425, 22);
            this.label65.Name = "label65";
            this.label65.TabIndex = 37;
            this.label65.Text = "Optionen";
            // 
            // clBFahrzeugOption
            // 
            this.clBFahrzeugOption.FormattingEnabled = true;
            this.clBFahrzeugOption.Location = new System.Drawing.Point(425, 40);
            this.clBFahrzeugOption.Name = "clBFahrzeugOption";
            this.clBFahrzeugOption.Size = new System.Drawing.Size(110, 214);
            this.clBFahrzeugOption.TabIndex = 38;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label66);
            this.groupBox3.Controls.Add(this.label67);
            this.groupBox3.Controls.Add(this.label68);
            this.groupBox3.Controls.Add(this.label69);
            this.groupBox3.Controls.Add(this.label70);
            this.groupBox3.Controls.Add(this.label71);
            this.groupBox3.Controls.Add(this.label72);
            this.groupBox3.Controls.Add(this.label73);
            this.groupBox3.Controls.Add(this.label74);
            this.groupBox3.Controls.Add(this.label75);
            this.groupBox3.Controls.Add(this.label76);
            this.groupBox3.Controls.Add(this.mtb_FzSchicht1Start);
            this.groupBox3.Controls.Add(this.mtb_FzSchicht1Ende);
            this.groupBox3.Controls.Add(this.cb_S1Mo);
            this.groupBox3.Controls.Add(this.cb_S1Di);
            this.groupBox3.Controls.Add(this.cb_S1Mi);
            this.groupBox3.Controls.Add(this.cb_S1Do);
            this.groupBox3.Controls.Add(this.cb_S1Fr);
            this.groupBox3.Controls.Add(this.cb_S1Sa);
            this.groupBox3.Controls.Add(this.cb_S1So);
            this.groupBox3.Controls.Add(this.cb_S1Fe);
            this.groupBox3.Controls.Add(this.label77);
            this.groupBox3.Controls.Add(this.mtb_FzSchicht2Start);
            this.groupBox3.Controls.Add(this.mtb_FzSchicht2Ende);
            this.groupBox3.Controls.Add(this.cb_S2Mo);
            this.groupBox3.Controls.Add(this.cb_S2Di);
            this.groupBox3.Controls.Add(this.cb_S2Mi);
            this.groupBox3.Controls.Add(this.cb_S2Do);
            this.groupBox3.Controls.Add(this.cb_S2Fr);
            this.groupBox3.Controls.Add(this.cb_S2Sa);
            this.groupBox3.Controls.Add(this.cb_S2So);
            this.groupBox3.Controls.Add(this.cb_S2Fe);
            this.groupBox3.Controls.Add(this.label78);
            this.groupBox3.Controls.Add(this.mtb_FzSchicht3Start);
            this.groupBox3.Controls.Add(this.mtb_FzSchicht3Ende);
            this.groupBox3.Controls.Add(this.cb_S3Mo);
            this.groupBox3.Controls.Add(this.cb_S3Di);
            this.groupBox3.Controls.Add(this.cb_S3Mi);
            this.groupBox3.Controls.Add(this.cb_S3Do);
            this.groupBox3.Controls.Add(this.cb_S3Fr);
            this.groupBox3.Controls.Add(this.cb_S3Sa);
            this.groupBox3.Controls.Add(this.cb_S3So);
            this.groupBox3.Controls.Add(this.cb_S3Fe);
            this.groupBox3.Location = new System.Drawing.Point(554, 306);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(508, 130);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.Text = "Schichten (Beginn, Ende, Tage)";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(68, 20);
            this.label66.Name = "label66";
            this.label66.TabIndex = 0;
            this.label66.Text = "Beginn";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(115, 20);
            this.label67.Name = "label67";
            this.label67.TabIndex = 1;
            this.label67.Text = "Ende";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(166, 20);
            this.label68.Name = "label68";
            this.label68.TabIndex = 2;
            this.label68.Text = "Mo";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(204, 20);
            this.label69.Name = "label69";
            this.label69.TabIndex = 3;
            this.label69.Text = "Di";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(242, 20);
            this.label70.Name = "label70";
            this.label70.TabIndex = 4;
            this.label70.Text = "Mi";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(280, 20);
            this.label71.Name = "label71";
            this.label71.TabIndex = 5;
            this.label71.Text = "Do";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(319, 20);
            this.label72.Name = "label72";
            this.label72.TabIndex = 6;
            this.label72.Text = "Fr";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(357, 20);
            this.label73.Name = "label73";
            this.label73.TabIndex = 7;
            this.label73.Text = "Sa";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(395, 20);
            this.label74.Name = "label74";
            this.label74.TabIndex = 8;
            this.label74.Text = "So";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(434, 20);
            this.label75.Name = "label75";
            this.label75.TabIndex = 9;
            this.label75.Text = "Fe";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(8, 41);
            this.label76.Name = "label76";
            this.label76.TabIndex = 10;
            this.label76.Text = "Schicht 1";
            // 
            // mtb_FzSchicht1Start
            // 
            this.mtb_FzSchicht1Start.Location = new System.Drawing.Point(68, 38);
            this.mtb_FzSchicht1Start.Mask = "00:00";
            this.mtb_FzSchicht1Start.Name = "mtb_FzSchicht1Start";
            this.mtb_FzSchicht1Start.Size = new System.Drawing.Size(38, 20);
            this.mtb_FzSchicht1Start.TabIndex = 11;
            this.mtb_FzSchicht1Start.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            // 
            // mtb_FzSchicht1Ende
            // 
            this.mtb_FzSchicht1Ende.Location = new System.Drawing.Point(115, 38);
            this.mtb_FzSchicht1Ende.Mask = "00:00";
            this.mtb_FzSchicht1Ende.Name = "mtb_FzSchicht1Ende";
            this.mtb_FzSchicht1Ende.Size = new System.Drawing.Size(38, 20);
            this.mtb_FzSchicht1Ende.TabIndex = 12;
            this.mtb_FzSchicht1Ende.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            // 
            // cb_S1Mo
            // 
            this.cb_S1Mo.Location = new System.Drawing.Point(167, 40);
            this.cb_S1Mo.Name = "cb_S1Mo";
            this.cb_S1Mo.Size = new System.Drawing.Size(14, 17);
            this.cb_S1Mo.TabIndex = 13;
            this.cb_S1Mo.Text = "";
            this.cb_S1Mo.UseVisualStyleBackColor = true;
            // 
            // cb_S1Di
            // 
            this.cb_S1Di.Location = new System.Drawing.Point(206, 40);
            this.cb_S1Di.Name = "cb_S1Di";
            this.cb_S1Di.Size = new System.Drawing.Size(14, 17);
            this.cb_S1Di.TabIndex = 14;
            this.cb_S1Di.Text = "";
            this.cb_S1Di.UseVisualStyleBackColor = true;
            // 
            // cb_S1Mi
            // 
            this.cb_S1Mi.Location = new System.Drawing.Point(244, 40);
            this.cb_S1Mi.Name = "cb_S1Mi";
            this.cb_S1Mi.Size = new System.Drawing.Size(14, 17);
            this.cb_S1Mi.TabIndex = 15;
            this.cb_S1Mi.Text = "";
            this.cb_S1Mi.UseVisualStyleBackColor = true;
            // 
            // cb_S1Do
            // 
            this.cb_S1Do.Location = new System.Drawing.Point(282, 40);
            this.cb_S1Do.Name = "cb_S1Do";
            this.cb_S1Do.Size = new System.Drawing.Size(14, 17);
            this.cb_S1Do.TabIndex = 16;
            this.cb_S1Do.Text = "";
            this.cb_S1Do.UseVisualStyleBackColor = true;
            // 
            // cb_S1Fr
            // 
            this.cb_S1Fr.Location = new System.Drawing.Point(320, 40);
            this.cb_S1Fr.Name = "cb_S1Fr";
            this.cb_S1Fr.Size = new System.Drawing.Size(14, 17);
            this.cb_S1Fr.TabIndex = 17;
            this.cb_S1Fr.Text = "";
            this.cb_S1Fr.UseVisualStyleBackColor = true;
            // 
            // cb_S1Sa
            // 
            this.cb_S1Sa.Location = new System.Drawing.Point(359, 40);
            this.cb_S1Sa.Name = "cb_S1Sa";
            this.cb_S1Sa.Size = new System.Drawing.Size(14, 17);
            this.cb_S1Sa.TabIndex = 18;
            this.cb_S1Sa.Text = "";
            this.cb_S1Sa.UseVisualStyleBackColor = true;
            // 
            // cb_S1So
            // 
            this.cb_S1So.Location = new System.Drawing.Point(397, 40);
            this.cb_S1So.Name = "cb_S1So";
            this.cb_S1So.Size = new System.Drawing.Size(14, 17);
            this.cb_S1So.TabIndex = 19;
            this.cb_S1So.Text = "";
            this.cb_S1So.UseVisualStyleBackColor = true;
            // 
            // cb_S1Fe
            // 
            this.cb_S1Fe.Location = new System.Drawing.Point(435, 40);
            this.cb_S1Fe.Name = "cb_S1Fe";
            this.cb_S1Fe.Size = new System.Drawing.Size(14, 17);
            this.cb_S1Fe.TabIndex = 20;
            this.cb_S1Fe.Text = "";
            this.cb_S1Fe.UseVisualStyleBackColor = true;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(8, 69);
            this.label77.Name = "label77";
            this.label77.TabIndex = 21;
            this.label77.Text = "Schicht 2";
            // 
            // mtb_FzSchicht2Start
            // 
            this.mtb_FzSchicht2Start.Location = new System.Drawing.Point(68, 66);
            this.mtb_FzSchicht2Start.Mask = "00:00";
            this.mtb_FzSchicht2Start.Name = "mtb_FzSchicht2Start";
            this.mtb_FzSchicht2Start.Size = new System.Drawing.Size(38, 20);
            this.mtb_FzSchicht2Start.TabIndex = 22;
            this.mtb_FzSchicht2Start.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            // 
            // mtb_FzSchicht2Ende
            // 
            this.mtb_FzSchicht2Ende.Location = new System.Drawing.Point(115, 66);
            this.mtb_FzSchicht2Ende.Mask = "00:00";
            this.mtb_FzSchicht2Ende.Name = "mtb_FzSchicht2Ende";
            this.mtb_FzSchicht2Ende.Size = new System.Drawing.Size(38, 20);
            this.mtb_FzSchicht2Ende.TabIndex = 23;
            this.mtb_FzSchicht2Ende.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            // 
            // cb_S2Mo
            // 
            this.cb_S2Mo.Location = new System.Drawing.Point(167, 68);
            this.cb_S2Mo.Name = "cb_S2Mo";
            this.cb_S2Mo.Size = new System.Drawing.Size(14, 17);
            this.cb_S2Mo.TabIndex = 24;
            this.cb_S2Mo.Text = "";
            this.cb_S2Mo.UseVisualStyleBackColor = true;
            // 
            // cb_S2Di
            // 
            this.cb_S2Di.Location = new System.Drawing.Point(206, 68);
            this.cb_S2Di.Name = "cb_S2Di";
            this.cb_S2Di.Size = new System.Drawing.Size(14, 17);
            this.cb_S2Di.TabIndex = 25;
            this.cb_S2Di.Text = "";
            this.cb_S2Di.UseVisualStyleBackColor = true;
            // 
            // cb_S2Mi
            // 
            this.cb_S2Mi.Location = new System.Drawing.Point(244, 68);
            this.cb_S2Mi.Name = "cb_S2Mi";
            this.cb_S2Mi.Size = new System.Drawing.Size(14, 17);
            this.cb_S2Mi.TabIndex = 26;
            this.cb_S2Mi.Text = "";
            this.cb_S2Mi.UseVisualStyleBackColor = true;
            // 
            // cb_S2Do
            // 
            this.cb_S2Do.Location = new System.Drawing.Point(282, 68);
            this.cb_S2Do.Name = "cb_S2Do";
            this.cb_S2Do.Size = new System.Drawing.Size(14, 17);
            this.cb_S2Do.TabIndex = 27;
            this.cb_S2Do.Text = "";
            this.cb_S2Do.UseVisualStyleBackColor = true;
            // 
            // cb_S2Fr
            // 
            this.cb_S2Fr.Location = new System.Drawing.Point(320, 68);
            this.cb_S2Fr.Name = "cb_S2Fr";
            this.cb_S2Fr.Size = new System.Drawing.Size(14, 17);
            this.cb_S2Fr.TabIndex = 28;
            this.cb_S2Fr.Text = "";
            this.cb_S2Fr.UseVisualStyleBackColor = true;
            // 
            // cb_S2Sa
            // 
            this.cb_S2Sa.Location = new System.Drawing.Point(359, 68);
            this.cb_S2Sa.Name = "cb_S2Sa";
            this.cb_S2Sa.Size = new System.Drawing.Size(14, 17);
            this.cb_S2Sa.TabIndex = 29;
            this.cb_S2Sa.Text = "";
            this.cb_S2Sa.UseVisualStyleBackColor = true;
            // 
            // cb_S2So
            // 
            this.cb_S2So.Location = new System.Drawing.Point(397, 68);
            this.cb_S2So.Name = "cb_S2So";
            this.cb_S2So.Size = new System.Drawing.Size(14, 17);
            this.cb_S2So.TabIndex = 30;
            this.cb_S2So.Text = "";
            this.cb_S2So.UseVisualStyleBackColor = true;
            // 
            // cb_S2Fe
            // 
            this.cb_S2Fe.Location = new System.Drawing.Point(435, 68);
            this.cb_S2Fe.Name = "cb_S2Fe";
            this.cb_S2Fe.Size = new System.Drawing.Size(14, 17);
            this.cb_S2Fe.TabIndex = 31;
            this.cb_S2Fe.Text = "";
            this.cb_S2Fe.UseVisualStyleBackColor = true;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(8, 97);
            this.label78.Name = "label78";
            this.label78.TabIndex = 32;
            this.label78.Text = "Schicht 3";
            // 
            // mtb_FzSchicht3Start
            // 
            this.mtb_FzSchicht3Start.Location = new System.Drawing.Point(68, 94);
            this.mtb_FzSchicht3Start.Mask = "00:00";
            this.mtb_FzSchicht3Start.Name = "mtb_FzSchicht3Start";
            this.mtb_FzSchicht3Start.Size = new System.Drawing.Size(38, 20);
            this.mtb_FzSchicht3Start.TabIndex = 33;
            this.mtb_FzSchicht3Start.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            // 
            // mtb_FzSchicht3Ende
            // 
            this.mtb_FzSchicht3Ende.Location = new System.Drawing.Point(115, 94);
            this.mtb_FzSchicht3Ende.Mask = "00:00";
            this.mtb_FzSchicht3Ende.Name = "mtb_FzSchicht3Ende";
            this.mtb_FzSchicht3Ende.Size = new System.Drawing.Size(38, 20);
            this.mtb_FzSchicht3Ende.TabIndex = 34;
            this.mtb_FzSchicht3Ende.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            // 
            // cb_S3Mo
            // 
            this.cb_S3Mo.Location = new System.Drawing.Point(167, 96);
            this.cb_S3Mo.Name = "cb_S3Mo";
            this.cb_S3Mo.Size = new System.Drawing.Size(14, 17);
            this.cb_S3Mo.TabIndex = 35;
            this.cb_S3Mo.Text = "";
            this.cb_S3Mo.UseVisualStyleBackColor = true;
            // 
            // cb_S3Di
            // 
            this.cb_S3Di.Location = new System.Drawing.Point(206, 96);
            this.cb_S3Di.Name = "cb_S3Di";
            this.cb_S3Di.Size = new System.Drawing.Size(14, 17);
            this.cb_S3Di.TabIndex = 36;
            this.cb_S3Di.Text = "";
            this.cb_S3Di.UseVisualStyleBackColor = true;
            // 
            // cb_S3Mi
            // 
            this.cb_S3Mi.Location = new System.Drawing.Point(244, 96);
            this.cb_S3Mi.Name = "cb_S3Mi";
            this.cb_S3Mi.Size = new System.Drawing.Size(14, 17);
            this.cb_S3Mi.TabIndex = 37;
            this.cb_S3Mi.Text = "";
            this.cb_S3Mi.UseVisualStyleBackColor = true;
            // 
            // cb_S3Do
            // 
            this.cb_S3Do.Location = new System.Drawing.Point(282, 96);
            this.cb_S3Do.Name = "cb_S3Do";
            this.cb_S3Do.Size = new System.Drawing.Size(14, 17);
            this.cb_S3Do.TabIndex = 38;
            this.cb_S3Do.Text = "";
            this.cb_S3Do.UseVisualStyleBackColor = true;
            // 
            // cb_S3Fr
            // 
            this.cb_S3Fr.Location = new System.Drawing.Point(320, 96);
            this.cb_S3Fr.Name = "cb_S3Fr";
            this.cb_S3Fr.Size = new System.Drawing.Size(14, 17);
            this.cb_S3Fr.TabIndex = 39;
            this.cb_S3Fr.Text = "";
            this.cb_S3Fr.UseVisualStyleBackColor = true;
            // 
            // cb_S3Sa
            // 
            this.cb_S3Sa.Location = new System.Drawing.Point(359, 96);
            this.cb_S3Sa.Name = "cb_S3Sa";
            this.cb_S3Sa.Size = new System.Drawing.Size(14, 17);
            this.cb_S3Sa.TabIndex = 40;
            this.cb_S3Sa.Text = "";
            this.cb_S3Sa.UseVisualStyleBackColor = true;
            // 
            // cb_S3So
            // 
            this.cb_S3So.Location = new System.Drawing.Point(397, 96);
            this.cb_S3So.Name = "cb_S3So";
            this.cb_S3So.Size = new System.Drawing.Size(14, 17);
            this.cb_S3So.TabIndex = 41;
            this.cb_S3So.Text = "";
            this.cb_S3So.UseVisualStyleBackColor = true;
            // 
            // cb_S3Fe
            // 
            this.cb_S3Fe.Location = new System.Drawing.Point(435, 96);
            this.cb_S3Fe.Name = "cb_S3Fe";
            this.cb_S3Fe.Size = new System.Drawing.Size(14, 17);
            this.cb_S3Fe.TabIndex = 42;
            this.cb_S3Fe.Text = "";
            this.cb_S3Fe.UseVisualStyleBackColor = true;
            // 
            // btnFahrzeugSpeichern
            // 
            this.btnFahrzeugSpeichern.Location = new System.Drawing.Point(554, 446);
            this.btnFahrzeugSpeichern.Name = "btnFahrzeugSpeichern";
            this.btnFahrzeugSpeichern.Size = new System.Drawing.Size(162, 28);
            this.btnFahrzeugSpeichern.TabIndex = 3;
            this.btnFahrzeugSpeichern.Text = "Speichern";
            this.btnFahrzeugSpeichern.UseVisualStyleBackColor = true;
            this.btnFahrzeugSpeichern.Click += new System.EventHandler(this.btnFahrzeugSpeichern_Click);
            // 
            // btnFahrzeugFelder
            // 
            this.btnFahrzeugFelder.Location = new System.Drawing.Point(554, 480);
            this.btnFahrzeugFelder.Name = "btnFahrzeugFelder";
            this.btnFahrzeugFelder.Size = new System.Drawing.Size(162, 28);
            this.btnFahrzeugFelder.TabIndex = 4;
            this.btnFahrzeugFelder.Text = "Felder leeren";
            this.btnFahrzeugFelder.UseVisualStyleBackColor = true;
            this.btnFahrzeugFelder.Click += new System.EventHandler(this.btnFahrzeugFelder_Click);
            // 
            // btnFahrzeugLoeschen
            // 
            this.btnFahrzeugLoeschen.Location = new System.Drawing.Point(554, 514);
            this.btnFahrzeugLoeschen.Name = "btnFahrzeugLoeschen";
            this.btnFahrzeugLoeschen.Size = new System.Drawing.Size(162, 28);
            this.btnFahrzeugLoeschen.TabIndex = 5;
            this.btnFahrzeugLoeschen.Text = "Löschen";
            this.btnFahrzeugLoeschen.UseVisualStyleBackColor = true;
            this.btnFahrzeugLoeschen.Click += new System.EventHandler(this.btnFahrzeugLoeschen_Click);
            // 
            // btFahrzeugeruecksetzen
            // 
            this.btFahrzeugeruecksetzen.Location = new System.Drawing.Point(554, 548);
            this.btFahrzeugeruecksetzen.Name = "btFahrzeugeruecksetzen";
            this.btFahrzeugeruecksetzen.Size = new System.Drawing.Size(162, 28);
            this.btFahrzeugeruecksetzen.TabIndex = 6;
            this.btFahrzeugeruecksetzen.Text = "Alle auf Status 2 rücksetzen";
            this.btFahrzeugeruecksetzen.UseVisualStyleBackColor = true;
            this.btFahrzeugeruecksetzen.Click += new System.EventHandler(this.btFahrzeugeruecksetzen_Click);
            // 
            // btFahrzeugeImport
            // 
            this.btFahrzeugeImport.Location = new System.Drawing.Point(724, 446);
            this.btFahrzeugeImport.Name = "btFahrzeugeImport";
            this.btFahrzeugeImport.Size = new System.Drawing.Size(162, 28);
            this.btFahrzeugeImport.TabIndex = 7;
            this.btFahrzeugeImport.Text = "Import aus Zwischenablage";
            this.btFahrzeugeImport.UseVisualStyleBackColor = true;
            this.btFahrzeugeImport.Click += new System.EventHandler(this.btFahrzeugeImport_Click);
            // 
            // btFahrzeugeExport
            // 
            this.btFahrzeugeExport.Location = new System.Drawing.Point(724, 480);
            this.btFahrzeugeExport.Name = "btFahrzeugeExport";
            this.btFahrzeugeExport.Size = new System.Drawing.Size(162, 28);
            this.btFahrzeugeExport.TabIndex = 8;
            this.btFahrzeugeExport.Text = "Export in Zwischenablage";
            this.btFahrzeugeExport.UseVisualStyleBackColor = true;
            this.btFahrzeugeExport.Click += new System.EventHandler(this.btFahrzeugeExport_Click);
            // 
            // bt_AlleFahrzeugeloeschen
            // 
            this.bt_AlleFahrzeugeloeschen.Location = new System.Drawing.Point(724, 514);
            this.bt_AlleFahrzeugeloeschen.Name = "bt_AlleFahrzeugeloeschen";
            this.bt_AlleFahrzeugeloeschen.Size = new System.Drawing.Size(162, 28);
            this.bt_AlleFahrzeugeloeschen.TabIndex = 9;
            this.bt_AlleFahrzeugeloeschen.Text = "Alle Fahrzeuge löschen";
            this.bt_AlleFahrzeugeloeschen.UseVisualStyleBackColor = true;
            this.bt_AlleFahrzeugeloeschen.Click += new System.EventHandler(this.bt_AlleFahrzeugeloeschen_Click);
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cAAOID,
            this.cAAOStichwort,
            this.cAAOOrtswehr,
            this.cAAOLF,
            this.cAAOTLF,
            this.cAAOTROTLF,
            this.cAAOHLF,
            this.cAAODL,
            this.cAAORW,
            this.cAAOTSA,
            this.cAAOTSF,
            this.cAAOOEL,
            this.cAAOUGOEL,
            this.cAAOBOOT,
            this.cAAOGWA,
            this.cAAOGWLI,
            this.cAAOGWMESS,
            this.cAAOGWOEL,
            this.cAAOGWT,
            this.cAAOGWS,
            this.cAAOGWG,
            this.cAAOGWU,
            this.cAAOGWV,
            this.cAAOGWW,
            this.cAAOMZF,
            this.cAAOSW,
            this.cAAOMTW,
            this.cAAOTW,
            this.cAAOVLKW,
            this.cAAOSTW,
            this.cAAOTM,
            this.cAAORAUPE,
            this.cAAOKRAN,
            this.cAAODMF,
            this.cAAOKBM,
            this.cAAOKBI,
            this.cAAOKBR,
            this.cAAOKEZ,
            this.cAAOKDOW,
            this.cAAOELW1,
            this.cAAOELW2,
            this.cAAOORGL,
            this.cAAOELRD,
            this.cAAOLNA,
            this.cAAOBRF,
            this.cAAOUGSANEL,
            this.cAAOWRTF,
            this.cAAOWW,
            this.cAAOWRW,
            this.cAAORHUNDE,
            this.cAAORTH,
            this.cAAOITH,
            this.cAAOKTW,
            this.cAAORTW,
            this.cAAOITW,
            this.cAAONEF,
            this.cAAOHVO,
            this.cAAOSEGSAN,
            this.cAAOSEGBET,
            this.cAAOSEGSIC,
            this.cAAOSEGSTR,
            this.cAAOKIT,
            this.cAAOELWR,
            this.cAAOELBR,
            this.cAAOALBR,
            this.cAAOBABYNAW,
            this.cAAORADLADER,
            this.cAAOKIPPER,
            this.cAAOHR,
            this.cAAOPOLIZEI,
            this.cAAOABATEMSCHUTZ,
            this.cAAOABGEFAHRGUT,
            this.cAAOABLUEFTUNG,
            this.cAAOABRETTMAT,
            this.cAAOABRUESTMATERIAL,
            this.cAAOABVENTILATOR});
            this.dataGridView3.Location = new System.Drawing.Point(5, 6);
            this.dataGridView3.MultiSelect = false;
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.ReadOnly = true;
            this.dataGridView3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView3.Size = new System.Drawing.Size(1057, 296);
            this.dataGridView3.TabIndex = 0;
            this.dataGridView3.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView3_CellClick);
            // 
            // cAAOID
            // 
            this.cAAOID.HeaderText = "ID";
            this.cAAOID.Name = "cAAOID";
            this.cAAOID.ReadOnly = true;
            this.cAAOID.Width = 34;
            // 
            // cAAOStichwort
            // 
            this.cAAOStichwort.HeaderText = "Stichwort";
            this.cAAOStichwort.Name = "cAAOStichwort";
            this.cAAOStichwort.ReadOnly = true;
            this.cAAOStichwort.Width = 136;
            // 
            // cAAOOrtswehr
            // 
            this.cAAOOrtswehr.HeaderText = "Ortswehr";
            this.cAAOOrtswehr.Name = "cAAOOrtswehr";
            this.cAAOOrtswehr.ReadOnly = true;
            this.cAAOOrtswehr.Width = 38;
            // 
            // cAAOLF
            // 
            this.cAAOLF.HeaderText = "LF";
            this.cAAOLF.Name = "cAAOLF";
            this.cAAOLF.ReadOnly = true;
            this.cAAOLF.Width = 38;
            // 
            // cAAOTLF
            // 
            this.cAAOTLF.HeaderText = "TLF";
            this.cAAOTLF.Name = "cAAOTLF";
            this.cAAOTLF.ReadOnly = true;
            this.cAAOTLF.Width = 38;
            // 
            // cAAOTROTLF
            // 
            this.cAAOTROTLF.HeaderText = "TroTLF";
            this.cAAOTROTLF.Name = "cAAOTROTLF";
            this.cAAOTROTLF.ReadOnly = true;
            this.cAAOTROTLF.Width = 38;
            // 
            // cAAOHLF
            // 
            this.cAAOHLF.HeaderText = "HLF";
            this.cAAOHLF.Name = "cAAOHLF";
            this.cAAOHLF.ReadOnly = true;
            this.cAAOHLF.Width = 38;
            // 
            // cAAODL
            // 
            this.cAAODL.HeaderText = "DL";
            this.cAAODL.Name = "cAAODL";
            this.cAAODL.ReadOnly = true;
            this.cAAODL.Width = 38;
            // 
            // cAAORW
            // 
            this.cAAORW.HeaderText = "RW";
            this.cAAORW.Name = "cAAORW";
            this.cAAORW.ReadOnly = true;
            this.cAAORW.Width = 38;
            // 
            // cAAOTSA
            // 
            this.cAAOTSA.HeaderText = "TSA";
            this.cAAOTSA.Name = "cAAOTSA";
            this.cAAOTSA.ReadOnly = true;
            this.cAAOTSA.Width = 38;
            // 
            // cAAOTSF
            // 
            this.cAAOTSF.HeaderText = "TSF";
            this.cAAOTSF.Name = "cAAOTSF";
            this.cAAOTSF.ReadOnly = true;
            this.cAAOTSF.Width = 38;
            // 
            // cAAOOEL
            // 
            this.cAAOOEL.HeaderText = "ÖEL";
            this.cAAOOEL.Name = "cAAOOEL";
            this.cAAOOEL.ReadOnly = true;
            this.cAAOOEL.Width = 38;
            // 
            // cAAOUGOEL
            // 
            this.cAAOUGOEL.HeaderText = "UG-ÖEL";
            this.cAAOUGOEL.Name = "cAAOUGOEL";
            this.cAAOUGOEL.ReadOnly = true;
            this.cAAOUGOEL.Width = 38;
            // 
            // cAAOBOOT
            // 
            this.cAAOBOOT.HeaderText = "Boot";
            this.cAAOBOOT.Name = "cAAOBOOT";
            this.cAAOBOOT.ReadOnly = true;
            this.cAAOBOOT.Width = 38;
            // 
            // cAAOGWA
            // 
            this.cAAOGWA.HeaderText = "GW-A";
            this.cAAOGWA.Name = "cAAOGWA";
            this.cAAOGWA.ReadOnly = true;
            this.cAAOGWA.Width = 38;
            // 
            // cAAOGWLI
            // 
            this.cAAOGWLI.HeaderText = "GW-Li";
            this.cAAOGWLI.Name = "cAAOGWLI";
            this.cAAOGWLI.ReadOnly = true;
            this.cAAOGWLI.Width = 38;
            // 
            // cAAOGWMESS
            // 
            this.cAAOGWMESS.HeaderText = "GW-Mess";
            this.cAAOGWMESS.Name = "cAAOGWMESS";
            this.cAAOGWMESS.ReadOnly = true;
            this.cAAOGWMESS.Width = 38;
            // 
            // cAAOGWOEL
            // 
            this.cAAOGWOEL.HeaderText = "GW-Öl";
            this.cAAOGWOEL.Name = "cAAOGWOEL";
            this.cAAOGWOEL.ReadOnly = true;
            this.cAAOGWOEL.Width = 38;
            // 
            // cAAOGWT
            // 
            this.cAAOGWT.HeaderText = "GW-T";
            this.cAAOGWT.Name = "cAAOGWT";
            this.cAAOGWT.ReadOnly = true;
            this.cAAOGWT.Width = 38;
            // 
            // cAAOGWS
            // 
            this.cAAOGWS.HeaderText = "GW-S";
            this.cAAOGWS.Name = "cAAOGWS";
            this.cAAOGWS.ReadOnly = true;
            this.cAAOGWS.Width = 38;
            // 
            // cAAOGWG
            // 
            this.cAAOGWG.HeaderText = "GW-G";
            this.cAAOGWG.Name = "cAAOGWG";
            this.cAAOGWG.ReadOnly = true;
            this.cAAOGWG.Width = 38;
            // 
            // cAAOGWU
            // 
            this.cAAOGWU.HeaderText = "GW-U";
            this.cAAOGWU.Name = "cAAOGWU";
            this.cAAOGWU.ReadOnly = true;
            this.cAAOGWU.Width = 38;
            // 
            // cAAOGWV
            // 
            this.cAAOGWV.HeaderText = "GW-V";
            this.cAAOGWV.Name = "cAAOGWV";
            this.cAAOGWV.ReadOnly = true;
            this.cAAOGWV.Width = 38;
            // 
            // cAAOGWW
            // 
            this.cAAOGWW.HeaderText = "GW-W";
            this.cAAOGWW.Name = "cAAOGWW";
            this.cAAOGWW.ReadOnly = true;
            this.cAAOGWW.Width = 38;
            // 
            // cAAOMZF
            // 
            this.cAAOMZF.HeaderText = "MZF";
            this.cAAOMZF.Name = "cAAOMZF";
            this.cAAOMZF.ReadOnly = true;
            this.cAAOMZF.Width = 38;
            // 
            // cAAOSW
            // 
            this.cAAOSW.HeaderText = "SW";
            this.cAAOSW.Name = "cAAOSW";
            this.cAAOSW.ReadOnly = true;
            this.cAAOSW.Width = 38;
            // 
            // cAAOMTW
            // 
            this.cAAOMTW.HeaderText = "MTW";
            this.cAAOMTW.Name = "cAAOMTW";
            this.cAAOMTW.ReadOnly = true;
            this.cAAOMTW.Width = 38;
            // 
            // cAAOTW
            // 
            this.cAAOTW.HeaderText = "TW";
            this.cAAOTW.Name = "cAAOTW";
            this.cAAOTW.ReadOnly = true;
            this.cAAOTW.Width = 38;
            // 
            // cAAOVLKW
            // 
            this.cAAOVLKW.HeaderText = "VLKW";
            this.cAAOVLKW.Name = "cAAOVLKW";
            this.cAAOVLKW.ReadOnly = true;
            this.cAAOVLKW.Width = 38;
            // 
            // cAAOSTW
            // 
            this.cAAOSTW.HeaderText = "STW";
            this.cAAOSTW.Name = "cAAOSTW";
            this.cAAOSTW.ReadOnly = true;
            this.cAAOSTW.Width = 38;
            // 
            // cAAOTM
            // 
            this.cAAOTM.HeaderText = "TM";
            this.cAAOTM.Name = "cAAOTM";
            this.cAAOTM.ReadOnly = true;
            this.cAAOTM.Width = 38;
            // 
            // cAAORAUPE
            // 
            this.cAAORAUPE.HeaderText = "Raupe";
            this.cAAORAUPE.Name = "cAAORAUPE";
            this.cAAORAUPE.ReadOnly = true;
            this.cAAORAUPE.Width = 38;
            // 
            // cAAOKRAN
            // 
            this.cAAOKRAN.HeaderText = "Kran";
            this.cAAOKRAN.Name = "cAAOKRAN";
            this.cAAOKRAN.ReadOnly = true;
            this.cAAOKRAN.Width = 38;
            // 
            // cAAODMF
            // 
            this.cAAODMF.HeaderText = "DMF";
            this.cAAODMF.Name = "cAAODMF";
            this.cAAODMF.ReadOnly = true;
            this.cAAODMF.Width = 38;
            // 
            // cAAOKBM
            // 
            this.cAAOKBM.HeaderText = "KBM";
            this.cAAOKBM.Name = "cAAOKBM";
            this.cAAOKBM.ReadOnly = true;
            this.cAAOKBM.Width = 38;
            // 
            // cAAOKBI
            // 
            this.cAAOKBI.HeaderText = "KBI";
            this.cAAOKBI.Name = "cAAOKBI";
            this.cAAOKBI.ReadOnly = true;
            this.cAAOKBI.Width = 38;
            // 
            // cAAOKBR
            // 
            this.cAAOKBR.HeaderText = "KBR";
            this.cAAOKBR.Name = "cAAOKBR";
            this.cAAOKBR.ReadOnly = true;
            this.cAAOKBR.Width = 38;
            // 
            // cAAOKEZ
            // 
            this.cAAOKEZ.HeaderText = "KEZ";
            this.cAAOKEZ.Name = "cAAOKEZ";
            this.cAAOKEZ.ReadOnly = true;
            this.cAAOKEZ.Width = 38;
            // 
            // cAAOKDOW
            // 
            this.cAAOKDOW.HeaderText = "KdoW";
            this.cAAOKDOW.Name = "cAAOKDOW";
            this.cAAOKDOW.ReadOnly = true;
            this.cAAOKDOW.Width = 38;
            // 
            // cAAOELW1
            // 
            this.cAAOELW1.HeaderText = "ELW 1";
            this.cAAOELW1.Name = "cAAOELW1";
            this.cAAOELW1.ReadOnly = true;
            this.cAAOELW1.Width = 38;
            // 
            // cAAOELW2
            // 
            this.cAAOELW2.HeaderText = "ELW 2";
            this.cAAOELW2.Name = "cAAOELW2";
            this.cAAOELW2.ReadOnly = true;
            this.cAAOELW2.Width = 38;
            // 
            // cAAOORGL
            // 
            this.cAAOORGL.HeaderText = "OrgL";
            this.cAAOORGL.Name = "cAAOORGL";
            this.cAAOORGL.ReadOnly = true;
            this.cAAOORGL.Width = 38;
            // 
            // cAAOELRD
            // 
            this.cAAOELRD.HeaderText = "EL-RD";
            this.cAAOELRD.Name = "cAAOELRD";
            this.cAAOELRD.ReadOnly = true;
            this.cAAOELRD.Width = 38;
            // 
            // cAAOLNA
            // 
            this.cAAOLNA.HeaderText = "LNA";
            this.cAAOLNA.Name = "cAAOLNA";
            this.cAAOLNA.ReadOnly = true;
            this.cAAOLNA.Width = 38;
            // 
            // cAAOBRF
            // 
            this.cAAOBRF.HeaderText = "BRF";
            this.cAAOBRF.Name = "cAAOBRF";
            this.cAAOBRF.ReadOnly = true;
            this.cAAOBRF.Width = 38;
            // 
            // cAAOUGSANEL
            // 
            this.cAAOUGSANEL.HeaderText = "UG-SanEL";
            this.cAAOUGSANEL.Name = "cAAOUGSANEL";
            this.cAAOUGSANEL.ReadOnly = true;
            this.cAAOUGSANEL.Width = 38;
            // 
            // cAAOWRTF
            // 
            this.cAAOWRTF.HeaderText = "WRTF";
            this.cAAOWRTF.Name = "cAAOWRTF";
            this.cAAOWRTF.ReadOnly = true;
            this.cAAOWRTF.Width = 38;
            // 
            // cAAOWW
            // 
            this.cAAOWW.HeaderText = "WW";
            this.cAAOWW.Name = "cAAOWW";
            this.cAAOWW.ReadOnly = true;
            this.cAAOWW.Width = 38;
            // 
            // cAAOWRW
            // 
            this.cAAOWRW.HeaderText = "WRW";
            this.cAAOWRW.Name = "cAAOWRW";
            this.cAAOWRW.ReadOnly = true;
            this.cAAOWRW.Width = 38;
            // 
            // cAAORHUNDE
            // 
            this.cAAORHUNDE.HeaderText = "R-Hunde";
            this.cAAORHUNDE.Name = "cAAORHUNDE";
            this.cAAORHUNDE.ReadOnly = true;
            this.cAAORHUNDE.Width = 38;
            // 
            // cAAORTH
            // 
            this.cAAORTH.HeaderText = "RTH";
            this.cAAORTH.Name = "cAAORTH";
            this.cAAORTH.ReadOnly = true;
            this.cAAORTH.Width = 38;
            // 
            // cAAOITH
            // 
            this.cAAOITH.HeaderText = "ITH";
            this.cAAOITH.Name = "cAAOITH";
            this.cAAOITH.ReadOnly = true;
            this.cAAOITH.Width = 38;
            // 
            // cAAOKTW
            // 
            this.cAAOKTW.HeaderText = "KTW";
            this.cAAOKTW.Name = "cAAOKTW";
            this.cAAOKTW.ReadOnly = true;
            this.cAAOKTW.Width = 38;
            // 
            // cAAORTW
            // 
            this.cAAORTW.HeaderText = "RTW";
            this.cAAORTW.Name = "cAAORTW";
            this.cAAORTW.ReadOnly = true;
            this.cAAORTW.Width = 38;
            // 
            // cAAOITW
            // 
            this.cAAOITW.HeaderText = "ITW";
            this.cAAOITW.Name = "cAAOITW";
            this.cAAOITW.ReadOnly = true;
            this.cAAOITW.Width = 38;
            // 
            // cAAONEF
            // 
            this.cAAONEF.HeaderText = "NEF";
            this.cAAONEF.Name = "cAAONEF";
            this.cAAONEF.ReadOnly = true;
            this.cAAONEF.Width = 38;
            // 
            // cAAOHVO
            // 
            this.cAAOHVO.HeaderText = "HvO";
            this.cAAOHVO.Name = "cAAOHVO";
            this.cAAOHVO.ReadOnly = true;
            this.cAAOHVO.Width = 38;
            // 
            // cAAOSEGSAN
            // 
            this.cAAOSEGSAN.HeaderText = "SEG-San";
            this.cAAOSEGSAN.Name = "cAAOSEGSAN";
            this.cAAOSEGSAN.ReadOnly = true;
            this.cAAOSEGSAN.Width = 38;
            // 
            // cAAOSEGBET
            // 
            this.cAAOSEGBET.HeaderText = "SEG-Bet";
            this.cAAOSEGBET.Name = "cAAOSEGBET";
            this.cAAOSEGBET.ReadOnly = true;
            this.cAAOSEGBET.Width = 38;
            // 
            // cAAOSEGSIC
            // 
            this.cAAOSEGSIC.HeaderText = "SEG-Sic";
            this.cAAOSEGSIC.Name = "cAAOSEGSIC";
            this.cAAOSEGSIC.ReadOnly = true;
            this.cAAOSEGSIC.Width = 38;
            // 
            // cAAOSEGSTR
            // 
            this.cAAOSEGSTR.HeaderText = "SEG-Str";
            this.cAAOSEGSTR.Name = "cAAOSEGSTR";
            this.cAAOSEGSTR.ReadOnly = true;
            this.cAAOSEGSTR.Width = 38;
            // 
            // cAAOKIT
            // 
            this.cAAOKIT.HeaderText = "KIT";
            this.cAAOKIT.Name = "cAAOKIT";
            this.cAAOKIT.ReadOnly = true;
            this.cAAOKIT.Width = 38;
            // 
            // cAAOELWR
            // 
            this.cAAOELWR.HeaderText = "ELW-R";
            this.cAAOELWR.Name = "cAAOELWR";
            this.cAAOELWR.ReadOnly = true;
            this.cAAOELWR.Width = 38;
            // 
            // cAAOELBR
            // 
            this.cAAOELBR.HeaderText = "EL-BR";
            this.cAAOELBR.Name = "cAAOELBR";
            this.cAAOELBR.ReadOnly = true;
            this.cAAOELBR.Width = 38;
            // 
            // cAAOALBR
            // 
            this.cAAOALBR.HeaderText = "AL-BR";
            this.cAAOALBR.Name = "cAAOALBR";
            this.cAAOALBR.ReadOnly = true;
            this.cAAOALBR.Width = 38;
            // 
            // cAAOBABYNAW
            // 
            this.cAAOBABYNAW.HeaderText = "Baby-NAW";
            this.cAAOBABYNAW.Name = "cAAOBABYNAW";
            this.cAAOBABYNAW.ReadOnly = true;
            this.cAAOBABYNAW.Width = 38;
            // 
            // cAAORADLADER
            // 
            this.cAAORADLADER.HeaderText = "Radlader";
            this.cAAORADLADER.Name = "cAAORADLADER";
            this.cAAORADLADER.ReadOnly = true;
            this.cAAORADLADER.Width = 38;
            // 
            // cAAOKIPPER
            // 
            this.cAAOKIPPER.HeaderText = "Kipper";
            this.cAAOKIPPER.Name = "cAAOKIPPER";
            this.cAAOKIPPER.ReadOnly = true;
            this.cAAOKIPPER.Width = 38;
            // 
            // cAAOHR
            // 
            this.cAAOHR.HeaderText = "HR";
            this.cAAOHR.Name = "cAAOHR";
            this.cAAOHR.ReadOnly = true;
            this.cAAOHR.Width = 38;
            // 
            // cAAOPOLIZEI
            // 
            this.cAAOPOLIZEI.HeaderText = "Polizei";
            this.cAAOPOLIZEI.Name = "cAAOPOLIZEI";
            this.cAAOPOLIZEI.ReadOnly = true;
            this.cAAOPOLIZEI.Width = 38;
            // 
            // cAAOABATEMSCHUTZ
            // 
            this.cAAOABATEMSCHUTZ.HeaderText = "AB-Atemsch.";
            this.cAAOABATEMSCHUTZ.Name = "cAAOABATEMSCHUTZ";
            this.cAAOABATEMSCHUTZ.ReadOnly = true;
            this.cAAOABATEMSCHUTZ.Width = 38;
            // 
            // cAAOABGEFAHRGUT
            // 
            this.cAAOABGEFAHRGUT.HeaderText = "AB-Gefahrg.";
            this.cAAOABGEFAHRGUT.Name = "cAAOABGEFAHRGUT";
            this.cAAOABGEFAHRGUT.ReadOnly = true;
            this.cAAOABGEFAHRGUT.Width = 38;
            // 
            // cAAOABLUEFTUNG
            // 
            this.cAAOABLUEFTUNG.HeaderText = "AB-Lüftung";
            this.cAAOABLUEFTUNG.Name = "cAAOABLUEFTUNG";
            this.cAAOABLUEFTUNG.ReadOnly = true;
            this.cAAOABLUEFTUNG.Width = 38;
            // 
            // cAAOABRETTMAT
            // 
            this.cAAOABRETTMAT.HeaderText = "AB-Rettmat";
            this.cAAOABRETTMAT.Name = "cAAOABRETTMAT";
            this.cAAOABRETTMAT.ReadOnly = true;
            this.cAAOABRETTMAT.Width = 38;
            // 
            // cAAOABRUESTMATERIAL
            // 
            this.cAAOABRUESTMATERIAL.HeaderText = "AB-Rüstmat.";
            this.cAAOABRUESTMATERIAL.Name = "cAAOABRUESTMATERIAL";
            this.cAAOABRUESTMATERIAL.ReadOnly = true;
            this.cAAOABRUESTMATERIAL.Width = 38;
            // 
            // cAAOABVENTILATOR
            // 
            this.cAAOABVENTILATOR.HeaderText = "AB-Ventilator";
            this.cAAOABVENTILATOR.Name = "cAAOABVENTILATOR";
            this.cAAOABVENTILATOR.ReadOnly = true;
            this.cAAOABVENTILATOR.Width = 38;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(7, 317);
            this.label79.Name = "label79";
            this.label79.TabIndex = 1;
            this.label79.Text = "ID";
            // 
            // tb_AAOID
            // 
            this.tb_AAOID.Location = new System.Drawing.Point(34, 314);
            this.tb_AAOID.Name = "tb_AAOID";
            this.tb_AAOID.ReadOnly = true;
            this.tb_AAOID.Size = new System.Drawing.Size(42, 20);
            this.tb_AAOID.TabIndex = 2;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(94, 317);
            this.label80.Name = "label80";
            this.label80.TabIndex = 3;
            this.label80.Text = "Stichwort *";
            // 
            // tb_AAOStichwort
            // 
            this.tb_AAOStichwort.Location = new System.Drawing.Point(153, 314);
            this.tb_AAOStichwort.Name = "tb_AAOStichwort";
            this.tb_AAOStichwort.Size = new System.Drawing.Size(255, 20);
            this.tb_AAOStichwort.TabIndex = 4;
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(7, 351);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(65, 13);
            this.label81.TabIndex = 5;
            this.label81.Text = "Ortswehr";
            // 
            // nud_Ortswehr
            // 
            this.nud_Ortswehr.Location = new System.Drawing.Point(71, 348);
            this.nud_Ortswehr.Name = "nud_Ortswehr";
            this.nud_Ortswehr.Size = new System.Drawing.Size(36, 20);
            this.nud_Ortswehr.TabIndex = 6;
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(112, 351);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(65, 13);
            this.label82.TabIndex = 7;
            this.label82.Text = "LF";
            // 
            // nud_LF
            // 
            this.nud_LF.Location = new System.Drawing.Point(177, 348);
            this.nud_LF.Name = "nud_LF";
            this.nud_LF.Size = new System.Drawing.Size(36, 20);
            this.nud_LF.TabIndex = 8;
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(218, 351);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(65, 13);
            this.label83.TabIndex = 9;
            this.label83.Text = "TLF";
            // 
            // nud_TLF
            // 
            this.nud_TLF.Location = new System.Drawing.Point(282, 348);
            this.nud_TLF.Name = "nud_TLF";
            this.nud_TLF.Size = new System.Drawing.Size(36, 20);
            this.nud_TLF.TabIndex = 10;
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(323, 351);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(65, 13);
            this.label84.TabIndex = 11;
            this.label84.Text = "TroTLF";
            // 
            // nud_TroTLF
            // 
            this.nud_TroTLF.Location = new System.Drawing.Point(388, 348);
            this.nud_TroTLF.Name = "nud_TroTLF";
            this.nud_TroTLF.Size = new System.Drawing.Size(36, 20);
            this.nud_TroTLF.TabIndex = 12;
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(428, 351);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(65, 13);
            this.label85.TabIndex = 13;
            this.label85.Text = "HLF";
            // 
            // nud_HLF
            // 
            this.nud_HLF.Location = new System.Drawing.Point(493, 348);
            this.nud_HLF.Name = "nud_HLF";
            this.nud_HLF.Size = new System.Drawing.Size(36, 20);
            this.nud_HLF.TabIndex = 14;
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(534, 351);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(65, 13);
            this.label86.TabIndex = 15;
            this.label86.Text = "DL";
            // 
            // nud_DL
            // 
            this.nud_DL.Location = new System.Drawing.Point(598, 348);
            this.nud_DL.Name = "nud_DL";
            this.nud_DL.Size = new System.Drawing.Size(36, 20);
            this.nud_DL.TabIndex = 16;
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(639, 351);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(65, 13);
            this.label87.TabIndex = 17;
            this.label87.Text = "RW";
            // 
            // nud_RW
            // 
            this.nud_RW.Location = new System.Drawing.Point(704, 348);
            this.nud_RW.Name = "nud_RW";
            this.nud_RW.Size = new System.Drawing.Size(36, 20);
            this.nud_RW.TabIndex = 18;
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(745, 351);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(65, 13);
            this.label88.TabIndex = 19;
            this.label88.Text = "TSA";
            // 
            // nud_TSA
            // 
            this.nud_TSA.Location = new System.Drawing.Point(809, 348);
            this.nud_TSA.Name = "nud_TSA";
            this.nud_TSA.Size = new System.Drawing.Size(36, 20);
            this.nud_TSA.TabIndex = 20;
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(850, 351);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(65, 13);
            this.label89.TabIndex = 21;
            this.label89.Text = "TSF";
            // 
            // nud_TSF
            // 
            this.nud_TSF.Location = new System.Drawing.Point(915, 348);
            this.nud_TSF.Name = "nud_TSF";
            this.nud_TSF.Size = new System.Drawing.Size(36, 20);
            this.nud_TSF.TabIndex = 22;
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(955, 351);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(65, 13);
            this.label90.TabIndex = 23;
            this.label90.Text = "ÖEL";
            // 
            // nud_OEL
            // 
            this.nud_OEL.Location = new System.Drawing.Point(1020, 348);
            this.nud_OEL.Name = "nud_OEL";
            this.nud_OEL.Size = new System.Drawing.Size(36, 20);
            this.nud_OEL.TabIndex = 24;
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(7, 377);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(65, 13);
            this.label91.TabIndex = 25;
            this.label91.Text = "UG-ÖEL";
            // 
            // nud_UGOEL
            // 
            this.nud_UGOEL.Location = new System.Drawing.Point(71, 374);
            this.nud_UGOEL.Name = "nud_UGOEL";
            this.nud_UGOEL.Size = new System.Drawing.Size(36, 20);
            this.nud_UGOEL.TabIndex = 26;
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(112, 377);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(65, 13);
            this.label92.TabIndex = 27;
            this.label92.Text = "Boot";
            // 
            // nud_Boot
            // 
            this.nud_Boot.Location = new System.Drawing.Point(177, 374);
            this.nud_Boot.Name = "nud_Boot";
            this.nud_Boot.Size = new System.Drawing.Size(36, 20);
            this.nud_Boot.TabIndex = 28;
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(218, 377);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(65, 13);
            this.label93.TabIndex = 29;
            this.label93.Text = "GW-A";
            // 
            // nud_GWA
            // 
            this.nud_GWA.Location = new System.Drawing.Point(282, 374);
            this.nud_GWA.Name = "nud_GWA";
            this.nud_GWA.Size = new System.Drawing.Size(36, 20);
            this.nud_GWA.TabIndex = 30;
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(323, 377);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(65, 13);
            this.label94.TabIndex = 31;
            this.label94.Text = "GW-Li";
            // 
            // nud_GWLi
            // 
            this.nud_GWLi.Location = new System.Drawing.Point(388, 374);
            this.nud_GWLi.Name = "nud_GWLi";
            this.nud_GWLi.Size = new System.Drawing.Size(36, 20);
            this.nud_GWLi.TabIndex = 32;
            // 
            // label95
            // 
            this.label95.Location = new System.Drawing.Point(428, 377);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(65, 13);
            this.label95.TabIndex = 33;
            this.label95.Text = "GW-Mess";
            // 
            // nud_GWMess
            // 
            this.nud_GWMess.Location = new System.Drawing.Point(493, 374);
            this.nud_GWMess.Name = "nud_GWMess";
            this.nud_GWMess.Size = new System.Drawing.Size(36, 20);
            this.nud_GWMess.TabIndex = 34;
            // 
            // label96
            // 
            this.label96.Location = new System.Drawing.Point(534, 377);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(65, 13);
            this.label96.TabIndex = 35;
            this.label96.Text = "GW-Öl";
            // 
            // nud_GWOl
            // 
            this.nud_GWOl.Location = new System.Drawing.Point(598, 374);
            this.nud_GWOl.Name = "nud_GWOl";
            this.nud_GWOl.Size = new System.Drawing.Size(36, 20);
            this.nud_GWOl.TabIndex = 36;
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(639, 377);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(65, 13);
            this.label97.TabIndex = 37;
            this.label97.Text = "GW-T";
            // 
            // nud_GWT
            // 
            this.nud_GWT.Location = new System.Drawing.Point(704, 374);
            this.nud_GWT.Name = "nud_GWT";
            this.nud_GWT.Size = new System.Drawing.Size(36, 20);
            this.nud_GWT.TabIndex = 38;
            // 
            // label98
            // 
            this.label98.Location = new System.Drawing.Point(745, 377);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(65, 13);
            this.label98.TabIndex = 39;
            this.label98.Text = "GW-S";
            // 
            // nud_GWS
            // 
            this.nud_GWS.Location = new System.Drawing.Point(809, 374);
            this.nud_GWS.Name = "nud_GWS";
            this.nud_GWS.Size = new System.Drawing.Size(36, 20);
            this.nud_GWS.TabIndex = 40;
            // 
            // label99
            // 
            this.label99.Location = new System.Drawing.Point(850, 377);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(65, 13);
            this.label99.TabIndex = 41;
            this.label99.Text = "GW-G";
            // 
            // nud_GWG
            // 
            this.nud_GWG.Location = new System.Drawing.Point(915, 374);
            this.nud_GWG.Name = "nud_GWG";
            this.nud_GWG.Size = new System.Drawing.Size(36, 20);
            this.nud_GWG.TabIndex = 42;
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(955, 377);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(65, 13);
            this.label100.TabIndex = 43;
            this.label100.Text = "GW-U";
            // 
            // nud_GWU
            // 
            this.nud_GWU.Location = new System.Drawing.Point(1020, 374);
            this.nud_GWU.Name = "nud_GWU";
            this.nud_GWU.Size = new System.Drawing.Size(36, 20);
            this.nud_GWU.TabIndex = 44;
            // 
            // label101
            // 
            this.label101.Location = new System.Drawing.Point(7, 403);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(65, 13);
            this.label101.TabIndex = 45;
            this.label101.Text = "GW-V";
            // 
            // nud_GWV
            // 
            this.nud_GWV.Location = new System.Drawing.Point(71, 400);
            this.nud_GWV.Name = "nud_GWV";
            this.nud_GWV.Size = new System.Drawing.Size(36, 20);
            this.nud_GWV.TabIndex = 46;
            // 
            // label102
            // 
            this.label102.Location = new System.Drawing.Point(112, 403);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(65, 13);
            this.label102.TabIndex = 47;
            this.label102.Text = "GW-W";
            // 
            // nud_GWW
            // 
            this.nud_GWW.Location = new System.Drawing.Point(177, 400);
            this.nud_GWW.Name = "nud_GWW";
            this.nud_GWW.Size = new System.Drawing.Size(36, 20);
            this.nud_GWW.TabIndex = 48;
            // 
            // label103
            // 
            this.label103.Location = new System.Drawing.Point(218, 403);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(65, 13);
            this.label103.TabIndex = 49;
            this.label103.Text = "MZF";
            // 
            // nud_MZF
            // 
            this.nud_MZF.Location = new System.Drawing.Point(282, 400);
            this.nud_MZF.Name = "nud_MZF";
            this.nud_MZF.Size = new System.Drawing.Size(36, 20);
            this.nud_MZF.TabIndex = 50;
            // 
            // label104
            // 
            this.label104.Location = new System.Drawing.Point(323, 403);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(65, 13);
            this.label104.TabIndex = 51;
            this.label104.Text = "SW";
            // 
            // nud_SW
            // 
            this.nud_SW.Location = new System.Drawing.Point(388, 400);
            this.nud_SW.Name = "nud_SW";
            this.nud_SW.Size = new System.Drawing.Size(36, 20);
            this.nud_SW.TabIndex = 52;
            // 
            // label105
            // 
            this.label105.Location = new System.Drawing.Point(428, 403);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(65, 13);
            this.label105.TabIndex = 53;
            this.label105.Text = "MTW";
            // 
            // nud_MTW
            // 
            this.nud_MTW.Location = new System.Drawing.Point(493, 400);
            this.nud_MTW.Name = "nud_MTW";
            this.nud_MTW.Size = new System.Drawing.Size(36, 20);
            this.nud_MTW.TabIndex = 54;
            // 
            // label106
            // 
            this.label106.Location = new System.Drawing.Point(534, 403);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(65, 13);
            this.label106.TabIndex = 55;
            this.label106.Text = "TW";
            // 
            // nud_TW
            // 
            this.nud_TW.Location = new System.Drawing.Point(598, 400);
            this.nud_TW.Name = "nud_TW";
            this.nud_TW.Size = new System.Drawing.Size(36, 20);
            this.nud_TW.TabIndex = 56;
            // 
            // label107
            // 
            this.label107.Location = new System.Drawing.Point(639, 403);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(65, 13);
            this.label107.TabIndex = 57;
            this.label107.Text = "VLKW";
            // 
            // nud_VLKW
            // 
            this.nud_VLKW.Location = new System.Drawing.Point(704, 400);
            this.nud_VLKW.Name = "nud_VLKW";
            this.nud_VLKW.Size = new System.Drawing.Size(36, 20);
            this.nud_VLKW.TabIndex = 58;
            // 
            // label108
            // 
            this.label108.Location = new System.Drawing.Point(745, 403);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(65, 13);
            this.label108.TabIndex = 59;
            this.label108.Text = "STW";
            // 
            // nud_STW
            // 
            this.nud_STW.Location = new System.Drawing.Point(809, 400);
            this.nud_STW.Name = "nud_STW";
            this.nud_STW.Size = new System.Drawing.Size(36, 20);
            this.nud_STW.TabIndex = 60;
            // 
            // label109
            // 
            this.label109.Location = new System.Drawing.Point(850, 403);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(65, 13);
            this.label109.TabIndex = 61;
            this.label109.Text = "TM";
            // 
            // nud_TM
            // 
            this.nud_TM.Location = new System.Drawing.Point(915, 400);
            this.nud_TM.Name = "nud_TM";
            this.nud_TM.Size = new System.Drawing.Size(36, 20);
            this.nud_TM.TabIndex = 62;
            // 
            // label110
            // 
            this.label110.Location = new System.Drawing.Point(955, 403);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(65, 13);
            this.label110.TabIndex = 63;
            this.label110.Text = "Raupe";
            // 
            // nud_Raupe
            // 
            this.nud_Raupe.Location = new System.Drawing.Point(1020, 400);
            this.nud_Raupe.Name = "nud_Raupe";
            this.nud_Raupe.Size = new System.Drawing.Size(36, 20);
            this.nud_Raupe.TabIndex = 64;
            // 
            // label111
            // 
            this.label111.Location = new System.Drawing.Point(7, 429);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(65, 13);
            this.label111.TabIndex = 65;
            this.label111.Text = "Kran";
            // 
            // nud_Kran
            // 
            this.nud_Kran.Location = new System.Drawing.Point(71, 426);
            this.nud_Kran.Name = "nud_Kran";
            this.nud_Kran.Size = new System.Drawing.Size(36, 20);
            this.nud_Kran.TabIndex = 66;
            // 
            // label112
            // 
            this.label112.Location = new System.Drawing.Point(112, 429);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(65, 13);
            this.label112.TabIndex = 67;
            this.label112.Text = "DMF";
            // 
            // nud_DMF
            // 
            this.nud_DMF.Location = new System.Drawing.Point(177, 426);
            this.nud_DMF.Name = "nud_DMF";
            this.nud_DMF.Size = new System.Drawing.Size(36, 20);
            this.nud_DMF.TabIndex = 68;
            // 
            // label113
            // 
            this.label113.Location = new System.Drawing.Point(218, 429);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(65, 13);
            this.label113.TabIndex = 69;
            this.label113.Text = "KBM";
            // 
            // nud_KBM
            // 
            this.nud_KBM.Location = new System.Drawing.Point(282, 426);
            this.nud_KBM.Name = "nud_KBM";
            this.nud_KBM.Size = new System.Drawing.Size(36, 20);
            this.nud_KBM.TabIndex = 70;
            // 
            // label114
            // 
            this.label114.Location = new System.Drawing.Point(323, 429);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(65, 13);
            this.label114.TabIndex = 71;
            this.label114.Text = "KBI";
            // 
            // nud_KBI
            // 
            this.nud_KBI.Location = new System.Drawing.Point(388, 426);
            this.nud_KBI.Name = "nud_KBI";
            this.nud_KBI.Size = new System.Drawing.Size(36, 20);
            this.nud_KBI.TabIndex = 72;
            // 
            // label115
            // 
            this.label115.Location = new System.Drawing.Point(428, 429);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(65, 13);
            this.label115.TabIndex = 73;
            this.label115.Text = "KBR";
            // 
            // nud_KBR
            // 
            this.nud_KBR.Location = new System.Drawing.Point(493, 426);
            this.nud_KBR.Name = "nud_KBR";
            this.nud_KBR.Size = new System.Drawing.Size(36, 20);
            this.nud_KBR.TabIndex = 74;
            // 
            // label116
            // 
            this.label116.Location = new System.Drawing.Point(534, 429);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(65, 13);
            this.label116.TabIndex = 75;
            this.label116.Text = "KEZ";
            // 
            // nud_KEZ
            // 
            this.nud_KEZ.Location = new System.Drawing.Point(598, 426);
            this.nud_KEZ.Name = "nud_KEZ";
            this.nud_KEZ.Size = new System.Drawing.Size(36, 20);
            this.nud_KEZ.TabIndex = 76;
            // 
            // label117
            // 
            this.label117.Location = new System.Drawing.Point(639, 429);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(65, 13);
            this.label117.TabIndex = 77;
            this.label117.Text = "KdoW";
            // 
            // nud_KDOW
            // 
            this.nud_KDOW.Location = new System.Drawing.Point(704, 426);
            this.nud_KDOW.Name = "nud_KDOW";
            this.nud_KDOW.Size = new System.Drawing.Size(36, 20);
            this.nud_KDOW.TabIndex = 78;
            // 
            // label118
            // 
            this.label118.Location = new System.Drawing.Point(745, 429);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(65, 13);
            this.label118.TabIndex = 79;
            this.label118.Text = "ELW 1";
            // 
            // nud_ELW1
            // 
            this.nud_ELW1.Location = new System.Drawing.Point(809, 426);
            this.nud_ELW1.Name = "nud_ELW1";
            this.nud_ELW1.Size = new System.Drawing.Size(36, 20);
            this.nud_ELW1.TabIndex = 80;
            // 
            // label119
            // 
            this.label119.Location = new System.Drawing.Point(850, 429);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(65, 13);
            this.label119.TabIndex = 81;
            this.label119.Text = "ELW 2";
            // 
            // nud_ELW2
            // 
            this.nud_ELW2.Location = new System.Drawing.Point(915, 426);
            this.nud_ELW2.Name = "nud_ELW2";
            this.nud_ELW2.Size = new System.Drawing.Size(36, 20);
            this.nud_ELW2.TabIndex = 82;
            // 
            // label120
            // 
            this.label120.Location = new System.Drawing.Point(955, 429);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(65, 13);
            this.label120.TabIndex = 83;
            this.label120.Text = "OrgL";
            // 
            // nud_Orgl
            // 
            this.nud_Orgl.Location = new System.Drawing.Point(1020, 426);
            this.nud_Orgl.Name = "nud_Orgl";
            this.nud_Orgl.Size = new System.Drawing.Size(36, 20);
            this.nud_Orgl.TabIndex = 84;
            // 
            // label121
            // 
            this.label121.Location = new System.Drawing.Point(7, 455);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(65, 13);
            this.label121.TabIndex = 85;
            this.label121.Text = "EL-RD";
            // 
            // nud_ELRD
            // 
            this.nud_ELRD.Location = new System.Drawing.Point(71, 452);
            this.nud_ELRD.Name = "nud_ELRD";
            this.nud_ELRD.Size = new System.Drawing.Size(36, 20);
            this.nud_ELRD.TabIndex = 86;
            // 
            // label122
            // 
            this.label122.Location = new System.Drawing.Point(112, 455);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(65, 13);
            this.label122.TabIndex = 87;
            this.label122.Text = "LNA";
            // 
            // nud_LNA
            // 
            this.nud_LNA.Location = new System.Drawing.Point(177, 452);
            this.nud_LNA.Name = "nud_LNA";
            this.nud_LNA.Size = new System.Drawing.Size(36, 20);
            this.nud_LNA.TabIndex = 88;
            // 
            // label123
            // 
            this.label123.Location = new System.Drawing.Point(218, 455);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(65, 13);
            this.label123.TabIndex = 89;
            this.label123.Text = "BRF";
            // 
            // nud_BRF
            // 
            this.nud_BRF.Location = new System.Drawing.Point(282, 452);
            this.nud_BRF.Name = "nud_BRF";
            this.nud_BRF.Size = new System.Drawing.Size(36, 20);
            this.nud_BRF.TabIndex = 90;
            // 
            // label124
            // 
            this.label124.Location = new System.Drawing.Point(323, 455);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(65, 13);
            this.label124.TabIndex = 91;
            this.label124.Text = "UG-SanEL";
            // 
            // nud_Ugsanel
            // 
            this.nud_Ugsanel.Location = new System.Drawing.Point(388, 452);
            this.nud_Ugsanel.Name = "nud_Ugsanel";
            this.nud_Ugsanel.Size = new System.Drawing.Size(36, 20);
            this.nud_Ugsanel.TabIndex = 92;
            // 
            // label125
            // 
            this.label125.Location = new System.Drawing.Point(428, 455);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(65, 13);
            this.label125.TabIndex = 93;
            this.label125.Text = "WRTF";
            // 
            // nud_WRTF
            // 
            this.nud_WRTF.Location = new System.Drawing.Point(493, 452);
            this.nud_WRTF.Name = "nud_WRTF";
            this.nud_WRTF.Size = new System.Drawing.Size(36, 20);
            this.nud_WRTF.TabIndex = 94;
            // 
            // label126
            // 
            this.label126.Location = new System.Drawing.Point(534, 455);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(65, 13);
            this.label126.TabIndex = 95;
            this.label126.Text = "WW";
            // 
            // nud_WW
            // 
            this.nud_WW.Location = new System.Drawing.Point(598, 452);
            this.nud_WW.Name = "nud_WW";
            this.nud_WW.Size = new System.Drawing.Size(36, 20);
            this.nud_WW.TabIndex = 96;
            // 
            // label127
            // 
            this.label127.Location = new System.Drawing.Point(639, 455);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(65, 13);
            this.label127.TabIndex = 97;
            this.label127.Text = "WRW";
            // 
            // nud_WRW
            // 
            this.nud_WRW.Location = new System.Drawing.Point(704, 452);
            this.nud_WRW.Name = "nud_WRW";
            this.nud_WRW.Size = new System.Drawing.Size(36, 20);
            this.nud_WRW.TabIndex = 98;
            // 
            // label128
            // 
            this.label128.Location = new System.Drawing.Point(745, 455);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(65, 13);
            this.label128.TabIndex = 99;
            this.label128.Text = "R-Hunde";
            // 
            // nud_RHunde
            // 
            this.nud_RHunde.Location = new System.Drawing.Point(809, 452);
            this.nud_RHunde.Name = "nud_RHunde";
            this.nud_RHunde.Size = new System.Drawing.Size(36, 20);
            this.nud_RHunde.TabIndex = 100;
            // 
            // label129
            // 
            this.label129.Location = new System.Drawing.Point(850, 455);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(65, 13);
            this.label129.TabIndex = 101;
            this.label129.Text = "RTH";
            // 
            // nud_RTH
            // 
            this.nud_RTH.Location = new System.Drawing.Point(915, 452);
            this.nud_RTH.Name = "nud_RTH";
            this.nud_RTH.Size = new System.Drawing.Size(36, 20);
            this.nud_RTH.TabIndex = 102;
            // 
            // label130
            // 
            this.label130.Location = new System.Drawing.Point(955, 455);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(65, 13);
            this.label130.TabIndex = 103;
            this.label130.Text = "ITH";
            // 
            // nud_ITH
            // 
            this.nud_ITH.Location = new System.Drawing.Point(1020, 452);
            this.nud_ITH.Name = "nud_ITH";
            this.nud_ITH.Size = new System.Drawing.Size(36, 20);
            this.nud_ITH.TabIndex = 104;
            // 
            // label131
            // 
            this.label131.Location = new System.Drawing.Point(7, 481);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(65, 13);
            this.label131.TabIndex = 105;
            this.label131.Text = "KTW";
            // 
            // nud_KTW
            // 
            this.nud_KTW.Location = new System.Drawing.Point(71, 478);
            this.nud_KTW.Name = "nud_KTW";
            this.nud_KTW.Size = new System.Drawing.Size(36, 20);
            this.nud_KTW.TabIndex = 106;
            // 
            // label132
            // 
            this.label132.Location = new System.Drawing.Point(112, 481);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(65, 13);
            this.label132.TabIndex = 107;
            this.label132.Text = "RTW";
            // 
            // nud_RTW
            // 
            this.nud_RTW.Location = new System.Drawing.Point(177, 478);
            this.nud_RTW.Name = "nud_RTW";
            this.nud_RTW.Size = new System.Drawing.Size(36, 20);
            this.nud_RTW.TabIndex = 108;
            // 
            // label133
            // 
            this.label133.Location = new System.Drawing.Point(218, 481);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(65, 13);
            this.label133.TabIndex = 109;
            this.label133.Text = "ITW";
            // 
            // nud_ITW
            // 
            this.nud_ITW.Location = new System.Drawing.Point(282, 478);
            this.nud_ITW.Name = "nud_ITW";
            this.nud_ITW.Size = new System.Drawing.Size(36, 20);
            this.nud_ITW.TabIndex = 110;
            // 
            // label134
            // 
            this.label134.Location = new System.Drawing.Point(323, 481);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(65, 13);
            this.label134.TabIndex = 111;
            this.label134.Text = "NEF";
            // 
            // nud_NEF
            // 
            this.nud_NEF.Location = new System.Drawing.Point(388, 478);
            this.nud_NEF.Name = "nud_NEF";
            this.nud_NEF.Size = new System.Drawing.Size(36, 20);
            this.nud_NEF.TabIndex = 112;
            // 
            // label135
            // 
            this.label135.Location = new System.Drawing.Point(428, 481);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(65, 13);
            this.label135.TabIndex = 113;
            this.label135.Text = "HvO";
            // 
            // nud_Hvo
            // 
            this.nud_Hvo.Location = new System.Drawing.Point(493, 478);
            this.nud_Hvo.Name = "nud_Hvo";
            this.nud_Hvo.Size = new System.Drawing.Size(36, 20);
            this.nud_Hvo.TabIndex = 114;
            // 
            // label136
            // 
            this.label136.Location = new System.Drawing.Point(534, 481);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(65, 13);
            this.label136.TabIndex = 115;
            this.label136.Text = "SEG-San";
            // 
            // nud_SEGSan
            // 
            this.nud_SEGSan.Location = new System.Drawing.Point(598, 478);
            this.nud_SEGSan.Name = "nud_SEGSan";
            this.nud_SEGSan.Size = new System.Drawing.Size(36, 20);
            this.nud_SEGSan.TabIndex = 116;
            // 
            // label137
            // 
            this.label137.Location = new System.Drawing.Point(639, 481);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(65, 13);
            this.label137.TabIndex = 117;
            this.label137.Text = "SEG-Bet";
            // 
            // nud_SEGBet
            // 
            this.nud_SEGBet.Location = new System.Drawing.Point(704, 478);
            this.nud_SEGBet.Name = "nud_SEGBet";
            this.nud_SEGBet.Size = new System.Drawing.Size(36, 20);
            this.nud_SEGBet.TabIndex = 118;
            // 
            // label138
            // 
            this.label138.Location = new System.Drawing.Point(745, 481);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(65, 13);
            this.label138.TabIndex = 119;
            this.label138.Text = "SEG-Sic";
            // 
            // nud_SEGSic
            // 
            this.nud_SEGSic.Location = new System.Drawing.Point(809, 478);
            this.nud_SEGSic.Name = "nud_SEGSic";
            this.nud_SEGSic.Size = new System.Drawing.Size(36, 20);
            this.nud_SEGSic.TabIndex = 120;
            // 
            // label139
            // 
            this.label139.Location = new System.Drawing.Point(850, 481);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(65, 13);
            this.label139.TabIndex = 121;
            this.label139.Text = "SEG-Str";
            // 
            // nud_SEGStr
            // 
            this.nud_SEGStr.Location = new System.Drawing.Point(915, 478);
            this.nud_SEGStr.Name = "nud_SEGStr";
            this.nud_SEGStr.Size = new System.Drawing.Size(36, 20);
            this.nud_SEGStr.TabIndex = 122;
            // 
            // label140
            // 
            this.label140.Location = new System.Drawing.Point(955, 481);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(65, 13);
            this.label140.TabIndex = 123;
            this.label140.Text = "KIT";
            // 
            // nud_KIT
            // 
            this.nud_KIT.Location = new System.Drawing.Point(1020, 478);
            this.nud_KIT.Name = "nud_KIT";
            this.nud_KIT.Size = new System.Drawing.Size(36, 20);
            this.nud_KIT.TabIndex = 124;
            // 
            // label141
            // 
            this.label141.Location = new System.Drawing.Point(7, 507);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(65, 13);
            this.label141.TabIndex = 125;
            this.label141.Text = "ELW-R";
            // 
            // nud_ELWR
            // 
            this.nud_ELWR.Location = new System.Drawing.Point(71, 504);
            this.nud_ELWR.Name = "nud_ELWR";
            this.nud_ELWR.Size = new System.Drawing.Size(36, 20);
            this.nud_ELWR.TabIndex = 126;
            // 
            // label142
            // 
            this.label142.Location = new System.Drawing.Point(112, 507);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(65, 13);
            this.label142.TabIndex = 127;
            this.label142.Text = "EL-BR";
            // 
            // nud_ELBR
            // 
            this.nud_ELBR.Location = new System.Drawing.Point(177, 504);
            this.nud_ELBR.Name = "nud_ELBR";
            this.nud_ELBR.Size = new System.Drawing.Size(36, 20);
            this.nud_ELBR.TabIndex = 128;
            // 
            // label143
            // 
            this.label143.Location = new System.Drawing.Point(218, 507);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(65, 13);
            this.label143.TabIndex = 129;
            this.label143.Text = "AL-BR";
            // 
            // nud_ALBR
            // 
            this.nud_ALBR.Location = new System.Drawing.Point(282, 504);
            this.nud_ALBR.Name = "nud_ALBR";
            this.nud_ALBR.Size = new System.Drawing.Size(36, 20);
            this.nud_ALBR.TabIndex = 130;
            // 
            // label144
            // 
            this.label144.Location = new System.Drawing.Point(323, 507);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(65, 13);
            this.label144.TabIndex = 131;
            this.label144.Text = "Baby-NAW";
            // 
            // nud_BabyNAW
            // 
            this.nud_BabyNAW.Location = new System.Drawing.Point(388, 504);
            this.nud_BabyNAW.Name = "nud_BabyNAW";
            this.nud_BabyNAW.Size = new System.Drawing.Size(36, 20);
            this.nud_BabyNAW.TabIndex = 132;
            // 
            // label145
            // 
            this.label145.Location = new System.Drawing.Point(428, 507);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(65, 13);
            this.label145.TabIndex = 133;
            this.label145.Text = "Radlader";
            // 
            // nud_Radlader
            // 
            this.nud_Radlader.Location = new System.Drawing.Point(493, 504);
            this.nud_Radlader.Name = "nud_Radlader";
            this.nud_Radlader.Size = new System.Drawing.Size(36, 20);
            this.nud_Radlader.TabIndex = 134;
            // 
            // label146
            // 
            this.label146.Location = new System.Drawing.Point(534, 507);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(65, 13);
            this.label146.TabIndex = 135;
            this.label146.Text = "Kipper";
            // 
            // nud_Kipper
            // 
            this.nud_Kipper.Location = new System.Drawing.Point(598, 504);
            this.nud_Kipper.Name = "nud_Kipper";
            this.nud_Kipper.Size = new System.Drawing.Size(36, 20);
            this.nud_Kipper.TabIndex = 136;
            // 
            // label147
            // 
            this.label147.Location = new System.Drawing.Point(639, 507);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(65, 13);
            this.label147.TabIndex = 137;
            this.label147.Text = "HR";
            // 
            // nud_HR
            // 
            this.nud_HR.Location = new System.Drawing.Point(704, 504);
            this.nud_HR.Name = "nud_HR";
            this.nud_HR.Size = new System.Drawing.Size(36, 20);
            this.nud_HR.TabIndex = 138;
            // 
            // label148
            // 
            this.label148.Location = new System.Drawing.Point(745, 507);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(65, 13);
            this.label148.TabIndex = 139;
            this.label148.Text = "Polizei";
            // 
            // nud_Polizei
            // 
            this.nud_Polizei.Location = new System.Drawing.Point(809, 504);
            this.nud_Polizei.Name = "nud_Polizei";
            this.nud_Polizei.Size = new System.Drawing.Size(36, 20);
            this.nud_Polizei.TabIndex = 140;
            // 
            // label149
            // 
            this.label149.Location = new System.Drawing.Point(850, 507);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(65, 13);
            this.label149.TabIndex = 141;
            this.label149.Text = "AB-Atemsch.";
            // 
            // nud_AB_Atemschutz
            // 
            this.nud_AB_Atemschutz.Location = new System.Drawing.Point(915, 504);
            this.nud_AB_Atemschutz.Name = "nud_AB_Atemschutz";
            this.nud_AB_Atemschutz.Size = new System.Drawing.Size(36, 20);
            this.nud_AB_Atemschutz.TabIndex = 142;
            // 
            // label150
            // 
            this.label150.Location = new System.Drawing.Point(955, 507);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(65, 13);
            this.label150.TabIndex = 143;
            this.label150.Text = "AB-Gefahrg.";
            // 
            // nud_AB_Gefahrgut
            // 
            this.nud_AB_Gefahrgut.Location = new System.Drawing.Point(1020, 504);
            this.nud_AB_Gefahrgut.Name = "nud_AB_Gefahrgut";
            this.nud_AB_Gefahrgut.Size = new System.Drawing.Size(36, 20);
            this.nud_AB_Gefahrgut.TabIndex = 144;
            // 
            // label151
            // 
            this.label151.Location = new System.Drawing.Point(7, 533);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(65, 13);
            this.label151.TabIndex = 145;
            this.label151.Text = "AB-Lüftung";
            // 
            // nud_AB_Lueftung
            // 
            this.nud_AB_Lueftung.Location = new System.Drawing.Point(71, 530);
            this.nud_AB_Lueftung.Name = "nud_AB_Lueftung";
            this.nud_AB_Lueftung.Size = new System.Drawing.Size(36, 20);
            this.nud_AB_Lueftung.TabIndex = 146;
            // 
            // label152
            // 
            this.label152.Location = new System.Drawing.Point(112, 533);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(65, 13);
            this.label152.TabIndex = 147;
            this.label152.Text = "AB-Rettmat";
            // 
            // nud_AB_Rettmat
            // 
            this.nud_AB_Rettmat.Location = new System.Drawing.Point(177, 530);
            this.nud_AB_Rettmat.Name = "nud_AB_Rettmat";
            this.nud_AB_Rettmat.Size = new System.Drawing.Size(36, 20);
            this.nud_AB_Rettmat.TabIndex = 148;
            // 
            // label153
            // 
            this.label153.Location = new System.Drawing.Point(218, 533);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(65, 13);
            this.label153.TabIndex = 149;
            this.label153.Text = "AB-Rüstmat.";
            // 
            // nud_AB_Ruestmaterial
            // 
            this.nud_AB_Ruestmaterial.Location = new System.Drawing.Point(282, 530);
            this.nud_AB_Ruestmaterial.Name = "nud_AB_Ruestmaterial";
            this.nud_AB_Ruestmaterial.Size = new System.Drawing.Size(36, 20);
            this.nud_AB_Ruestmaterial.TabIndex = 150;
            // 
            // label154
            // 
            this.label154.Location = new System.Drawing.Point(323, 533);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(65, 13);
            this.label154.TabIndex = 151;
            this.label154.Text = "AB-Ventilator";
            // 
            // nud_AB_Ventilator
            // 
            this.nud_AB_Ventilator.Location = new System.Drawing.Point(388, 530);
            this.nud_AB_Ventilator.Name = "nud_AB_Ventilator";
            this.nud_AB_Ventilator.Size = new System.Drawing.Size(36, 20);
            this.nud_AB_Ventilator.TabIndex = 152;
            // 
            // btnAAOSpeichern
            // 
            this.btnAAOSpeichern.Location = new System.Drawing.Point(7, 570);
            this.btnAAOSpeichern.Name = "btnAAOSpeichern";
            this.btnAAOSpeichern.Size = new System.Drawing.Size(136, 28);
            this.btnAAOSpeichern.TabIndex = 153;
            this.btnAAOSpeichern.Text = "Speichern";
            this.btnAAOSpeichern.UseVisualStyleBackColor = true;
            this.btnAAOSpeichern.Click += new System.EventHandler(this.btnAAOSpeichern_Click);
            // 
            // btnAAOFelder
            // 
            this.btnAAOFelder.Location = new System.Drawing.Point(151, 570);
            this.btnAAOFelder.Name = "btnAAOFelder";
            this.btnAAOFelder.Size = new System.Drawing.Size(136, 28);
            this.btnAAOFelder.TabIndex = 154;
            this.btnAAOFelder.Text = "Felder leeren";
            this.btnAAOFelder.UseVisualStyleBackColor = true;
            this.btnAAOFelder.Click += new System.EventHandler(this.btnAAOFelder_Click);
            // 
            // btnAAOLoeschen
            // 
            this.btnAAOLoeschen.Location = new System.Drawing.Point(296, 570);
            this.btnAAOLoeschen.Name = "btnAAOLoeschen";
            this.btnAAOLoeschen.Size = new System.Drawing.Size(136, 28);
            this.btnAAOLoeschen.TabIndex = 155;
            this.btnAAOLoeschen.Text = "Löschen";
            this.btnAAOLoeschen.UseVisualStyleBackColor = true;
            this.btnAAOLoeschen.Click += new System.EventHandler(this.btnAAOLoeschen_Click);
            // 
            // dataGridView4
            // 
            this.dataGridView4.AllowUserToAddRows = false;
            this.dataGridView4.AllowUserToDeleteRows = false;
            this.dataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cStichID,
            this.cStichSchlagwort,
            this.cStichSwBrand,
            this.cStichSwthl,
            this.cStichSwrd,
            this.cStichSwsonstige,
            this.cStichSwinfo,
            this.cStichSore,
            this.cStichSwmodul,
            this.cStichAbsicherung});
            this.dataGridView4.Location = new System.Drawing.Point(5, 6);
            this.dataGridView4.MultiSelect = false;
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.ReadOnly = true;
            this.dataGridView4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView4.Size = new System.Drawing.Size(1057, 296);
            this.dataGridView4.TabIndex = 0;
            this.dataGridView4.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView4_CellClick);
            // 
            // cStichID
            // 
            this.cStichID.HeaderText = "ID";
            this.cStichID.Name = "cStichID";
            this.cStichID.ReadOnly = true;
            this.cStichID.Width = 34;
            // 
            // cStichSchlagwort
            // 
            this.cStichSchlagwort.HeaderText = "Schlagwort";
            this.cStichSchlagwort.Name = "cStichSchlagwort";
            this.cStichSchlagwort.ReadOnly = true;
            this.cStichSchlagwort.Width = 187;
            // 
            // cStichSwBrand
            // 
            this.cStichSwBrand.HeaderText = "SW Brand";
            this.cStichSwBrand.Name = "cStichSwBrand";
            this.cStichSwBrand.ReadOnly = true;
            this.cStichSwBrand.Width = 128;
            // 
            // cStichSwthl
            // 
            this.cStichSwthl.HeaderText = "SW THL";
            this.cStichSwthl.Name = "cStichSwthl";
            this.cStichSwthl.ReadOnly = true;
            this.cStichSwthl.Width = 128;
            // 
            // cStichSwrd
            // 
            this.cStichSwrd.HeaderText = "SW RD";
            this.cStichSwrd.Name = "cStichSwrd";
            this.cStichSwrd.ReadOnly = true;
            this.cStichSwrd.Width = 128;
            // 
            // cStichSwsonstige
            // 
            this.cStichSwsonstige.HeaderText = "SW Sonstige";
            this.cStichSwsonstige.Name = "cStichSwsonstige";
            this.cStichSwsonstige.ReadOnly = true;
            this.cStichSwsonstige.Width = 128;
            // 
            // cStichSwinfo
            // 
            this.cStichSwinfo.HeaderText = "SW Info";
            this.cStichSwinfo.Name = "cStichSwinfo";
            this.cStichSwinfo.ReadOnly = true;
            this.cStichSwinfo.Width = 128;
            // 
            // cStichSore
            // 
            this.cStichSore.HeaderText = "SoRe";
            this.cStichSore.Name = "cStichSore";
            this.cStichSore.ReadOnly = true;
            this.cStichSore.Width = 42;
            // 
            // cStichSwmodul
            // 
            this.cStichSwmodul.HeaderText = "Module";
            this.cStichSwmodul.Name = "cStichSwmodul";
            this.cStichSwmodul.ReadOnly = true;
            this.cStichSwmodul.Width = 128;
            // 
            // cStichAbsicherung
            // 
            this.cStichAbsicherung.HeaderText = "Absicherung";
            this.cStichAbsicherung.Name = "cStichAbsicherung";
            this.cStichAbsicherung.ReadOnly = true;
            this.cStichAbsicherung.Width = 64;
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(7, 317);
            this.label155.Name = "label155";
            this.label155.TabIndex = 1;
            this.label155.Text = "ID";
            // 
            // tb_StichID
            // 
            this.tb_StichID.Location = new System.Drawing.Point(110, 314);
            this.tb_StichID.Name = "tb_StichID";
            this.tb_StichID.ReadOnly = true;
            this.tb_StichID.Size = new System.Drawing.Size(51, 20);
            this.tb_StichID.TabIndex = 2;
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Location = new System.Drawing.Point(7, 344);
            this.label156.Name = "label156";
            this.label156.TabIndex = 3;
            this.label156.Text = "Schlagwort *";
            // 
            // tb_StichSchlagwort
            // 
            this.tb_StichSchlagwort.Location = new System.Drawing.Point(110, 341);
            this.tb_StichSchlagwort.Name = "tb_StichSchlagwort";
            this.tb_StichSchlagwort.Size = new System.Drawing.Size(255, 20);
            this.tb_StichSchlagwort.TabIndex = 4;
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Location = new System.Drawing.Point(7, 371);
            this.label157.Name = "label157";
            this.label157.TabIndex = 5;
            this.label157.Text = "Stichwort Brand";
            // 
            // cb_StichBrand
            // 
            this.cb_StichBrand.FormattingEnabled = true;
            this.cb_StichBrand.Location = new System.Drawing.Point(110, 368);
            this.cb_StichBrand.Name = "cb_StichBrand";
            this.cb_StichBrand.Size = new System.Drawing.Size(255, 21);
            this.cb_StichBrand.TabIndex = 6;
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Location = new System.Drawing.Point(7, 398);
            this.label158.Name = "label158";
            this.label158.TabIndex = 7;
            this.label158.Text = "Stichwort THL";
            // 
            // cb_StichThl
            // 
            this.cb_StichThl.FormattingEnabled = true;
            this.cb_StichThl.Location = new System.Drawing.Point(110, 395);
            this.cb_StichThl.Name = "cb_StichThl";
            this.cb_StichThl.Size = new System.Drawing.Size(255, 21);
            this.cb_StichThl.TabIndex = 8;
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Location = new System.Drawing.Point(7, 425);
            this.label159.Name = "label159";
            this.label159.TabIndex = 9;
            this.label159.Text = "Stichwort RD";
            // 
            // cb_StichRd
            // 
            this.cb_StichRd.FormattingEnabled = true;
            this.cb_StichRd.Location = new System.Drawing.Point(110, 422);
            this.cb_StichRd.Name = "cb_StichRd";
            this.cb_StichRd.Size = new System.Drawing.Size(255, 21);
            this.cb_StichRd.TabIndex = 10;
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Location = new System.Drawing.Point(7, 452);
            this.label160.Name = "label160";
            this.label160.TabIndex = 11;
            this.label160.Text = "Stichwort Info";
            // 
            // cb_StichInfo
            // 
            this.cb_StichInfo.FormattingEnabled = true;
            this.cb_StichInfo.Location = new System.Drawing.Point(110, 449);
            this.cb_StichInfo.Name = "cb_StichInfo";
            this.cb_StichInfo.Size = new System.Drawing.Size(255, 21);
            this.cb_StichInfo.TabIndex = 12;
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Location = new System.Drawing.Point(7, 479);
            this.label161.Name = "label161";
            this.label161.TabIndex = 13;
            this.label161.Text = "Stichwort Sonstige";
            // 
            // cb_StichSonstige
            // 
            this.cb_StichSonstige.FormattingEnabled = true;
            this.cb_StichSonstige.Location = new System.Drawing.Point(110, 476);
            this.cb_StichSonstige.Name = "cb_StichSonstige";
            this.cb_StichSonstige.Size = new System.Drawing.Size(255, 21);
            this.cb_StichSonstige.TabIndex = 14;
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Location = new System.Drawing.Point(391, 317);
            this.label162.Name = "label162";
            this.label162.TabIndex = 15;
            this.label162.Text = "Module";
            // 
            // cb_StichSuchen
            // 
            this.cb_StichSuchen.Location = new System.Drawing.Point(391, 337);
            this.cb_StichSuchen.Name = "cb_StichSuchen";
            this.cb_StichSuchen.Size = new System.Drawing.Size(149, 17);
            this.cb_StichSuchen.TabIndex = 16;
            this.cb_StichSuchen.Text = "Suchen (SUCH)";
            this.cb_StichSuchen.UseVisualStyleBackColor = true;
            // 
            // cb_StichMessen
            // 
            this.cb_StichMessen.Location = new System.Drawing.Point(391, 361);
            this.cb_StichMessen.Name = "cb_StichMessen";
            this.cb_StichMessen.Size = new System.Drawing.Size(149, 17);
            this.cb_StichMessen.TabIndex = 17;
            this.cb_StichMessen.Text = "Messen (MESS)";
            this.cb_StichMessen.UseVisualStyleBackColor = true;
            // 
            // cb_StichGefahrstoff
            // 
            this.cb_StichGefahrstoff.Location = new System.Drawing.Point(391, 385);
            this.cb_StichGefahrstoff.Name = "cb_StichGefahrstoff";
            this.cb_StichGefahrstoff.Size = new System.Drawing.Size(149, 17);
            this.cb_StichGefahrstoff.TabIndex = 18;
            this.cb_StichGefahrstoff.Text = "Gefahrstoff (GEFST)";
            this.cb_StichGefahrstoff.UseVisualStyleBackColor = true;
            // 
            // cb_StichWarnen
            // 
            this.cb_StichWarnen.Location = new System.Drawing.Point(391, 409);
            this.cb_StichWarnen.Name = "cb_StichWarnen";
            this.cb_StichWarnen.Size = new System.Drawing.Size(149, 17);
            this.cb_StichWarnen.TabIndex = 19;
            this.cb_StichWarnen.Text = "Warnen (WARN)";
            this.cb_StichWarnen.UseVisualStyleBackColor = true;
            // 
            // cb_StichRettungszug
            // 
            this.cb_StichRettungszug.Location = new System.Drawing.Point(391, 433);
            this.cb_StichRettungszug.Name = "cb_StichRettungszug";
            this.cb_StichRettungszug.Size = new System.Drawing.Size(149, 17);
            this.cb_StichRettungszug.TabIndex = 20;
            this.cb_StichRettungszug.Text = "Rettungszug (RETTZUG)";
            this.cb_StichRettungszug.UseVisualStyleBackColor = true;
            // 
            // cb_StichHoehenrg
            // 
            this.cb_StichHoehenrg.Location = new System.Drawing.Point(391, 457);
            this.cb_StichHoehenrg.Name = "cb_StichHoehenrg";
            this.cb_StichHoehenrg.Size = new System.Drawing.Size(149, 17);
            this.cb_StichHoehenrg.TabIndex = 21;
            this.cb_StichHoehenrg.Text = "Höhenrettung (HORG)";
            this.cb_StichHoehenrg.UseVisualStyleBackColor = true;
            // 
            // cb_StichElbw
            // 
            this.cb_StichElbw.Location = new System.Drawing.Point(391, 481);
            this.cb_StichElbw.Name = "cb_StichElbw";
            this.cb_StichElbw.Size = new System.Drawing.Size(149, 17);
            this.cb_StichElbw.TabIndex = 22;
            this.cb_StichElbw.Text = "ELBW";
            this.cb_StichElbw.UseVisualStyleBackColor = true;
            // 
            // cb_StichKez
            // 
            this.cb_StichKez.Location = new System.Drawing.Point(544, 337);
            this.cb_StichKez.Name = "cb_StichKez";
            this.cb_StichKez.Size = new System.Drawing.Size(149, 17);
            this.cb_StichKez.TabIndex = 23;
            this.cb_StichKez.Text = "KEZ";
            this.cb_StichKez.UseVisualStyleBackColor = true;
            // 
            // cb_StichUgoel
            // 
            this.cb_StichUgoel.Location = new System.Drawing.Point(544, 361);
            this.cb_StichUgoel.Name = "cb_StichUgoel";
            this.cb_StichUgoel.Size = new System.Drawing.Size(149, 17);
            this.cb_StichUgoel.TabIndex = 24;
            this.cb_StichUgoel.Text = "UG-ÖEL (UGOEL)";
            this.cb_StichUgoel.UseVisualStyleBackColor = true;
            // 
            // cb_StichUgsanel
            // 
            this.cb_StichUgsanel.Location = new System.Drawing.Point(544, 385);
            this.cb_StichUgsanel.Name = "cb_StichUgsanel";
            this.cb_StichUgsanel.Size = new System.Drawing.Size(149, 17);
            this.cb_StichUgsanel.TabIndex = 25;
            this.cb_StichUgsanel.Text = "UG-SanEL (UGSAN)";
            this.cb_StichUgsanel.UseVisualStyleBackColor = true;
            // 
            // cb_StichOel
            // 
            this.cb_StichOel.Location = new System.Drawing.Point(544, 409);
            this.cb_StichOel.Name = "cb_StichOel";
            this.cb_StichOel.Size = new System.Drawing.Size(149, 17);
            this.cb_StichOel.TabIndex = 26;
            this.cb_StichOel.Text = "ÖEL (OEL)";
            this.cb_StichOel.UseVisualStyleBackColor = true;
            // 
            // cb_StichSanel
            // 
            this.cb_StichSanel.Location = new System.Drawing.Point(544, 433);
            this.cb_StichSanel.Name = "cb_StichSanel";
            this.cb_StichSanel.Size = new System.Drawing.Size(149, 17);
            this.cb_StichSanel.TabIndex = 27;
            this.cb_StichSanel.Text = "SanEL (SANEL)";
            this.cb_StichSanel.UseVisualStyleBackColor = true;
            // 
            // cb_StichFuegk
            // 
            this.cb_StichFuegk.Location = new System.Drawing.Point(544, 457);
            this.cb_StichFuegk.Name = "cb_StichFuegk";
            this.cb_StichFuegk.Size = new System.Drawing.Size(149, 17);
            this.cb_StichFuegk.TabIndex = 28;
            this.cb_StichFuegk.Text = "FüGK (FUEGK)";
            this.cb_StichFuegk.UseVisualStyleBackColor = true;
            // 
            // cb_StichSore
            // 
            this.cb_StichSore.Location = new System.Drawing.Point(706, 337);
            this.cb_StichSore.Name = "cb_StichSore";
            this.cb_StichSore.Size = new System.Drawing.Size(149, 17);
            this.cb_StichSore.TabIndex = 29;
            this.cb_StichSore.Text = "Sonderrechte (SoRe)";
            this.cb_StichSore.UseVisualStyleBackColor = true;
            // 
            // cb_StichAbsicherung
            // 
            this.cb_StichAbsicherung.Location = new System.Drawing.Point(706, 361);
            this.cb_StichAbsicherung.Name = "cb_StichAbsicherung";
            this.cb_StichAbsicherung.Size = new System.Drawing.Size(149, 17);
            this.cb_StichAbsicherung.TabIndex = 30;
            this.cb_StichAbsicherung.Text = "Absicherung";
            this.cb_StichAbsicherung.UseVisualStyleBackColor = true;
            // 
            // btnStichSpeichern
            // 
            this.btnStichSpeichern.Location = new System.Drawing.Point(7, 520);
            this.btnStichSpeichern.Name = "btnStichSpeichern";
            this.btnStichSpeichern.Size = new System.Drawing.Size(144, 28);
            this.btnStichSpeichern.TabIndex = 31;
            this.btnStichSpeichern.Text = "Speichern";
            this.btnStichSpeichern.UseVisualStyleBackColor = true;
            this.btnStichSpeichern.Click += new System.EventHandler(this.btnStichSpeichern_Click);
            // 
            // btnStichFelder
            // 
            this.btnStichFelder.Location = new System.Drawing.Point(156, 520);
            this.btnStichFelder.Name = "btnStichFelder";
            this.btnStichFelder.Size = new System.Drawing.Size(144, 28);
            this.btnStichFelder.TabIndex = 32;
            this.btnStichFelder.Text = "Felder leeren";
            this.btnStichFelder.UseVisualStyleBackColor = true;
            this.btnStichFelder.Click += new System.EventHandler(this.btnStichFelder_Click);
            // 
            // btnStichLoeschen
            // 
            this.btnStichLoeschen.Location = new System.Drawing.Point(306, 520);
            this.btnStichLoeschen.Name = "btnStichLoeschen";
            this.btnStichLoeschen.Size = new System.Drawing.Size(144, 28);
            this.btnStichLoeschen.TabIndex = 33;
            this.btnStichLoeschen.Text = "Löschen";
            this.btnStichLoeschen.UseVisualStyleBackColor = true;
            this.btnStichLoeschen.Click += new System.EventHandler(this.btnStichLoeschen_Click);
            // 
            // btImportStichwort
            // 
            this.btImportStichwort.Location = new System.Drawing.Point(456, 520);
            this.btImportStichwort.Name = "btImportStichwort";
            this.btImportStichwort.Size = new System.Drawing.Size(144, 28);
            this.btImportStichwort.TabIndex = 34;
            this.btImportStichwort.Text = "Import aus Zwischenablage";
            this.btImportStichwort.UseVisualStyleBackColor = true;
            this.btImportStichwort.Click += new System.EventHandler(this.btImportStichwort_Click);
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Location = new System.Drawing.Point(10, 18);
            this.label163.Name = "label163";
            this.label163.TabIndex = 0;
            this.label163.Text = "Wachgebiet";
            // 
            // cb_KZUWachgebiet
            // 
            this.cb_KZUWachgebiet.FormattingEnabled = true;
            this.cb_KZUWachgebiet.Location = new System.Drawing.Point(110, 15);
            this.cb_KZUWachgebiet.Name = "cb_KZUWachgebiet";
            this.cb_KZUWachgebiet.Size = new System.Drawing.Size(340, 21);
            this.cb_KZUWachgebiet.TabIndex = 1;
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Location = new System.Drawing.Point(10, 58);
            this.label164.Name = "label164";
            this.label164.TabIndex = 2;
            this.label164.Text = "Krankenhaus 1";
            // 
            // cb_KZUHaus1
            // 
            this.cb_KZUHaus1.FormattingEnabled = true;
            this.cb_KZUHaus1.Location = new System.Drawing.Point(110, 55);
            this.cb_KZUHaus1.Name = "cb_KZUHaus1";
            this.cb_KZUHaus1.Size = new System.Drawing.Size(340, 21);
            this.cb_KZUHaus1.TabIndex = 3;
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Location = new System.Drawing.Point(10, 88);
            this.label165.Name = "label165";
            this.label165.TabIndex = 4;
            this.label165.Text = "Krankenhaus 2";
            // 
            // cb_KZUHaus2
            // 
            this.cb_KZUHaus2.FormattingEnabled = true;
            this.cb_KZUHaus2.Location = new System.Drawing.Point(110, 85);
            this.cb_KZUHaus2.Name = "cb_KZUHaus2";
            this.cb_KZUHaus2.Size = new System.Drawing.Size(340, 21);
            this.cb_KZUHaus2.TabIndex = 5;
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Location = new System.Drawing.Point(10, 118);
            this.label166.Name = "label166";
            this.label166.TabIndex = 6;
            this.label166.Text = "Krankenhaus 3";
            // 
            // cb_KZUHaus3
            // 
            this.cb_KZUHaus3.FormattingEnabled = true;
            this.cb_KZUHaus3.Location = new System.Drawing.Point(110, 115);
            this.cb_KZUHaus3.Name = "cb_KZUHaus3";
            this.cb_KZUHaus3.Size = new System.Drawing.Size(340, 21);
            this.cb_KZUHaus3.TabIndex = 7;
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Location = new System.Drawing.Point(10, 148);
            this.label167.Name = "label167";
            this.label167.TabIndex = 8;
            this.label167.Text = "Krankenhaus 4";
            // 
            // cb_KZUHaus4
            // 
            this.cb_KZUHaus4.FormattingEnabled = true;
            this.cb_KZUHaus4.Location = new System.Drawing.Point(110, 145);
            this.cb_KZUHaus4.Name = "cb_KZUHaus4";
            this.cb_KZUHaus4.Size = new System.Drawing.Size(340, 21);
            this.cb_KZUHaus4.TabIndex = 9;
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Location = new System.Drawing.Point(10, 178);
            this.label168.Name = "label168";
            this.label168.TabIndex = 10;
            this.label168.Text = "Chirurgie";
            // 
            // cb_KZUChirurgie
            // 
            this.cb_KZUChirurgie.FormattingEnabled = true;
            this.cb_KZUChirurgie.Location = new System.Drawing.Point(110, 175);
            this.cb_KZUChirurgie.Name = "cb_KZUChirurgie";
            this.cb_KZUChirurgie.Size = new System.Drawing.Size(340, 21);
            this.cb_KZUChirurgie.TabIndex = 11;
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Location = new System.Drawing.Point(10, 208);
            this.label169.Name = "label169";
            this.label169.TabIndex = 12;
            this.label169.Text = "Hautklinik";
            // 
            // cb_KZUHaut
            // 
            this.cb_KZUHaut.FormattingEnabled = true;
            this.cb_KZUHaut.Location = new System.Drawing.Point(110, 205);
            this.cb_KZUHaut.Name = "cb_KZUHaut";
            this.cb_KZUHaut.Size = new System.Drawing.Size(340, 21);
            this.cb_KZUHaut.TabIndex = 13;
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Location = new System.Drawing.Point(10, 238);
            this.label170.Name = "label170";
            this.label170.TabIndex = 14;
            this.label170.Text = "Herzzentrum";
            // 
            // cb_KZUHerz
            // 
            this.cb_KZUHerz.FormattingEnabled = true;
            this.cb_KZUHerz.Location = new System.Drawing.Point(110, 235);
            this.cb_KZUHerz.Name = "cb_KZUHerz";
            this.cb_KZUHerz.Size = new System.Drawing.Size(340, 21);
            this.cb_KZUHerz.TabIndex = 15;
            // 
            // label171
            // 
            this.label171.AutoSize = true;
            this.label171.Location = new System.Drawing.Point(10, 268);
            this.label171.Name = "label171";
            this.label171.TabIndex = 16;
            this.label171.Text = "HNO";
            // 
            // cb_KZUHNO
            // 
            this.cb_KZUHNO.FormattingEnabled = true;
            this.cb_KZUHNO.Location = new System.Drawing.Point(110, 265);
            this.cb_KZUHNO.Name = "cb_KZUHNO";
            this.cb_KZUHNO.Size = new System.Drawing.Size(340, 21);
            this.cb_KZUHNO.TabIndex = 17;
            // 
            // label172
            // 
            this.label172.AutoSize = true;
            this.label172.Location = new System.Drawing.Point(10, 298);
            this.label172.Name = "label172";
            this.label172.TabIndex = 18;
            this.label172.Text = "Kinderklinik";
            // 
            // cb_KZUKinder
            // 
            this.cb_KZUKinder.FormattingEnabled = true;
            this.cb_KZUKinder.Location = new System.Drawing.Point(110, 295);
            this.cb_KZUKinder.Name = "cb_KZUKinder";
            this.cb_KZUKinder.Size = new System.Drawing.Size(340, 21);
            this.cb_KZUKinder.TabIndex = 19;
            // 
            // label173
            // 
            this.label173.AutoSize = true;
            this.label173.Location = new System.Drawing.Point(10, 328);
            this.label173.Name = "label173";
            this.label173.TabIndex = 20;
            this.label173.Text = "Neurologie";
            // 
            // cb_KZUNeurologie
            // 
            this.cb_KZUNeurologie.FormattingEnabled = true;
            this.cb_KZUNeurologie.Location = new System.Drawing.Point(110, 325);
            this.cb_KZUNeurologie.Name = "cb_KZUNeurologie";
            this.cb_KZUNeurologie.Size = new System.Drawing.Size(340, 21);
            this.cb_KZUNeurologie.TabIndex = 21;
            // 
            // label174
            // 
            this.label174.AutoSize = true;
            this.label174.Location = new System.Drawing.Point(10, 358);
            this.label174.Name = "label174";
            this.label174.TabIndex = 22;
            this.label174.Text = "Unfallklinik";
            // 
            // cb_KZUUnfall
            // 
            this.cb_KZUUnfall.FormattingEnabled = true;
            this.cb_KZUUnfall.Location = new System.Drawing.Point(110, 355);
            this.cb_KZUUnfall.Name = "cb_KZUUnfall";
            this.cb_KZUUnfall.Size = new System.Drawing.Size(340, 21);
            this.cb_KZUUnfall.TabIndex = 23;
            // 
            // label175
            // 
            this.label175.AutoSize = true;
            this.label175.Location = new System.Drawing.Point(5, 8);
            this.label175.Name = "label175";
            this.label175.TabIndex = 0;
            this.label175.Text = "Fahrzeuge";
            // 
            // lbFMSFahrzeuge
            // 
            this.lbFMSFahrzeuge.FormattingEnabled = true;
            this.lbFMSFahrzeuge.Location = new System.Drawing.Point(5, 26);
            this.lbFMSFahrzeuge.Name = "lbFMSFahrzeuge";
            this.lbFMSFahrzeuge.Size = new System.Drawing.Size(204, 706);
            this.lbFMSFahrzeuge.TabIndex = 1;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage90);
            this.tabControl2.Location = new System.Drawing.Point(216, 6);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(847, 728);
            this.tabControl2.TabIndex = 2;
            // 
            // tabPage90
            // 
            this.tabPage90.Controls.Add(this.dgv_FMS);
            this.tabPage90.Location = new System.Drawing.Point(3, 22);
            this.tabPage90.Name = "tabPage90";
            this.tabPage90.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage90.Size = new System.Drawing.Size(840, 702);
            this.tabPage90.TabIndex = 0;
            this.tabPage90.Text = "Tableau";
            this.tabPage90.UseVisualStyleBackColor = true;
            // 
            // dgv_FMS
            // 
            this.dgv_FMS.AllowUserToAddRows = false;
            this.dgv_FMS.AllowUserToDeleteRows = false;
            this.dgv_FMS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_FMS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cFMSSpalte1,
            this.cFMSSpalte2,
            this.cFMSSpalte3,
            this.cFMSSpalte4,
            this.cFMSSpalte5,
            this.cFMSSpalte6,
            this.cFMSSpalte7,
            this.cFMSSpalte8,
            this.cFMSSpalte9,
            this.cFMSSpalte10});
            this.dgv_FMS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_FMS.Location = new System.Drawing.Point(3, 3);
            this.dgv_FMS.MultiSelect = false;
            this.dgv_FMS.Name = "dgv_FMS";
            this.dgv_FMS.ReadOnly = true;
            this.dgv_FMS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_FMS.Size = new System.Drawing.Size(835, 696);
            this.dgv_FMS.TabIndex = 0;
            // 
            // cFMSSpalte1
            // 
            this.cFMSSpalte1.HeaderText = "Spalte 1";
            this.cFMSSpalte1.Name = "cFMSSpalte1";
            this.cFMSSpalte1.ReadOnly = true;
            this.cFMSSpalte1.Width = 81;
            // 
            // cFMSSpalte2
            // 
            this.cFMSSpalte2.HeaderText = "Spalte 2";
            this.cFMSSpalte2.Name = "cFMSSpalte2";
            this.cFMSSpalte2.ReadOnly = true;
            this.cFMSSpalte2.Width = 81;
            // 
            // cFMSSpalte3
            // 
            this.cFMSSpalte3.HeaderText = "Spalte 3";
            this.cFMSSpalte3.Name = "cFMSSpalte3";
            this.cFMSSpalte3.ReadOnly = true;
            this.cFMSSpalte3.Width = 81;
            // 
            // cFMSSpalte4
            // 
            this.cFMSSpalte4.HeaderText = "Spalte 4";
            this.cFMSSpalte4.Name = "cFMSSpalte4";
            this.cFMSSpalte4.ReadOnly = true;
            this.cFMSSpalte4.Width = 81;
            // 
            // cFMSSpalte5
            // 
            this.cFMSSpalte5.HeaderText = "Spalte 5";
            this.cFMSSpalte5.Name = "cFMSSpalte5";
            this.cFMSSpalte5.ReadOnly = true;
            this.cFMSSpalte5.Width = 81;
            // 
            // cFMSSpalte6
            // 
            this.cFMSSpalte6.HeaderText = "Spalte 6";
            this.cFMSSpalte6.Name = "cFMSSpalte6";
            this.cFMSSpalte6.ReadOnly = true;
            this.cFMSSpalte6.Width = 81;
            // 
            // cFMSSpalte7
            // 
            this.cFMSSpalte7.HeaderText = "Spalte 7";
            this.cFMSSpalte7.Name = "cFMSSpalte7";
            this.cFMSSpalte7.ReadOnly = true;
            this.cFMSSpalte7.Width = 81;
            // 
            // cFMSSpalte8
            // 
            this.cFMSSpalte8.HeaderText = "Spalte 8";
            this.cFMSSpalte8.Name = "cFMSSpalte8";
            this.cFMSSpalte8.ReadOnly = true;
            this.cFMSSpalte8.Width = 81;
            // 
            // cFMSSpalte9
            // 
            this.cFMSSpalte9.HeaderText = "Spalte 9";
            this.cFMSSpalte9.Name = "cFMSSpalte9";
            this.cFMSSpalte9.ReadOnly = true;
            this.cFMSSpalte9.Width = 81;
            // 
            // cFMSSpalte10
            // 
            this.cFMSSpalte10.HeaderText = "Spalte 10";
            this.cFMSSpalte10.Name = "cFMSSpalte10";
            this.cFMSSpalte10.ReadOnly = true;
            this.cFMSSpalte10.Width = 81;
            // 
            // btSzenRueckwaerts
            // 
            this.btSzenRueckwaerts.Location = new System.Drawing.Point(5, 6);
            this.btSzenRueckwaerts.Name = "btSzenRueckwaerts";
            this.btSzenRueckwaerts.Size = new System.Drawing.Size(34, 23);
            this.btSzenRueckwaerts.TabIndex = 0;
            this.btSzenRueckwaerts.Text = "<<";
            this.btSzenRueckwaerts.UseVisualStyleBackColor = true;
            this.btSzenRueckwaerts.Click += new System.EventHandler(this.btSzenRueckwaerts_Click);
            // 
            // lblSzenarioIndex
            // 
            this.lblSzenarioIndex.Location = new System.Drawing.Point(44, 11);
            this.lblSzenarioIndex.Name = "lblSzenarioIndex";
            this.lblSzenarioIndex.Size = new System.Drawing.Size(119, 13);
            this.lblSzenarioIndex.TabIndex = 1;
            this.lblSzenarioIndex.Text = "Szenario 0 von 0";
            // 
            // btSzenVorwaerts
            // 
            this.btSzenVorwaerts.Location = new System.Drawing.Point(167, 6);
            this.btSzenVorwaerts.Name = "btSzenVorwaerts";
            this.btSzenVorwaerts.Size = new System.Drawing.Size(34, 23);
            this.btSzenVorwaerts.TabIndex = 2;
            this.btSzenVorwaerts.Text = ">>";
            this.btSzenVorwaerts.UseVisualStyleBackColor = true;
            this.btSzenVorwaerts.Click += new System.EventHandler(this.btSzenVorwaerts_Click);
            // 
            // label176
            // 
            this.label176.AutoSize = true;
            this.label176.Location = new System.Drawing.Point(212, 11);
            this.label176.Name = "label176";
            this.label176.TabIndex = 3;
            this.label176.Text = "Gehe zu Index";
            // 
            // tbJumpIndex
            // 
            this.tbJumpIndex.Location = new System.Drawing.Point(285, 8);
            this.tbJumpIndex.Name = "tbJumpIndex";
            this.tbJumpIndex.Size = new System.Drawing.Size(42, 20);
            this.tbJumpIndex.TabIndex = 4;
            this.tbJumpIndex.TextChanged += new System.EventHandler(this.tbJumpIndex_TextChanged);
            // 
            // btSzenSpeichern
            // 
            this.btSzenSpeichern.Location = new System.Drawing.Point(340, 6);
            this.btSzenSpeichern.Name = "btSzenSpeichern";
            this.btSzenSpeichern.Size = new System.Drawing.Size(110, 23);
            this.btSzenSpeichern.TabIndex = 5;
            this.btSzenSpeichern.Text = "Szenario speichern";
            this.btSzenSpeichern.UseVisualStyleBackColor = true;
            this.btSzenSpeichern.Click += new System.EventHandler(this.btSzenSpeichern_Click);
            // 
            // btnSzenLoeschen
            // 
            this.btnSzenLoeschen.Location = new System.Drawing.Point(459, 6);
            this.btnSzenLoeschen.Name = "btnSzenLoeschen";
            this.btnSzenLoeschen.Size = new System.Drawing.Size(110, 23);
            this.btnSzenLoeschen.TabIndex = 6;
            this.btnSzenLoeschen.Text = "Szenario löschen";
            this.btnSzenLoeschen.UseVisualStyleBackColor = true;
            this.btnSzenLoeschen.Click += new System.EventHandler(this.btnSzenLoeschen_Click);
            // 
            // label177
            // 
            this.label177.AutoSize = true;
            this.label177.Location = new System.Drawing.Point(5, 38);
            this.label177.Name = "label177";
            this.label177.TabIndex = 7;
            this.label177.Text = "Szenariotext (Rechtsklick: Textmarke einfügen)";
            // 
            // tBSzenSzenariotext
            // 
            this.tBSzenSzenariotext.ContextMenuStrip = this.contextMenuStrip1;
            this.tBSzenSzenariotext.Location = new System.Drawing.Point(5, 54);
            this.tBSzenSzenariotext.Multiline = true;
            this.tBSzenSzenariotext.Name = "tBSzenSzenariotext";
            this.tBSzenSzenariotext.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBSzenSzenariotext.Size = new System.Drawing.Size(510, 100);
            this.tBSzenSzenariotext.TabIndex = 8;
            // 
            // gBEinsatzgrunddaten
            // 
            this.gBEinsatzgrunddaten.Controls.Add(this.label178);
            this.gBEinsatzgrunddaten.Controls.Add(this.cbSzenEinsatzart);
            this.gBEinsatzgrunddaten.Controls.Add(this.label179);
            this.gBEinsatzgrunddaten.Controls.Add(this.cbSzenWochentag);
            this.gBEinsatzgrunddaten.Controls.Add(this.label180);
            this.gBEinsatzgrunddaten.Controls.Add(this.cbSzenGeschlecht);
            this.gBEinsatzgrunddaten.Controls.Add(this.label181);
            this.gBEinsatzgrunddaten.Controls.Add(this.nudSzenPatienten);
            this.gBEinsatzgrunddaten.Controls.Add(this.cbSzenFrühjahr);
            this.gBEinsatzgrunddaten.Controls.Add(this.cbSzenSommer);
            this.gBEinsatzgrunddaten.Controls.Add(this.cbSzenHerbst);
            this.gBEinsatzgrunddaten.Controls.Add(this.cbSzenWinter);
            this.gBEinsatzgrunddaten.Controls.Add(this.cbSzenTag);
            this.gBEinsatzgrunddaten.Controls.Add(this.cbSzenNacht);
            this.gBEinsatzgrunddaten.Controls.Add(this.cbSzenFeuerwehr);
            this.gBEinsatzgrunddaten.Controls.Add(this.cbSzenNotarzt);
            this.gBEinsatzgrunddaten.Controls.Add(this.cbSzenPolizei);
            this.gBEinsatzgrunddaten.Controls.Add(this.cbSzenRTHerf);
            this.gBEinsatzgrunddaten.Controls.Add(this.cbSzenNotfalleinsatz);
            this.gBEinsatzgrunddaten.Controls.Add(this.cbSzenMehrfachanruf);
            this.gBEinsatzgrunddaten.Controls.Add(this.cbSzenSandienst);
            this.gBEinsatzgrunddaten.Controls.Add(this.cbSzenSondereinsatz);
            this.gBEinsatzgrunddaten.Controls.Add(this.cbSzenUnwetter);
            this.gBEinsatzgrunddaten.Controls.Add(this.cbSzenDesinfektion);
            this.gBEinsatzgrunddaten.Controls.Add(this.cbSzenReinigung);
            this.gBEinsatzgrunddaten.Location = new System.Drawing.Point(5, 158);
            this.gBEinsatzgrunddaten.Name = "gBEinsatzgrunddaten";
            this.gBEinsatzgrunddaten.Size = new System.Drawing.Size(510, 196);
            this.gBEinsatzgrunddaten.TabIndex = 9;
            this.gBEinsatzgrunddaten.Text = "Einsatzgrunddaten";
            // 
            // label178
            // 
            this.label178.AutoSize = true;
            this.label178.Location = new System.Drawing.Point(7, 23);
            this.label178.Name = "label178";
            this.label178.TabIndex = 0;
            this.label178.Text = "Einsatzart";
            // 
            // cbSzenEinsatzart
            // 
            this.cbSzenEinsatzart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSzenEinsatzart.FormattingEnabled = true;
            this.cbSzenEinsatzart.Items.AddRange(new object[] {
            "0 - Anruf ohne Einsatz",
            "1 - Feuerwehr",
            "2 - Rettungsdienst",
            "3 - Krankentransport",
            "4 - Fahrzeugmeldung (Status 1, dann 2)",
            "5 - Probealarm",
            "6 - Fahrzeugmeldung (Status 1, lange bis 2)",
            "7 - Fahrzeugmeldung (Status 1, kurz bis 2)",
            "8 - Anforderung Nachbarleitstelle",
            "9 - Brandmeldeanlage",
            "10 - Fax",
            "11 - Fahrzeugmeldung RD (wieder Status 2)",
            "12 - Fahrzeugmeldung (Status 7/8, Transport)",
            "13 - Fahrzeugdefekt RD (Status 6)",
            "14 - Fahrzeug RD schaltet weiter (Status 6)"});
            this.cbSzenEinsatzart.Location = new System.Drawing.Point(68, 20);
            this.cbSzenEinsatzart.Name = "cbSzenEinsatzart";
            this.cbSzenEinsatzart.Size = new System.Drawing.Size(178, 21);
            this.cbSzenEinsatzart.TabIndex = 1;
            // 
            // label179
            // 
            this.label179.AutoSize = true;
            this.label179.Location = new System.Drawing.Point(7, 50);
            this.label179.Name = "label179";
            this.label179.TabIndex = 2;
            this.label179.Text = "Wochentag";
            // 
            // cbSzenWochentag
            // 
            this.cbSzenWochentag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSzenWochentag.FormattingEnabled = true;
            this.cbSzenWochentag.Items.AddRange(new object[] {
            "Alle Tage",
            "Montag bis Freitag",
            "Montag bis Samstag",
            "Samstag und Sonntag",
            "Samstag",
            "Sonntag",
            "Sonntag und Feiertag",
            "Feiertag"});
            this.cbSzenWochentag.Location = new System.Drawing.Point(68, 47);
            this.cbSzenWochentag.Name = "cbSzenWochentag";
            this.cbSzenWochentag.Size = new System.Drawing.Size(178, 21);
            this.cbSzenWochentag.TabIndex = 3;
            // 
            // label180
            // 
            this.label180.AutoSize = true;
            this.label180.Location = new System.Drawing.Point(7, 77);
            this.label180.Name = "label180";
            this.label180.TabIndex = 4;
            this.label180.Text = "Geschlecht";
            // 
            // cbSzenGeschlecht
            // 
            this.cbSzenGeschlecht.FormattingEnabled = true;
            this.cbSzenGeschlecht.Items.AddRange(new object[] {
            "",
            "M",
            "W"});
            this.cbSzenGeschlecht.Location = new System.Drawing.Point(68, 74);
            this.cbSzenGeschlecht.Name = "cbSzenGeschlecht";
            this.cbSzenGeschlecht.Size = new System.Drawing.Size(42, 21);
            this.cbSzenGeschlecht.TabIndex = 5;
            // 
            // label181
            // 
            this.label181.AutoSize = true;
            this.label181.Location = new System.Drawing.Point(128, 77);
            this.label181.Name = "label181";
            this.label181.TabIndex = 6;
            this.label181.Text = "Patienten";
            // 
            // nudSzenPatienten
            // 
            this.nudSzenPatienten.Location = new System.Drawing.Point(178, 74);
            this.nudSzenPatienten.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudSzenPatienten.Name = "nudSzenPatienten";
            this.nudSzenPatienten.Size = new System.Drawing.Size(42, 20);
            this.nudSzenPatienten.TabIndex = 7;
            // 
            // cbSzenFrühjahr
            // 
            this.cbSzenFrühjahr.Location = new System.Drawing.Point(7, 108);
            this.cbSzenFrühjahr.Name = "cbSzenFrühjahr";
            this.cbSzenFrühjahr.Size = new System.Drawing.Size(60, 17);
            this.cbSzenFrühjahr.TabIndex = 8;
            this.cbSzenFrühjahr.Text = "Frühjahr";
            this.cbSzenFrühjahr.UseVisualStyleBackColor = true;
            // 
            // cbSzenSommer
            // 
            this.cbSzenSommer.Location = new System.Drawing.Point(68, 108);
            this.cbSzenSommer.Name = "cbSzenSommer";
            this.cbSzenSommer.Size = new System.Drawing.Size(60, 17);
            this.cbSzenSommer.TabIndex = 9;
            this.cbSzenSommer.Text = "Sommer";
            this.cbSzenSommer.UseVisualStyleBackColor = true;
            // 
            // cbSzenHerbst
            // 
            this.cbSzenHerbst.Location = new System.Drawing.Point(129, 108);
            this.cbSzenHerbst.Name = "cbSzenHerbst";
            this.cbSzenHerbst.Size = new System.Drawing.Size(60, 17);
            this.cbSzenHerbst.TabIndex = 10;
            this.cbSzenHerbst.Text = "Herbst";
            this.cbSzenHerbst.UseVisualStyleBackColor = true;
            // 
            // cbSzenWinter
            // 
            this.cbSzenWinter.Location = new System.Drawing.Point(190, 108);
            this.cbSzenWinter.Name = "cbSzenWinter";
            this.cbSzenWinter.Size = new System.Drawing.Size(60, 17);
            this.cbSzenWinter.TabIndex = 11;
            this.cbSzenWinter.Text = "Winter";
            this.cbSzenWinter.UseVisualStyleBackColor = true;
            // 
            // cbSzenTag
            // 
            this.cbSzenTag.Location = new System.Drawing.Point(7, 133);
            this.cbSzenTag.Name = "cbSzenTag";
            this.cbSzenTag.Size = new System.Drawing.Size(60, 17);
            this.cbSzenTag.TabIndex = 12;
            this.cbSzenTag.Text = "Tag";
            this.cbSzenTag.UseVisualStyleBackColor = true;
            // 
            // cbSzenNacht
            // 
            this.cbSzenNacht.Location = new System.Drawing.Point(68, 133);
            this.cbSzenNacht.Name = "cbSzenNacht";
            this.cbSzenNacht.Size = new System.Drawing.Size(60, 17);
            this.cbSzenNacht.TabIndex = 13;
            this.cbSzenNacht.Text = "Nacht";
            this.cbSzenNacht.UseVisualStyleBackColor = true;
            // 
            // cbSzenFeuerwehr
            // 
            this.cbSzenFeuerwehr.Location = new System.Drawing.Point(253, 20);
            this.cbSzenFeuerwehr.Name = "cbSzenFeuerwehr";
            this.cbSzenFeuerwehr.Size = new System.Drawing.Size(140, 17);
            this.cbSzenFeuerwehr.TabIndex = 14;
            this.cbSzenFeuerwehr.Text = "Feuerwehr erforderlich";
            this.cbSzenFeuerwehr.UseVisualStyleBackColor = true;
            // 
            // cbSzenNotarzt
            // 
            this.cbSzenNotarzt.Location = new System.Drawing.Point(253, 44);
            this.cbSzenNotarzt.Name = "cbSzenNotarzt";
            this.cbSzenNotarzt.Size = new System.Drawing.Size(140, 17);
            this.cbSzenNotarzt.TabIndex = 15;
            this.cbSzenNotarzt.Text = "Notarzt erforderlich";
            this.cbSzenNotarzt.UseVisualStyleBackColor = true;
            // 
            // cbSzenPolizei
            // 
            this.cbSzenPolizei.Location = new System.Drawing.Point(253, 68);
            this.cbSzenPolizei.Name = "cbSzenPolizei";
            this.cbSzenPolizei.Size = new System.Drawing.Size(140, 17);
            this.cbSzenPolizei.TabIndex = 16;
            this.cbSzenPolizei.Text = "Polizei erforderlich";
            this.cbSzenPolizei.UseVisualStyleBackColor = true;
            // 
            // cbSzenRTHerf
            // 
            this.cbSzenRTHerf.Location = new System.Drawing.Point(253, 92);
            this.cbSzenRTHerf.Name = "cbSzenRTHerf";
            this.cbSzenRTHerf.Size = new System.Drawing.Size(140, 17);
            this.cbSzenRTHerf.TabIndex = 17;
            this.cbSzenRTHerf.Text = "RTH erforderlich";
            this.cbSzenRTHerf.UseVisualStyleBackColor = true;
            // 
            // cbSzenNotfalleinsatz
            // 
            this.cbSzenNotfalleinsatz.Location = new System.Drawing.Point(253, 116);
            this.cbSzenNotfalleinsatz.Name = "cbSzenNotfalleinsatz";
            this.cbSzenNotfalleinsatz.Size = new System.Drawing.Size(140, 17);
            this.cbSzenNotfalleinsatz.TabIndex = 18;
            this.cbSzenNotfalleinsatz.Text = "Notfalleinsatz";
            this.cbSzenNotfalleinsatz.UseVisualStyleBackColor = true;
            // 
            // cbSzenMehrfachanruf
            // 
            this.cbSzenMehrfachanruf.Location = new System.Drawing.Point(253, 140);
            this.cbSzenMehrfachanruf.Name = "cbSzenMehrfachanruf";
            this.cbSzenMehrfachanruf.Size = new System.Drawing.Size(140, 17);
            this.cbSzenMehrfachanruf.TabIndex = 19;
            this.cbSzenMehrfachanruf.Text = "Mehrfachanruf";
            this.cbSzenMehrfachanruf.UseVisualStyleBackColor = true;
            // 
            // cbSzenSandienst
            // 
            this.cbSzenSandienst.Location = new System.Drawing.Point(394, 20);
            this.cbSzenSandienst.Name = "cbSzenSandienst";
            this.cbSzenSandienst.Size = new System.Drawing.Size(115, 17);
            this.cbSzenSandienst.TabIndex = 20;
            this.cbSzenSandienst.Text = "Sanitätsdienst";
            this.cbSzenSandienst.UseVisualStyleBackColor = true;
            // 
            // cbSzenSondereinsatz
            // 
            this.cbSzenSondereinsatz.Location = new System.Drawing.Point(394, 44);
            this.cbSzenSondereinsatz.Name = "cbSzenSondereinsatz";
            this.cbSzenSondereinsatz.Size = new System.Drawing.Size(115, 17);
            this.cbSzenSondereinsatz.TabIndex = 21;
            this.cbSzenSondereinsatz.Text = "Sondereinsatz";
            this.cbSzenSondereinsatz.UseVisualStyleBackColor = true;
            // 
            // cbSzenUnwetter
            // 
            this.cbSzenUnwetter.Location = new System.Drawing.Point(394, 68);
            this.cbSzenUnwetter.Name = "cbSzenUnwetter";
            this.cbSzenUnwetter.Size = new System.Drawing.Size(115, 17);
            this.cbSzenUnwetter.TabIndex = 22;
            this.cbSzenUnwetter.Text = "Unwettereinsatz";
            this.cbSzenUnwetter.UseVisualStyleBackColor = true;
            // 
            // cbSzenDesinfektion
            // 
            this.cbSzenDesinfektion.Location = new System.Drawing.Point(394, 92);
            this.cbSzenDesinfektion.Name = "cbSzenDesinfektion";
            this.cbSzenDesinfektion.Size = new System.Drawing.Size(115, 17);
            this.cbSzenDesinfektion.TabIndex = 23;
            this.cbSzenDesinfektion.Text = "Desinfektion";
            this.cbSzenDesinfektion.UseVisualStyleBackColor = true;
            // 
            // cbSzenReinigung
            // 
            this.cbSzenReinigung.Location = new System.Drawing.Point(394, 116);
            this.cbSzenReinigung.Name = "cbSzenReinigung";
            this.cbSzenReinigung.Size = new System.Drawing.Size(115, 17);
            this.cbSzenReinigung.TabIndex = 24;
            this.cbSzenReinigung.Text = "Reinigung";
            this.cbSzenReinigung.UseVisualStyleBackColor = true;
            // 
            // gBZielangabe
            // 
            this.gBZielangabe.Controls.Add(this.cbSzenZielKrankenhaus);
            this.gBZielangabe.Controls.Add(this.cbSzenZielHeim);
            this.gBZielangabe.Controls.Add(this.cbSzenZielPraxis);
            this.gBZielangabe.Controls.Add(this.cbSzenZielAllgemein);
            this.gBZielangabe.Location = new System.Drawing.Point(5, 358);
            this.gBZielangabe.Name = "gBZielangabe";
            this.gBZielangabe.Size = new System.Drawing.Size(510, 44);
            this.gBZielangabe.TabIndex = 10;
            this.gBZielangabe.Text = "Zielangabe";
            // 
            // cbSzenZielKrankenhaus
            // 
            this.cbSzenZielKrankenhaus.Location = new System.Drawing.Point(7, 18);
            this.cbSzenZielKrankenhaus.Name = "cbSzenZielKrankenhaus";
            this.cbSzenZielKrankenhaus.Size = new System.Drawing.Size(119, 17);
            this.cbSzenZielKrankenhaus.TabIndex = 0;
            this.cbSzenZielKrankenhaus.Text = "Krankenhaus";
            this.cbSzenZielKrankenhaus.UseVisualStyleBackColor = true;
            // 
            // cbSzenZielHeim
            // 
            this.cbSzenZielHeim.Location = new System.Drawing.Point(130, 18);
            this.cbSzenZielHeim.Name = "cbSzenZielHeim";
            this.cbSzenZielHeim.Size = new System.Drawing.Size(119, 17);
            this.cbSzenZielHeim.TabIndex = 1;
            this.cbSzenZielHeim.Text = "Heim";
            this.cbSzenZielHeim.UseVisualStyleBackColor = true;
            // 
            // cbSzenZielPraxis
            // 
            this.cbSzenZielPraxis.Location = new System.Drawing.Point(253, 18);
            this.cbSzenZielPraxis.Name = "cbSzenZielPraxis";
            this.cbSzenZielPraxis.Size = new System.Drawing.Size(119, 17);
            this.cbSzenZielPraxis.TabIndex = 2;
            this.cbSzenZielPraxis.Text = "Praxis";
            this.cbSzenZielPraxis.UseVisualStyleBackColor = true;
            // 
            // cbSzenZielAllgemein
            // 
            this.cbSzenZielAllgemein.Location = new System.Drawing.Point(377, 18);
            this.cbSzenZielAllgemein.Name = "cbSzenZielAllgemein";
            this.cbSzenZielAllgemein.Size = new System.Drawing.Size(119, 17);
            this.cbSzenZielAllgemein.TabIndex = 3;
            this.cbSzenZielAllgemein.Text = "Allgemein";
            this.cbSzenZielAllgemein.UseVisualStyleBackColor = true;
            // 
            // gBOrtsattribute
            // 
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtPolizei);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtRettungswache);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtFeuerwehr);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtAutobahn);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtBundesstrasse);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtLandstrasse);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtBahnhof);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtBahnstrecke);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtBahnuebergang);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtSBahn);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtUBahn);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtMeer);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtFluss);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtKanal);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtSee);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtBach);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtKrankenhaus);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtPraxis);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtDialyse);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtHeim);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtZuhause);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtSchule);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtDisko);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtRaststaette);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtGaststaette);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtFirma);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtGrossindustrie);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtAmt);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtKirche);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtBerg);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtWald);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtPark);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtSki);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtSportanlage);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtBMA);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtHochhaus);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtTunnel);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtFest);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtGrossesGeschaeft);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtStrassenbahn);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtStrassenkreuzung);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtHotel);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtFlughafen);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtTankstelle);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtCenter);
            this.gBOrtsattribute.Controls.Add(this.cbSzenOrtGeschaeft);
            this.gBOrtsattribute.Location = new System.Drawing.Point(5, 406);
            this.gBOrtsattribute.Name = "gBOrtsattribute";
            this.gBOrtsattribute.Size = new System.Drawing.Size(510, 278);
            this.gBOrtsattribute.TabIndex = 11;
            this.gBOrtsattribute.Text = "Ortsattribute";
            // 
            // cbSzenOrtPolizei
            // 
            this.cbSzenOrtPolizei.Location = new System.Drawing.Point(7, 18);
            this.cbSzenOrtPolizei.Name = "cbSzenOrtPolizei";
            this.cbSzenOrtPolizei.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtPolizei.TabIndex = 0;
            this.cbSzenOrtPolizei.Text = "Polizei";
            this.cbSzenOrtPolizei.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtRettungswache
            // 
            this.cbSzenOrtRettungswache.Location = new System.Drawing.Point(132, 18);
            this.cbSzenOrtRettungswache.Name = "cbSzenOrtRettungswache";
            this.cbSzenOrtRettungswache.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtRettungswache.TabIndex = 1;
            this.cbSzenOrtRettungswache.Text = "Rettungswache";
            this.cbSzenOrtRettungswache.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtFeuerwehr
            // 
            this.cbSzenOrtFeuerwehr.Location = new System.Drawing.Point(257, 18);
            this.cbSzenOrtFeuerwehr.Name = "cbSzenOrtFeuerwehr";
            this.cbSzenOrtFeuerwehr.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtFeuerwehr.TabIndex = 2;
            this.cbSzenOrtFeuerwehr.Text = "Feuerwehr";
            this.cbSzenOrtFeuerwehr.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtAutobahn
            // 
            this.cbSzenOrtAutobahn.Location = new System.Drawing.Point(382, 18);
            this.cbSzenOrtAutobahn.Name = "cbSzenOrtAutobahn";
            this.cbSzenOrtAutobahn.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtAutobahn.TabIndex = 3;
            this.cbSzenOrtAutobahn.Text = "Autobahn";
            this.cbSzenOrtAutobahn.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtBundesstrasse
            // 
            this.cbSzenOrtBundesstrasse.Location = new System.Drawing.Point(7, 39);
            this.cbSzenOrtBundesstrasse.Name = "cbSzenOrtBundesstrasse";
            this.cbSzenOrtBundesstrasse.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtBundesstrasse.TabIndex = 4;
            this.cbSzenOrtBundesstrasse.Text = "Bundesstrasse";
            this.cbSzenOrtBundesstrasse.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtLandstrasse
            // 
            this.cbSzenOrtLandstrasse.Location = new System.Drawing.Point(132, 39);
            this.cbSzenOrtLandstrasse.Name = "cbSzenOrtLandstrasse";
            this.cbSzenOrtLandstrasse.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtLandstrasse.TabIndex = 5;
            this.cbSzenOrtLandstrasse.Text = "Landstrasse";
            this.cbSzenOrtLandstrasse.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtBahnhof
            // 
            this.cbSzenOrtBahnhof.Location = new System.Drawing.Point(257, 39);
            this.cbSzenOrtBahnhof.Name = "cbSzenOrtBahnhof";
            this.cbSzenOrtBahnhof.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtBahnhof.TabIndex = 6;
            this.cbSzenOrtBahnhof.Text = "Bahnhof";
            this.cbSzenOrtBahnhof.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtBahnstrecke
            // 
            this.cbSzenOrtBahnstrecke.Location = new System.Drawing.Point(382, 39);
            this.cbSzenOrtBahnstrecke.Name = "cbSzenOrtBahnstrecke";
            this.cbSzenOrtBahnstrecke.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtBahnstrecke.TabIndex = 7;
            this.cbSzenOrtBahnstrecke.Text = "Bahnstrecke";
            this.cbSzenOrtBahnstrecke.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtBahnuebergang
            // 
            this.cbSzenOrtBahnuebergang.Location = new System.Drawing.Point(7, 60);
            this.cbSzenOrtBahnuebergang.Name = "cbSzenOrtBahnuebergang";
            this.cbSzenOrtBahnuebergang.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtBahnuebergang.TabIndex = 8;
            this.cbSzenOrtBahnuebergang.Text = "Bahnübergang";
            this.cbSzenOrtBahnuebergang.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtSBahn
            // 
            this.cbSzenOrtSBahn.Location = new System.Drawing.Point(132, 60);
            this.cbSzenOrtSBahn.Name = "cbSzenOrtSBahn";
            this.cbSzenOrtSBahn.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtSBahn.TabIndex = 9;
            this.cbSzenOrtSBahn.Text = "S-Bahn";
            this.cbSzenOrtSBahn.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtUBahn
            // 
            this.cbSzenOrtUBahn.Location = new System.Drawing.Point(257, 60);
            this.cbSzenOrtUBahn.Name = "cbSzenOrtUBahn";
            this.cbSzenOrtUBahn.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtUBahn.TabIndex = 10;
            this.cbSzenOrtUBahn.Text = "U-Bahn";
            this.cbSzenOrtUBahn.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtMeer
            // 
            this.cbSzenOrtMeer.Location = new System.Drawing.Point(382, 60);
            this.cbSzenOrtMeer.Name = "cbSzenOrtMeer";
            this.cbSzenOrtMeer.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtMeer.TabIndex = 11;
            this.cbSzenOrtMeer.Text = "Meer";
            this.cbSzenOrtMeer.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtFluss
            // 
            this.cbSzenOrtFluss.Location = new System.Drawing.Point(7, 81);
            this.cbSzenOrtFluss.Name = "cbSzenOrtFluss";
            this.cbSzenOrtFluss.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtFluss.TabIndex = 12;
            this.cbSzenOrtFluss.Text = "Fluss";
            this.cbSzenOrtFluss.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtKanal
            // 
            this.cbSzenOrtKanal.Location = new System.Drawing.Point(132, 81);
            this.cbSzenOrtKanal.Name = "cbSzenOrtKanal";
            this.cbSzenOrtKanal.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtKanal.TabIndex = 13;
            this.cbSzenOrtKanal.Text = "Kanal";
            this.cbSzenOrtKanal.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtSee
            // 
            this.cbSzenOrtSee.Location = new System.Drawing.Point(257, 81);
            this.cbSzenOrtSee.Name = "cbSzenOrtSee";
            this.cbSzenOrtSee.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtSee.TabIndex = 14;
            this.cbSzenOrtSee.Text = "See";
            this.cbSzenOrtSee.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtBach
            // 
            this.cbSzenOrtBach.Location = new System.Drawing.Point(382, 81);
            this.cbSzenOrtBach.Name = "cbSzenOrtBach";
            this.cbSzenOrtBach.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtBach.TabIndex = 15;
            this.cbSzenOrtBach.Text = "Bach";
            this.cbSzenOrtBach.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtKrankenhaus
            // 
            this.cbSzenOrtKrankenhaus.Location = new System.Drawing.Point(7, 102);
            this.cbSzenOrtKrankenhaus.Name = "cbSzenOrtKrankenhaus";
            this.cbSzenOrtKrankenhaus.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtKrankenhaus.TabIndex = 16;
            this.cbSzenOrtKrankenhaus.Text = "Krankenhaus";
            this.cbSzenOrtKrankenhaus.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtPraxis
            // 
            this.cbSzenOrtPraxis.Location = new System.Drawing.Point(132, 102);
            this.cbSzenOrtPraxis.Name = "cbSzenOrtPraxis";
            this.cbSzenOrtPraxis.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtPraxis.TabIndex = 17;
            this.cbSzenOrtPraxis.Text = "Praxis";
            this.cbSzenOrtPraxis.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtDialyse
            // 
            this.cbSzenOrtDialyse.Location = new System.Drawing.Point(257, 102);
            this.cbSzenOrtDialyse.Name = "cbSzenOrtDialyse";
            this.cbSzenOrtDialyse.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtDialyse.TabIndex = 18;
            this.cbSzenOrtDialyse.Text = "Dialyse";
            this.cbSzenOrtDialyse.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtHeim
            // 
            this.cbSzenOrtHeim.Location = new System.Drawing.Point(382, 102);
            this.cbSzenOrtHeim.Name = "cbSzenOrtHeim";
            this.cbSzenOrtHeim.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtHeim.TabIndex = 19;
            this.cbSzenOrtHeim.Text = "Heim";
            this.cbSzenOrtHeim.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtZuhause
            // 
            this.cbSzenOrtZuhause.Location = new System.Drawing.Point(7, 123);
            this.cbSzenOrtZuhause.Name = "cbSzenOrtZuhause";
            this.cbSzenOrtZuhause.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtZuhause.TabIndex = 20;
            this.cbSzenOrtZuhause.Text = "Zuhause";
            this.cbSzenOrtZuhause.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtSchule
            // 
            this.cbSzenOrtSchule.Location = new System.Drawing.Point(132, 123);
            this.cbSzenOrtSchule.Name = "cbSzenOrtSchule";
            this.cbSzenOrtSchule.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtSchule.TabIndex = 21;
            this.cbSzenOrtSchule.Text = "Schule";
            this.cbSzenOrtSchule.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtDisko
            // 
            this.cbSzenOrtDisko.Location = new System.Drawing.Point(257, 123);
            this.cbSzenOrtDisko.Name = "cbSzenOrtDisko";
            this.cbSzenOrtDisko.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtDisko.TabIndex = 22;
            this.cbSzenOrtDisko.Text = "Disko";
            this.cbSzenOrtDisko.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtRaststaette
            // 
            this.cbSzenOrtRaststaette.Location = new System.Drawing.Point(382, 123);
            this.cbSzenOrtRaststaette.Name = "cbSzenOrtRaststaette";
            this.cbSzenOrtRaststaette.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtRaststaette.TabIndex = 23;
            this.cbSzenOrtRaststaette.Text = "Raststätte";
            this.cbSzenOrtRaststaette.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtGaststaette
            // 
            this.cbSzenOrtGaststaette.Location = new System.Drawing.Point(7, 144);
            this.cbSzenOrtGaststaette.Name = "cbSzenOrtGaststaette";
            this.cbSzenOrtGaststaette.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtGaststaette.TabIndex = 24;
            this.cbSzenOrtGaststaette.Text = "Gaststätte";
            this.cbSzenOrtGaststaette.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtFirma
            // 
            this.cbSzenOrtFirma.Location = new System.Drawing.Point(132, 144);
            this.cbSzenOrtFirma.Name = "cbSzenOrtFirma";
            this.cbSzenOrtFirma.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtFirma.TabIndex = 25;
            this.cbSzenOrtFirma.Text = "Firma";
            this.cbSzenOrtFirma.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtGrossindustrie
            // 
            this.cbSzenOrtGrossindustrie.Location = new System.Drawing.Point(257, 144);
            this.cbSzenOrtGrossindustrie.Name = "cbSzenOrtGrossindustrie";
            this.cbSzenOrtGrossindustrie.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtGrossindustrie.TabIndex = 26;
            this.cbSzenOrtGrossindustrie.Text = "Grossindustrie";
            this.cbSzenOrtGrossindustrie.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtAmt
            // 
            this.cbSzenOrtAmt.Location = new System.Drawing.Point(382, 144);
            this.cbSzenOrtAmt.Name = "cbSzenOrtAmt";
            this.cbSzenOrtAmt.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtAmt.TabIndex = 27;
            this.cbSzenOrtAmt.Text = "Amt";
            this.cbSzenOrtAmt.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtKirche
            // 
            this.cbSzenOrtKirche.Location = new System.Drawing.Point(7, 165);
            this.cbSzenOrtKirche.Name = "cbSzenOrtKirche";
            this.cbSzenOrtKirche.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtKirche.TabIndex = 28;
            this.cbSzenOrtKirche.Text = "Kirche";
            this.cbSzenOrtKirche.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtBerg
            // 
            this.cbSzenOrtBerg.Location = new System.Drawing.Point(132, 165);
            this.cbSzenOrtBerg.Name = "cbSzenOrtBerg";
            this.cbSzenOrtBerg.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtBerg.TabIndex = 29;
            this.cbSzenOrtBerg.Text = "Berg";
            this.cbSzenOrtBerg.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtWald
            // 
            this.cbSzenOrtWald.Location = new System.Drawing.Point(257, 165);
            this.cbSzenOrtWald.Name = "cbSzenOrtWald";
            this.cbSzenOrtWald.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtWald.TabIndex = 30;
            this.cbSzenOrtWald.Text = "Wald";
            this.cbSzenOrtWald.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtPark
            // 
            this.cbSzenOrtPark.Location = new System.Drawing.Point(382, 165);
            this.cbSzenOrtPark.Name = "cbSzenOrtPark";
            this.cbSzenOrtPark.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtPark.TabIndex = 31;
            this.cbSzenOrtPark.Text = "Park";
            this.cbSzenOrtPark.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtSki
            // 
            this.cbSzenOrtSki.Location = new System.Drawing.Point(7, 186);
            this.cbSzenOrtSki.Name = "cbSzenOrtSki";
            this.cbSzenOrtSki.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtSki.TabIndex = 32;
            this.cbSzenOrtSki.Text = "Ski";
            this.cbSzenOrtSki.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtSportanlage
            // 
            this.cbSzenOrtSportanlage.Location = new System.Drawing.Point(132, 186);
            this.cbSzenOrtSportanlage.Name = "cbSzenOrtSportanlage";
            this.cbSzenOrtSportanlage.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtSportanlage.TabIndex = 33;
            this.cbSzenOrtSportanlage.Text = "Sportanlage";
            this.cbSzenOrtSportanlage.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtBMA
            // 
            this.cbSzenOrtBMA.Location = new System.Drawing.Point(257, 186);
            this.cbSzenOrtBMA.Name = "cbSzenOrtBMA";
            this.cbSzenOrtBMA.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtBMA.TabIndex = 34;
            this.cbSzenOrtBMA.Text = "BMA";
            this.cbSzenOrtBMA.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtHochhaus
            // 
            this.cbSzenOrtHochhaus.Location = new System.Drawing.Point(382, 186);
            this.cbSzenOrtHochhaus.Name = "cbSzenOrtHochhaus";
            this.cbSzenOrtHochhaus.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtHochhaus.TabIndex = 35;
            this.cbSzenOrtHochhaus.Text = "Hochhaus";
            this.cbSzenOrtHochhaus.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtTunnel
            // 
            this.cbSzenOrtTunnel.Location = new System.Drawing.Point(7, 207);
            this.cbSzenOrtTunnel.Name = "cbSzenOrtTunnel";
            this.cbSzenOrtTunnel.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtTunnel.TabIndex = 36;
            this.cbSzenOrtTunnel.Text = "Tunnel";
            this.cbSzenOrtTunnel.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtFest
            // 
            this.cbSzenOrtFest.Location = new System.Drawing.Point(132, 207);
            this.cbSzenOrtFest.Name = "cbSzenOrtFest";
            this.cbSzenOrtFest.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtFest.TabIndex = 37;
            this.cbSzenOrtFest.Text = "Fest";
            this.cbSzenOrtFest.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtGrossesGeschaeft
            // 
            this.cbSzenOrtGrossesGeschaeft.Location = new System.Drawing.Point(257, 207);
            this.cbSzenOrtGrossesGeschaeft.Name = "cbSzenOrtGrossesGeschaeft";
            this.cbSzenOrtGrossesGeschaeft.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtGrossesGeschaeft.TabIndex = 38;
            this.cbSzenOrtGrossesGeschaeft.Text = "Grosses Geschäft";
            this.cbSzenOrtGrossesGeschaeft.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtStrassenbahn
            // 
            this.cbSzenOrtStrassenbahn.Location = new System.Drawing.Point(382, 207);
            this.cbSzenOrtStrassenbahn.Name = "cbSzenOrtStrassenbahn";
            this.cbSzenOrtStrassenbahn.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtStrassenbahn.TabIndex = 39;
            this.cbSzenOrtStrassenbahn.Text = "Strassenbahn";
            this.cbSzenOrtStrassenbahn.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtStrassenkreuzung
            // 
            this.cbSzenOrtStrassenkreuzung.Location = new System.Drawing.Point(7, 228);
            this.cbSzenOrtStrassenkreuzung.Name = "cbSzenOrtStrassenkreuzung";
            this.cbSzenOrtStrassenkreuzung.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtStrassenkreuzung.TabIndex = 40;
            this.cbSzenOrtStrassenkreuzung.Text = "Strassenkreuzung";
            this.cbSzenOrtStrassenkreuzung.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtHotel
            // 
            this.cbSzenOrtHotel.Location = new System.Drawing.Point(132, 228);
            this.cbSzenOrtHotel.Name = "cbSzenOrtHotel";
            this.cbSzenOrtHotel.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtHotel.TabIndex = 41;
            this.cbSzenOrtHotel.Text = "Hotel";
            this.cbSzenOrtHotel.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtFlughafen
            // 
            this.cbSzenOrtFlughafen.Location = new System.Drawing.Point(257, 228);
            this.cbSzenOrtFlughafen.Name = "cbSzenOrtFlughafen";
            this.cbSzenOrtFlughafen.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtFlughafen.TabIndex = 42;
            this.cbSzenOrtFlughafen.Text = "Flughafen";
            this.cbSzenOrtFlughafen.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtTankstelle
            // 
            this.cbSzenOrtTankstelle.Location = new System.Drawing.Point(382, 228);
            this.cbSzenOrtTankstelle.Name = "cbSzenOrtTankstelle";
            this.cbSzenOrtTankstelle.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtTankstelle.TabIndex = 43;
            this.cbSzenOrtTankstelle.Text = "Tankstelle";
            this.cbSzenOrtTankstelle.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtCenter
            // 
            this.cbSzenOrtCenter.Location = new System.Drawing.Point(7, 249);
            this.cbSzenOrtCenter.Name = "cbSzenOrtCenter";
            this.cbSzenOrtCenter.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtCenter.TabIndex = 44;
            this.cbSzenOrtCenter.Text = "Center";
            this.cbSzenOrtCenter.UseVisualStyleBackColor = true;
            // 
            // cbSzenOrtGeschaeft
            // 
            this.cbSzenOrtGeschaeft.Location = new System.Drawing.Point(132, 249);
            this.cbSzenOrtGeschaeft.Name = "cbSzenOrtGeschaeft";
            this.cbSzenOrtGeschaeft.Size = new System.Drawing.Size(123, 17);
            this.cbSzenOrtGeschaeft.TabIndex = 45;
            this.cbSzenOrtGeschaeft.Text = "Geschäft";
            this.cbSzenOrtGeschaeft.UseVisualStyleBackColor = true;
            // 
            // gBEinsatzmeldungen
            // 
            this.gBEinsatzmeldungen.Controls.Add(this.label182);
            this.gBEinsatzmeldungen.Controls.Add(this.tbSzenLageFW);
            this.gBEinsatzmeldungen.Controls.Add(this.label183);
            this.gBEinsatzmeldungen.Controls.Add(this.nudSzenFWWartezeit);
            this.gBEinsatzmeldungen.Controls.Add(this.btSzenAddWartezeitFW);
            this.gBEinsatzmeldungen.Controls.Add(this.label184);
            this.gBEinsatzmeldungen.Controls.Add(this.tbSzenLageRD);
            this.gBEinsatzmeldungen.Controls.Add(this.label185);
            this.gBEinsatzmeldungen.Controls.Add(this.nudSzenRDWartezeit);
            this.gBEinsatzmeldungen.Controls.Add(this.btSzenAddWartezeitRD);
            this.gBEinsatzmeldungen.Controls.Add(this.label186);
            this.gBEinsatzmeldungen.Controls.Add(this.tbSzenLageRDNA);
            this.gBEinsatzmeldungen.Controls.Add(this.label187);
            this.gBEinsatzmeldungen.Controls.Add(this.nudSzenRDNAWartezeit);
            this.gBEinsatzmeldungen.Controls.Add(this.btSzenAddWartezeitRDNA);
            this.gBEinsatzmeldungen.Controls.Add(this.label188);
            this.gBEinsatzmeldungen.Controls.Add(this.label189);
            this.gBEinsatzmeldungen.Controls.Add(this.cbSzenAutoStichwort);
            this.gBEinsatzmeldungen.Controls.Add(this.label190);
            this.gBEinsatzmeldungen.Controls.Add(this.cbSzenAutoBrand);
            this.gBEinsatzmeldungen.Controls.Add(this.label191);
            this.gBEinsatzmeldungen.Controls.Add(this.cbSzenAutoTHL);
            this.gBEinsatzmeldungen.Controls.Add(this.label192);
            this.gBEinsatzmeldungen.Controls.Add(this.cbSzenAutoRD);
            this.gBEinsatzmeldungen.Controls.Add(this.label193);
            this.gBEinsatzmeldungen.Controls.Add(this.cbSzenAutoInfo);
            this.gBEinsatzmeldungen.Controls.Add(this.label194);
            this.gBEinsatzmeldungen.Controls.Add(this.cbSzenAutoSonstige);
            this.gBEinsatzmeldungen.Controls.Add(this.label195);
            this.gBEinsatzmeldungen.Controls.Add(this.tbSzenAutoModul);
            this.gBEinsatzmeldungen.Controls.Add(this.label196);
            this.gBEinsatzmeldungen.Controls.Add(this.tbSzenAutoBemerkung);
            this.gBEinsatzmeldungen.Controls.Add(this.label197);
            this.gBEinsatzmeldungen.Controls.Add(this.tbSzenAutoZeit);
            this.gBEinsatzmeldungen.Controls.Add(this.cbSzenAutoSore);
            this.gBEinsatzmeldungen.Location = new System.Drawing.Point(523, 36);
            this.gBEinsatzmeldungen.Name = "gBEinsatzmeldungen";
            this.gBEinsatzmeldungen.Size = new System.Drawing.Size(540, 466);
            this.gBEinsatzmeldungen.TabIndex = 12;
            this.gBEinsatzmeldungen.Text = "Einsatzmeldungen";
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Location = new System.Drawing.Point(7, 18);
            this.label182.Name = "label182";
            this.label182.TabIndex = 0;
            this.label182.Text = "Lagemeldung Feuerwehr";
            // 
            // tbSzenLageFW
            // 
            this.tbSzenLageFW.Location = new System.Drawing.Point(7, 34);
            this.tbSzenLageFW.Multiline = true;
            this.tbSzenLageFW.Name = "tbSzenLageFW";
            this.tbSzenLageFW.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbSzenLageFW.Size = new System.Drawing.Size(400, 56);
            this.tbSzenLageFW.TabIndex = 1;
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.Location = new System.Drawing.Point(415, 36);
            this.label183.Name = "label183";
            this.label183.TabIndex = 2;
            this.label183.Text = "Wartezeit (min)";
            // 
            // nudSzenFWWartezeit
            // 
            this.nudSzenFWWartezeit.Location = new System.Drawing.Point(415, 52);
            this.nudSzenFWWartezeit.Name = "nudSzenFWWartezeit";
            this.nudSzenFWWartezeit.Size = new System.Drawing.Size(42, 20);
            this.nudSzenFWWartezeit.TabIndex = 3;
            // 
            // btSzenAddWartezeitFW
            // 
            this.btSzenAddWartezeitFW.Location = new System.Drawing.Point(463, 50);
            this.btSzenAddWartezeitFW.Name = "btSzenAddWartezeitFW";
            this.btSzenAddWartezeitFW.Size = new System.Drawing.Size(68, 23);
            this.btSzenAddWartezeitFW.TabIndex = 4;
            this.btSzenAddWartezeitFW.Text = "einfügen";
            this.btSzenAddWartezeitFW.UseVisualStyleBackColor = true;
            this.btSzenAddWartezeitFW.Click += new System.EventHandler(this.btSzenAddWartezeitFW_Click);
            // 
            // label184
            // 
            this.label184.AutoSize = true;
            this.label184.Location = new System.Drawing.Point(7, 96);
            this.label184.Name = "label184";
            this.label184.TabIndex = 5;
            this.label184.Text = "Lagemeldung Rettungsdienst";
            // 
            // tbSzenLageRD
            // 
            this.tbSzenLageRD.Location = new System.Drawing.Point(7, 112);
            this.tbSzenLageRD.Multiline = true;
            this.tbSzenLageRD.Name = "tbSzenLageRD";
            this.tbSzenLageRD.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbSzenLageRD.Size = new System.Drawing.Size(400, 56);
            this.tbSzenLageRD.TabIndex = 6;
            // 
            // label185
            // 
            this.label185.AutoSize = true;
            this.label185.Location = new System.Drawing.Point(415, 114);
            this.label185.Name = "label185";
            this.label185.TabIndex = 7;
            this.label185.Text = "Wartezeit (min)";
            // 
            // nudSzenRDWartezeit
            // 
            this.nudSzenRDWartezeit.Location = new System.Drawing.Point(415, 130);
            this.nudSzenRDWartezeit.Name = "nudSzenRDWartezeit";
            this.nudSzenRDWartezeit.Size = new System.Drawing.Size(42, 20);
            this.nudSzenRDWartezeit.TabIndex = 8;
            // 
            // btSzenAddWartezeitRD
            // 
            this.btSzenAddWartezeitRD.Location = new System.Drawing.Point(463, 128);
            this.btSzenAddWartezeitRD.Name = "btSzenAddWartezeitRD";
            this.btSzenAddWartezeitRD.Size = new System.Drawing.Size(68, 23);
            this.btSzenAddWartezeitRD.TabIndex = 9;
            this.btSzenAddWartezeitRD.Text = "einfügen";
            this.btSzenAddWartezeitRD.UseVisualStyleBackColor = true;
            this.btSzenAddWartezeitRD.Click += new System.EventHandler(this.btSzenAddWartezeitRD_Click);
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.Location = new System.Drawing.Point(7, 174);
            this.label186.Name = "label186";
            this.label186.TabIndex = 10;
            this.label186.Text = "Lagemeldung Rettungsdienst mit Notarzt";
            // 
            // tbSzenLageRDNA
            // 
            this.tbSzenLageRDNA.Location = new System.Drawing.Point(7, 190);
            this.tbSzenLageRDNA.Multiline = true;
            this.tbSzenLageRDNA.Name = "tbSzenLageRDNA";
            this.tbSzenLageRDNA.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbSzenLageRDNA.Size = new System.Drawing.Size(400, 56);
            this.tbSzenLageRDNA.TabIndex = 11;
            // 
            // label187
            // 
            this.label187.AutoSize = true;
            this.label187.Location = new System.Drawing.Point(415, 192);
            this.label187.Name = "label187";
            this.label187.TabIndex = 12;
            this.label187.Text = "Wartezeit (min)";
            // 
            // nudSzenRDNAWartezeit
            // 
            this.nudSzenRDNAWartezeit.Location = new System.Drawing.Point(415, 208);
            this.nudSzenRDNAWartezeit.Name = "nudSzenRDNAWartezeit";
            this.nudSzenRDNAWartezeit.Size = new System.Drawing.Size(42, 20);
            this.nudSzenRDNAWartezeit.TabIndex = 13;
            // 
            // btSzenAddWartezeitRDNA
            // 
            this.btSzenAddWartezeitRDNA.Location = new System.Drawing.Point(463, 206);
            this.btSzenAddWartezeitRDNA.Name = "btSzenAddWartezeitRDNA";
            this.btSzenAddWartezeitRDNA.Size = new System.Drawing.Size(68, 23);
            this.btSzenAddWartezeitRDNA.TabIndex = 14;
            this.btSzenAddWartezeitRDNA.Text = "einfügen";
            this.btSzenAddWartezeitRDNA.UseVisualStyleBackColor = true;
            this.btSzenAddWartezeitRDNA.Click += new System.EventHandler(this.btSzenAddWartezeitRDNA_Click);
            // 
            // label188
            // 
            this.label188.AutoSize = true;
            this.label188.Location = new System.Drawing.Point(7, 254);
            this.label188.Name = "label188";
            this.label188.TabIndex = 15;
            this.label188.Text = "Autotelefonist";
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.Location = new System.Drawing.Point(7, 277);
            this.label189.Name = "label189";
            this.label189.TabIndex = 16;
            this.label189.Text = "Stichwort";
            // 
            // cbSzenAutoStichwort
            // 
            this.cbSzenAutoStichwort.FormattingEnabled = true;
            this.cbSzenAutoStichwort.Location = new System.Drawing.Point(66, 274);
            this.cbSzenAutoStichwort.Name = "cbSzenAutoStichwort";
            this.cbSzenAutoStichwort.Size = new System.Drawing.Size(196, 21);
            this.cbSzenAutoStichwort.TabIndex = 17;
            // 
            // label190
            // 
            this.label190.AutoSize = true;
            this.label190.Location = new System.Drawing.Point(7, 304);
            this.label190.Name = "label190";
            this.label190.TabIndex = 18;
            this.label190.Text = "Brand";
            // 
            // cbSzenAutoBrand
            // 
            this.cbSzenAutoBrand.FormattingEnabled = true;
            this.cbSzenAutoBrand.Location = new System.Drawing.Point(66, 301);
            this.cbSzenAutoBrand.Name = "cbSzenAutoBrand";
            this.cbSzenAutoBrand.Size = new System.Drawing.Size(196, 21);
            this.cbSzenAutoBrand.TabIndex = 19;
            // 
            // label191
            // 
            this.label191.AutoSize = true;
            this.label191.Location = new System.Drawing.Point(7, 331);
            this.label191.Name = "label191";
            this.label191.TabIndex = 20;
            this.label191.Text = "THL";
            // 
            // cbSzenAutoTHL
            // 
            this.cbSzenAutoTHL.FormattingEnabled = true;
            this.cbSzenAutoTHL.Location = new System.Drawing.Point(66, 328);
            this.cbSzenAutoTHL.Name = "cbSzenAutoTHL";
            this.cbSzenAutoTHL.Size = new System.Drawing.Size(196, 21);
            this.cbSzenAutoTHL.TabIndex = 21;
            // 
            // label192
            // 
            this.label192.AutoSize = true;
            this.label192.Location = new System.Drawing.Point(7, 358);
            this.label192.Name = "label192";
            this.label192.TabIndex = 22;
            this.label192.Text = "RD";
            // 
            // cbSzenAutoRD
            // 
            this.cbSzenAutoRD.FormattingEnabled = true;
            this.cbSzenAutoRD.Location = new System.Drawing.Point(66, 355);
            this.cbSzenAutoRD.Name = "cbSzenAutoRD";
            this.cbSzenAutoRD.Size = new System.Drawing.Size(196, 21);
            this.cbSzenAutoRD.TabIndex = 23;
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.Location = new System.Drawing.Point(7, 385);
            this.label193.Name = "label193";
            this.label193.TabIndex = 24;
            this.label193.Text = "Info";
            // 
            // cbSzenAutoInfo
            // 
            this.cbSzenAutoInfo.FormattingEnabled = true;
            this.cbSzenAutoInfo.Location = new System.Drawing.Point(66, 382);
            this.cbSzenAutoInfo.Name = "cbSzenAutoInfo";
            this.cbSzenAutoInfo.Size = new System.Drawing.Size(196, 21);
            this.cbSzenAutoInfo.TabIndex = 25;
            // 
            // label194
            // 
            this.label194.AutoSize = true;
            this.label194.Location = new System.Drawing.Point(275, 277);
            this.label194.Name = "label194";
            this.label194.TabIndex = 26;
            this.label194.Text = "Sonstige";
            // 
            // cbSzenAutoSonstige
            // 
            this.cbSzenAutoSonstige.FormattingEnabled = true;
            this.cbSzenAutoSonstige.Location = new System.Drawing.Point(334, 274);
            this.cbSzenAutoSonstige.Name = "cbSzenAutoSonstige";
            this.cbSzenAutoSonstige.Size = new System.Drawing.Size(196, 21);
            this.cbSzenAutoSonstige.TabIndex = 27;
            // 
            // label195
            // 
            this.label195.AutoSize = true;
            this.label195.Location = new System.Drawing.Point(275, 304);
            this.label195.Name = "label195";
            this.label195.TabIndex = 28;
            this.label195.Text = "Modul";
            // 
            // tbSzenAutoModul
            // 
            this.tbSzenAutoModul.Location = new System.Drawing.Point(334, 301);
            this.tbSzenAutoModul.Name = "tbSzenAutoModul";
            this.tbSzenAutoModul.Size = new System.Drawing.Size(196, 20);
            this.tbSzenAutoModul.TabIndex = 29;
            // 
            // label196
            // 
            this.label196.AutoSize = true;
            this.label196.Location = new System.Drawing.Point(275, 331);
            this.label196.Name = "label196";
            this.label196.TabIndex = 30;
            this.label196.Text = "Bemerkung";
            // 
            // tbSzenAutoBemerkung
            // 
            this.tbSzenAutoBemerkung.Location = new System.Drawing.Point(334, 328);
            this.tbSzenAutoBemerkung.Name = "tbSzenAutoBemerkung";
            this.tbSzenAutoBemerkung.Size = new System.Drawing.Size(196, 20);
            this.tbSzenAutoBemerkung.TabIndex = 31;
            // 
            // label197
            // 
            this.label197.AutoSize = true;
            this.label197.Location = new System.Drawing.Point(275, 358);
            this.label197.Name = "label197";
            this.label197.TabIndex = 32;
            this.label197.Text = "Zeit";
            // 
            // tbSzenAutoZeit
            // 
            this.tbSzenAutoZeit.Location = new System.Drawing.Point(334, 355);
            this.tbSzenAutoZeit.Name = "tbSzenAutoZeit";
            this.tbSzenAutoZeit.Size = new System.Drawing.Size(196, 20);
            this.tbSzenAutoZeit.TabIndex = 33;
            // 
            // cbSzenAutoSore
            // 
            this.cbSzenAutoSore.Location = new System.Drawing.Point(275, 384);
            this.cbSzenAutoSore.Name = "cbSzenAutoSore";
            this.cbSzenAutoSore.Size = new System.Drawing.Size(128, 17);
            this.cbSzenAutoSore.TabIndex = 34;
            this.cbSzenAutoSore.Text = "Sonderrechte";
            this.cbSzenAutoSore.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label198);
            this.groupBox6.Controls.Add(this.tbSzenPool);
            this.groupBox6.Controls.Add(this.lblSzenPoolAnzahl);
            this.groupBox6.Controls.Add(this.label199);
            this.groupBox6.Controls.Add(this.tbSzenGesamt);
            this.groupBox6.Controls.Add(this.lblSzenGesamtAnzahl);
            this.groupBox6.Controls.Add(this.button5);
            this.groupBox6.Controls.Add(this.btImportSzenario);
            this.groupBox6.Controls.Add(this.btExportSzenario);
            this.groupBox6.Location = new System.Drawing.Point(523, 506);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(540, 130);
            this.groupBox6.TabIndex = 13;
            this.groupBox6.Text = "Szenario-Dateien";
            // 
            // label198
            // 
            this.label198.AutoSize = true;
            this.label198.Location = new System.Drawing.Point(7, 23);
            this.label198.Name = "label198";
            this.label198.TabIndex = 0;
            this.label198.Text = "Pool";
            // 
            // tbSzenPool
            // 
            this.tbSzenPool.Location = new System.Drawing.Point(64, 20);
            this.tbSzenPool.Name = "tbSzenPool";
            this.tbSzenPool.ReadOnly = true;
            this.tbSzenPool.Size = new System.Drawing.Size(340, 20);
            this.tbSzenPool.TabIndex = 1;
            // 
            // lblSzenPoolAnzahl
            // 
            this.lblSzenPoolAnzahl.Location = new System.Drawing.Point(412, 23);
            this.lblSzenPoolAnzahl.Name = "lblSzenPoolAnzahl";
            this.lblSzenPoolAnzahl.Size = new System.Drawing.Size(119, 13);
            this.lblSzenPoolAnzahl.TabIndex = 2;
            this.lblSzenPoolAnzahl.Text = "";
            // 
            // label199
            // 
            this.label199.AutoSize = true;
            this.label199.Location = new System.Drawing.Point(7, 50);
            this.label199.Name = "label199";
            this.label199.TabIndex = 3;
            this.label199.Text = "Sammlung";
            // 
            // tbSzenGesamt
            // 
            this.tbSzenGesamt.Location = new System.Drawing.Point(64, 47);
            this.tbSzenGesamt.Name = "tbSzenGesamt";
            this.tbSzenGesamt.ReadOnly = true;
            this.tbSzenGesamt.Size = new System.Drawing.Size(340, 20);
            this.tbSzenGesamt.TabIndex = 4;
            // 
            // lblSzenGesamtAnzahl
            // 
            this.lblSzenGesamtAnzahl.Location = new System.Drawing.Point(412, 50);
            this.lblSzenGesamtAnzahl.Name = "lblSzenGesamtAnzahl";
            this.lblSzenGesamtAnzahl.Size = new System.Drawing.Size(119, 13);
            this.lblSzenGesamtAnzahl.TabIndex = 5;
            this.lblSzenGesamtAnzahl.Text = "";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(7, 80);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(170, 28);
            this.button5.TabIndex = 6;
            this.button5.Text = "Pool an Sammlung anhängen";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // btImportSzenario
            // 
            this.btImportSzenario.Location = new System.Drawing.Point(183, 80);
            this.btImportSzenario.Name = "btImportSzenario";
            this.btImportSzenario.Size = new System.Drawing.Size(170, 28);
            this.btImportSzenario.TabIndex = 7;
            this.btImportSzenario.Text = "Import aus Zwischenablage";
            this.btImportSzenario.UseVisualStyleBackColor = true;
            this.btImportSzenario.Visible = false;
            this.btImportSzenario.Click += new System.EventHandler(this.btSzenImport_Click);
            // 
            // btExportSzenario
            // 
            this.btExportSzenario.Location = new System.Drawing.Point(359, 80);
            this.btExportSzenario.Name = "btExportSzenario";
            this.btExportSzenario.Size = new System.Drawing.Size(170, 28);
            this.btExportSzenario.TabIndex = 8;
            this.btExportSzenario.Text = "Sammlung in Zwischenablage";
            this.btExportSzenario.UseVisualStyleBackColor = true;
            this.btExportSzenario.Visible = false;
            this.btExportSzenario.Click += new System.EventHandler(this.btExportSzenario_Click);
            // 
            // strasseToolStripMenuItem
            // 
            this.strasseToolStripMenuItem.Name = "strasseToolStripMenuItem";
            this.strasseToolStripMenuItem.Size = new System.Drawing.Size(79, 22);
            this.strasseToolStripMenuItem.Text = "Strasse";
            this.strasseToolStripMenuItem.Click += new System.EventHandler(this.strasseToolStripMenuItem_Click);
            // 
            // strasseHausnummerToolStripMenuItem
            // 
            this.strasseHausnummerToolStripMenuItem.Name = "strasseHausnummerToolStripMenuItem";
            this.strasseHausnummerToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.strasseHausnummerToolStripMenuItem.Text = "Strasse, Hausnummer";
            this.strasseHausnummerToolStripMenuItem.Click += new System.EventHandler(this.strasseHausnummerToolStripMenuItem_Click);
            // 
            // ortToolStripMenuItem
            // 
            this.ortToolStripMenuItem.Name = "ortToolStripMenuItem";
            this.ortToolStripMenuItem.Size = new System.Drawing.Size(60, 22);
            this.ortToolStripMenuItem.Text = "Ort";
            this.ortToolStripMenuItem.Click += new System.EventHandler(this.ortToolStripMenuItem_Click);
            // 
            // strasseHausnummerOrtToolStripMenuItem
            // 
            this.strasseHausnummerOrtToolStripMenuItem.Name = "strasseHausnummerOrtToolStripMenuItem";
            this.strasseHausnummerOrtToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.strasseHausnummerOrtToolStripMenuItem.Text = "Strasse, Hausnummer, Ort";
            this.strasseHausnummerOrtToolStripMenuItem.Click += new System.EventHandler(this.strasseHausnummerOrtToolStripMenuItem_Click);
            // 
            // strasseOrtToolStripMenuItem
            // 
            this.strasseOrtToolStripMenuItem.Name = "strasseOrtToolStripMenuItem";
            this.strasseOrtToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.strasseOrtToolStripMenuItem.Text = "Strasse, Ort";
            this.strasseOrtToolStripMenuItem.Click += new System.EventHandler(this.strasseOrtToolStripMenuItem_Click);
            // 
            // nameDesPatientenToolStripMenuItem
            // 
            this.nameDesPatientenToolStripMenuItem.Name = "nameDesPatientenToolStripMenuItem";
            this.nameDesPatientenToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.nameDesPatientenToolStripMenuItem.Text = "Name des Patienten";
            this.nameDesPatientenToolStripMenuItem.Click += new System.EventHandler(this.nameDesPatientenToolStripMenuItem_Click);
            // 
            // nameDesAnrufersToolStripMenuItem
            // 
            this.nameDesAnrufersToolStripMenuItem.Name = "nameDesAnrufersToolStripMenuItem";
            this.nameDesAnrufersToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.nameDesAnrufersToolStripMenuItem.Text = "Name des Anrufers";
            this.nameDesAnrufersToolStripMenuItem.Click += new System.EventHandler(this.nameDesAnrufersToolStripMenuItem_Click);
            // 
            // nameEinesArztesToolStripMenuItem
            // 
            this.nameEinesArztesToolStripMenuItem.Name = "nameEinesArztesToolStripMenuItem";
            this.nameEinesArztesToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.nameEinesArztesToolStripMenuItem.Text = "Name eines Arztes";
            this.nameEinesArztesToolStripMenuItem.Click += new System.EventHandler(this.nameEinesArztesToolStripMenuItem_Click);
            // 
            // praxisnameToolStripMenuItem
            // 
            this.praxisnameToolStripMenuItem.Name = "praxisnameToolStripMenuItem";
            this.praxisnameToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.praxisnameToolStripMenuItem.Text = "Praxisname";
            this.praxisnameToolStripMenuItem.Click += new System.EventHandler(this.praxisnameToolStripMenuItem_Click);
            // 
            // zielstrasseHausnummerOrtToolStripMenuItem
            // 
            this.zielstrasseHausnummerOrtToolStripMenuItem.Name = "zielstrasseHausnummerOrtToolStripMenuItem";
            this.zielstrasseHausnummerOrtToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.zielstrasseHausnummerOrtToolStripMenuItem.Text = "Zielstrasse, Hausnummer, Ort";
            this.zielstrasseHausnummerOrtToolStripMenuItem.Click += new System.EventHandler(this.zielstrasseHausnummerOrtToolStripMenuItem_Click);
            // 
            // zielstrasseToolStripMenuItem
            // 
            this.zielstrasseToolStripMenuItem.Name = "zielstrasseToolStripMenuItem";
            this.zielstrasseToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.zielstrasseToolStripMenuItem.Text = "Zielstrasse";
            this.zielstrasseToolStripMenuItem.Click += new System.EventHandler(this.zielstrasseToolStripMenuItem_Click);
            // 
            // zielstrasseHausnummerToolStripMenuItem
            // 
            this.zielstrasseHausnummerToolStripMenuItem.Name = "zielstrasseHausnummerToolStripMenuItem";
            this.zielstrasseHausnummerToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.zielstrasseHausnummerToolStripMenuItem.Text = "Zielstrasse, Hausnummer";
            this.zielstrasseHausnummerToolStripMenuItem.Click += new System.EventHandler(this.zielstrasseHausnummerToolStripMenuItem_Click);
            // 
            // zielortToolStripMenuItem
            // 
            this.zielortToolStripMenuItem.Name = "zielortToolStripMenuItem";
            this.zielortToolStripMenuItem.Size = new System.Drawing.Size(79, 22);
            this.zielortToolStripMenuItem.Text = "Zielort";
            this.zielortToolStripMenuItem.Click += new System.EventHandler(this.zielortToolStripMenuItem_Click);
            // 
            // zielstrasseOrtToolStripMenuItem
            // 
            this.zielstrasseOrtToolStripMenuItem.Name = "zielstrasseOrtToolStripMenuItem";
            this.zielstrasseOrtToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.zielstrasseOrtToolStripMenuItem.Text = "Zielstrasse, Ort";
            this.zielstrasseOrtToolStripMenuItem.Click += new System.EventHandler(this.zielstrasseOrtToolStripMenuItem_Click);
            // 
            // fahrzeugrufnameAllgToolStripMenuItem
            // 
            this.fahrzeugrufnameAllgToolStripMenuItem.Name = "fahrzeugrufnameAllgToolStripMenuItem";
            this.fahrzeugrufnameAllgToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.fahrzeugrufnameAllgToolStripMenuItem.Text = "Fahrzeugrufname (allg.)";
            this.fahrzeugrufnameAllgToolStripMenuItem.Click += new System.EventHandler(this.fahrzeugrufnameAllgToolStripMenuItem_Click);
            // 
            // fahrzeugrufnameFeuerwehrToolStripMenuItem
            // 
            this.fahrzeugrufnameFeuerwehrToolStripMenuItem.Name = "fahrzeugrufnameFeuerwehrToolStripMenuItem";
            this.fahrzeugrufnameFeuerwehrToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.fahrzeugrufnameFeuerwehrToolStripMenuItem.Text = "Fahrzeugrufname Feuerwehr";
            this.fahrzeugrufnameFeuerwehrToolStripMenuItem.Click += new System.EventHandler(this.fahrzeugrufnameFeuerwehrToolStripMenuItem_Click);
            // 
            // fahrzeugrufnameRettungsdienstToolStripMenuItem
            // 
            this.fahrzeugrufnameRettungsdienstToolStripMenuItem.Name = "fahrzeugrufnameRettungsdienstToolStripMenuItem";
            this.fahrzeugrufnameRettungsdienstToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.fahrzeugrufnameRettungsdienstToolStripMenuItem.Text = "Fahrzeugrufname Rettungsdienst";
            this.fahrzeugrufnameRettungsdienstToolStripMenuItem.Click += new System.EventHandler(this.fahrzeugrufnameRettungsdienstToolStripMenuItem_Click);
            // 
            // fremdfahrzeugRDToolStripMenuItem
            // 
            this.fremdfahrzeugRDToolStripMenuItem.Name = "fremdfahrzeugRDToolStripMenuItem";
            this.fremdfahrzeugRDToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.fremdfahrzeugRDToolStripMenuItem.Text = "Fremdfahrzeug RD";
            this.fremdfahrzeugRDToolStripMenuItem.Click += new System.EventHandler(this.fremdfahrzeugRDToolStripMenuItem_Click);
            // 
            // fMECodeToolStripMenuItem
            // 
            this.fMECodeToolStripMenuItem.Name = "fMECodeToolStripMenuItem";
            this.fMECodeToolStripMenuItem.Size = new System.Drawing.Size(86, 22);
            this.fMECodeToolStripMenuItem.Text = "FME-Code";
            this.fMECodeToolStripMenuItem.Click += new System.EventHandler(this.fMECodeToolStripMenuItem_Click);
            // 
            // nummerEinerStationToolStripMenuItem
            // 
            this.nummerEinerStationToolStripMenuItem.Name = "nummerEinerStationToolStripMenuItem";
            this.nummerEinerStationToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.nummerEinerStationToolStripMenuItem.Text = "Nummer einer Station";
            this.nummerEinerStationToolStripMenuItem.Click += new System.EventHandler(this.nummerEinerStationToolStripMenuItem_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "mod.ils4";
            // 
            // EditorMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1074, 860);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "EditorMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mod-Editor";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSzenRDNAWartezeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSzenRDWartezeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSzenFWWartezeit)).EndInit();
            this.gBEinsatzmeldungen.ResumeLayout(false);
            this.gBEinsatzmeldungen.PerformLayout();
            this.gBOrtsattribute.ResumeLayout(false);
            this.gBOrtsattribute.PerformLayout();
            this.gBZielangabe.ResumeLayout(false);
            this.gBZielangabe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSzenPatienten)).EndInit();
            this.gBEinsatzgrunddaten.ResumeLayout(false);
            this.gBEinsatzgrunddaten.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_FMS)).EndInit();
            this.tabPage90.ResumeLayout(false);
            this.tabPage90.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_AB_Ventilator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_AB_Ruestmaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_AB_Rettmat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_AB_Lueftung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_AB_Gefahrgut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_AB_Atemschutz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Polizei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_HR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Kipper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Radlader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_BabyNAW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ALBR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ELBR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ELWR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_KIT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_SEGStr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_SEGSic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_SEGBet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_SEGSan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Hvo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_NEF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ITW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_RTW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_KTW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ITH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_RTH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_RHunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_WRW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_WW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_WRTF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Ugsanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_BRF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_LNA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ELRD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Orgl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ELW2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ELW1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_KDOW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_KEZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_KBR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_KBI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_KBM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_DMF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Kran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Raupe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_TM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_STW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_VLKW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_TW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_MTW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_SW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_MZF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_GWW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_GWV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_GWU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_GWG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_GWS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_GWT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_GWOl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_GWMess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_GWLi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_GWA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Boot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_UGOEL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_OEL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_TSF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_TSA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_RW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_DL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_HLF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_TroTLF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_TLF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_LF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Ortswehr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_FzTransportplaetze)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem extrasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modSpeichernToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem geoKoordinatenFürOrteErmittelnToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripProgressBar pbStatusImExport;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_EigeneLeitstelle;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rb_ILST;
        private System.Windows.Forms.RadioButton rb_RLST;
        private System.Windows.Forms.RadioButton rb_FWEZ;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cb_AllgLandkreis;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cb_AllgProbealarm;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cb_AllgLeitstelle;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cb_AllgWachen;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cb_AllgTab0;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cb_AllgTab1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cb_AllgTab2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cb_AllgTab3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cb_AllgTab4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cb_AllgTab5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cb_AllgTab6;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cb_AllgTab7;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cb_AllgTab8;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cb_AllgTab9;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cb_AllgTab10;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cb_AllgTab11;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cb_AllgTab12;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cb_AllgTab13;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cb_AllgTab14;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cOrtID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cOrtOrtsname;
        private System.Windows.Forms.DataGridViewTextBoxColumn cOrtStrasse;
        private System.Windows.Forms.DataGridViewTextBoxColumn cOrtLandkreis;
        private System.Windows.Forms.DataGridViewTextBoxColumn cOrtOrtstyp;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox tb_OrtID;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox tb_OrtName;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox tb_OrtStrasse;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox tb_OrtHausnummer;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox tb_OrtGemeinde;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cb_OrtLandkreis;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox tb_OrtVorwahl;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox tb_OrtTelefon;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox cb_OrtOrtstyp;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox tb_OrtLat;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox tb_OrtLon;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox cb_OrtWache1;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox cb_OrtWache2;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox cb_OrtWache3;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox cb_OrtWache4;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox cb_OrtWache5;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox cb_OrtWache6;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox cb_OrtWache7;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox cb_OrtWache8;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox cb_OrtWache9;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox cb_OrtWache10;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ComboBox cb_OrtWache11;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox cb_OrtWache12;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox cb_OrtWache13;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ComboBox cb_OrtWache14;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox cb_OrtWache15;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ComboBox cb_OrtWache16;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ComboBox cb_OrtWache17;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ComboBox cb_OrtWache18;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.ComboBox cb_OrtWache19;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.ComboBox cb_OrtWache20;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cb_OrtPolizei;
        private System.Windows.Forms.CheckBox cb_OrtRettungswache;
        private System.Windows.Forms.CheckBox cb_OrtFeuerwehr;
        private System.Windows.Forms.CheckBox cb_OrtAutobahn;
        private System.Windows.Forms.CheckBox cb_OrtBundesstrasse;
        private System.Windows.Forms.CheckBox cb_OrtLandstrasse;
        private System.Windows.Forms.CheckBox cb_OrtBahnstrecke;
        private System.Windows.Forms.CheckBox cb_OrtBahnhof;
        private System.Windows.Forms.CheckBox cb_OrtBahnuebergang;
        private System.Windows.Forms.CheckBox cb_OrtSbahn;
        private System.Windows.Forms.CheckBox cb_OrtUbahn;
        private System.Windows.Forms.CheckBox cb_OrtMeer;
        private System.Windows.Forms.CheckBox cb_OrtFluss;
        private System.Windows.Forms.CheckBox cb_OrtKanal;
        private System.Windows.Forms.CheckBox cb_OrtSee;
        private System.Windows.Forms.CheckBox cb_OrtBach;
        private System.Windows.Forms.CheckBox cb_OrtKrankenhaus;
        private System.Windows.Forms.CheckBox cb_OrtPraxis;
        private System.Windows.Forms.CheckBox cb_OrtDialyse;
        private System.Windows.Forms.CheckBox cb_OrtHeim;
        private System.Windows.Forms.CheckBox cb_OrtZuhause;
        private System.Windows.Forms.CheckBox cb_OrtDisko;
        private System.Windows.Forms.CheckBox cb_OrtRaststaette;
        private System.Windows.Forms.CheckBox cb_OrtGaststaette;
        private System.Windows.Forms.CheckBox cb_OrtFirma;
        private System.Windows.Forms.CheckBox cb_OrtAmt;
        private System.Windows.Forms.CheckBox cb_OrtKirche;
        private System.Windows.Forms.CheckBox cb_OrtBerg;
        private System.Windows.Forms.CheckBox cb_OrtWald;
        private System.Windows.Forms.CheckBox cb_OrtPark;
        private System.Windows.Forms.CheckBox cb_OrtSki;
        private System.Windows.Forms.CheckBox cb_OrtSchule;
        private System.Windows.Forms.CheckBox cb_OrtSportanlage;
        private System.Windows.Forms.CheckBox cb_OrtBma;
        private System.Windows.Forms.CheckBox cb_OrtHochhaus;
        private System.Windows.Forms.CheckBox cb_OrtTunnel;
        private System.Windows.Forms.CheckBox cb_OrtFest;
        private System.Windows.Forms.CheckBox cb_OrtAllgzielort;
        private System.Windows.Forms.CheckBox cb_OrtNurzielort;
        private System.Windows.Forms.CheckBox cb_OrtGrossindustrie;
        private System.Windows.Forms.CheckBox cb_OrtGrosseGeschaefte;
        private System.Windows.Forms.CheckBox cb_OrtHotel;
        private System.Windows.Forms.CheckBox cb_OrtStrassenkreuzung;
        private System.Windows.Forms.CheckBox cb_OrtStrassenbahn;
        private System.Windows.Forms.CheckBox cb_OrtFlughafen;
        private System.Windows.Forms.CheckBox cb_OrtTankstelle;
        private System.Windows.Forms.CheckBox cb_OrtCenter;
        private System.Windows.Forms.CheckBox cb_OrtGeschaefte;
        private System.Windows.Forms.CheckBox cb_Ort_IstNotfallKHS;
        private System.Windows.Forms.Button btnOrteSpeichern;
        private System.Windows.Forms.Button btnOrteSpeichernStrasse;
        private System.Windows.Forms.Button btnOrteFelder;
        private System.Windows.Forms.Button btnOrteLoeschen;
        private System.Windows.Forms.Button btnOrteAutoWachfolge;
        private System.Windows.Forms.Button btImportOrte;
        private System.Windows.Forms.Button btOrteAllesLoeschen;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFztyp;
        private System.Windows.Forms.DataGridViewTextBoxColumn cStandort;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLeitstelle;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLandkreis;
        private System.Windows.Forms.DataGridViewTextBoxColumn cOrganisation;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFax;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDat;
        private System.Windows.Forms.DataGridViewTextBoxColumn cGong;
        private System.Windows.Forms.DataGridViewTextBoxColumn cProbealarm;
        private System.Windows.Forms.DataGridViewTextBoxColumn cIstwache;
        private System.Windows.Forms.DataGridViewTextBoxColumn cIstfz;
        private System.Windows.Forms.DataGridViewTextBoxColumn cIstfms;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFME1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFME2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFME3;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFunkkanal;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSchicht;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTransportplatz;
        private System.Windows.Forms.DataGridViewTextBoxColumn cGPS;
        private System.Windows.Forms.DataGridViewTextBoxColumn cOptionen;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox tb_FzID;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox tb_FzRufzeichen;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.ComboBox cb_FzStandort;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.ComboBox cb_FzLandkreis;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.ComboBox cb_FzLeitstelle;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.ComboBox cb_FzOrganisation;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.ComboBox cb_FzFZTyp;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.ComboBox cb_FzFunkkanal;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.ComboBox cb_FzProberuf;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox tb_FzFME1;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox tb_FzFME2;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox tb_FzFME3;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.NumericUpDown nud_FzTransportplaetze;
        private System.Windows.Forms.CheckBox cb_FzIstFz;
        private System.Windows.Forms.CheckBox cb_FzAbWache;
        private System.Windows.Forms.CheckBox cb_FzFMS;
        private System.Windows.Forms.CheckBox cb_FzGPS;
        private System.Windows.Forms.CheckBox cb_FzFME;
        private System.Windows.Forms.CheckBox cb_FzDME;
        private System.Windows.Forms.CheckBox cb_FzDat;
        private System.Windows.Forms.CheckBox cb_FzFax;
        private System.Windows.Forms.CheckBox cb_FzTel;
        private System.Windows.Forms.CheckBox cbGong;
        private System.Windows.Forms.NumericUpDown nudGong;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.CheckedListBox clBFahrzeugOption;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.MaskedTextBox mtb_FzSchicht1Start;
        private System.Windows.Forms.MaskedTextBox mtb_FzSchicht1Ende;
        private System.Windows.Forms.CheckBox cb_S1Mo;
        private System.Windows.Forms.CheckBox cb_S1Di;
        private System.Windows.Forms.CheckBox cb_S1Mi;
        private System.Windows.Forms.CheckBox cb_S1Do;
        private System.Windows.Forms.CheckBox cb_S1Fr;
        private System.Windows.Forms.CheckBox cb_S1Sa;
        private System.Windows.Forms.CheckBox cb_S1So;
        private System.Windows.Forms.CheckBox cb_S1Fe;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.MaskedTextBox mtb_FzSchicht2Start;
        private System.Windows.Forms.MaskedTextBox mtb_FzSchicht2Ende;
        private System.Windows.Forms.CheckBox cb_S2Mo;
        private System.Windows.Forms.CheckBox cb_S2Di;
        private System.Windows.Forms.CheckBox cb_S2Mi;
        private System.Windows.Forms.CheckBox cb_S2Do;
        private System.Windows.Forms.CheckBox cb_S2Fr;
        private System.Windows.Forms.CheckBox cb_S2Sa;
        private System.Windows.Forms.CheckBox cb_S2So;
        private System.Windows.Forms.CheckBox cb_S2Fe;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.MaskedTextBox mtb_FzSchicht3Start;
        private System.Windows.Forms.MaskedTextBox mtb_FzSchicht3Ende;
        private System.Windows.Forms.CheckBox cb_S3Mo;
        private System.Windows.Forms.CheckBox cb_S3Di;
        private System.Windows.Forms.CheckBox cb_S3Mi;
        private System.Windows.Forms.CheckBox cb_S3Do;
        private System.Windows.Forms.CheckBox cb_S3Fr;
        private System.Windows.Forms.CheckBox cb_S3Sa;
        private System.Windows.Forms.CheckBox cb_S3So;
        private System.Windows.Forms.CheckBox cb_S3Fe;
        private System.Windows.Forms.Button btnFahrzeugSpeichern;
        private System.Windows.Forms.Button btnFahrzeugFelder;
        private System.Windows.Forms.Button btnFahrzeugLoeschen;
        private System.Windows.Forms.Button btFahrzeugeruecksetzen;
        private System.Windows.Forms.Button btFahrzeugeImport;
        private System.Windows.Forms.Button btFahrzeugeExport;
        private System.Windows.Forms.Button bt_AlleFahrzeugeloeschen;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOStichwort;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOOrtswehr;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOLF;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOTLF;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOTROTLF;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOHLF;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAODL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAORW;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOTSA;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOTSF;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOOEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOUGOEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOBOOT;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOGWA;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOGWLI;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOGWMESS;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOGWOEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOGWT;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOGWS;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOGWG;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOGWU;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOGWV;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOGWW;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOMZF;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOSW;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOMTW;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOTW;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOVLKW;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOSTW;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOTM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAORAUPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOKRAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAODMF;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOKBM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOKBI;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOKBR;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOKEZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOKDOW;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOELW1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOELW2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOORGL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOELRD;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOLNA;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOBRF;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOUGSANEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOWRTF;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOWW;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOWRW;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAORHUNDE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAORTH;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOITH;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOKTW;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAORTW;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOITW;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAONEF;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOHVO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOSEGSAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOSEGBET;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOSEGSIC;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOSEGSTR;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOKIT;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOELWR;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOELBR;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOALBR;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOBABYNAW;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAORADLADER;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOKIPPER;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOHR;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOPOLIZEI;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOABATEMSCHUTZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOABGEFAHRGUT;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOABLUEFTUNG;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOABRETTMAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOABRUESTMATERIAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAAOABVENTILATOR;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.TextBox tb_AAOID;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.TextBox tb_AAOStichwort;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.NumericUpDown nud_Ortswehr;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.NumericUpDown nud_LF;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.NumericUpDown nud_TLF;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.NumericUpDown nud_TroTLF;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.NumericUpDown nud_HLF;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.NumericUpDown nud_DL;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.NumericUpDown nud_RW;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.NumericUpDown nud_TSA;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.NumericUpDown nud_TSF;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.NumericUpDown nud_OEL;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.NumericUpDown nud_UGOEL;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.NumericUpDown nud_Boot;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.NumericUpDown nud_GWA;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.NumericUpDown nud_GWLi;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.NumericUpDown nud_GWMess;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.NumericUpDown nud_GWOl;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.NumericUpDown nud_GWT;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.NumericUpDown nud_GWS;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.NumericUpDown nud_GWG;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.NumericUpDown nud_GWU;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.NumericUpDown nud_GWV;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.NumericUpDown nud_GWW;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.NumericUpDown nud_MZF;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.NumericUpDown nud_SW;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.NumericUpDown nud_MTW;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.NumericUpDown nud_TW;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.NumericUpDown nud_VLKW;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.NumericUpDown nud_STW;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.NumericUpDown nud_TM;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.NumericUpDown nud_Raupe;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.NumericUpDown nud_Kran;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.NumericUpDown nud_DMF;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.NumericUpDown nud_KBM;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.NumericUpDown nud_KBI;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.NumericUpDown nud_KBR;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.NumericUpDown nud_KEZ;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.NumericUpDown nud_KDOW;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.NumericUpDown nud_ELW1;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.NumericUpDown nud_ELW2;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.NumericUpDown nud_Orgl;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.NumericUpDown nud_ELRD;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.NumericUpDown nud_LNA;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.NumericUpDown nud_BRF;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.NumericUpDown nud_Ugsanel;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.NumericUpDown nud_WRTF;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.NumericUpDown nud_WW;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.NumericUpDown nud_WRW;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.NumericUpDown nud_RHunde;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.NumericUpDown nud_RTH;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.NumericUpDown nud_ITH;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.NumericUpDown nud_KTW;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.NumericUpDown nud_RTW;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.NumericUpDown nud_ITW;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.NumericUpDown nud_NEF;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.NumericUpDown nud_Hvo;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.NumericUpDown nud_SEGSan;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.NumericUpDown nud_SEGBet;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.NumericUpDown nud_SEGSic;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.NumericUpDown nud_SEGStr;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.NumericUpDown nud_KIT;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.NumericUpDown nud_ELWR;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.NumericUpDown nud_ELBR;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.NumericUpDown nud_ALBR;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.NumericUpDown nud_BabyNAW;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.NumericUpDown nud_Radlader;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.NumericUpDown nud_Kipper;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.NumericUpDown nud_HR;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.NumericUpDown nud_Polizei;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.NumericUpDown nud_AB_Atemschutz;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.NumericUpDown nud_AB_Gefahrgut;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.NumericUpDown nud_AB_Lueftung;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.NumericUpDown nud_AB_Rettmat;
        private System.Windows.Forms.Label label153;
        private System.Windows.Forms.NumericUpDown nud_AB_Ruestmaterial;
        private System.Windows.Forms.Label label154;
        private System.Windows.Forms.NumericUpDown nud_AB_Ventilator;
        private System.Windows.Forms.Button btnAAOSpeichern;
        private System.Windows.Forms.Button btnAAOFelder;
        private System.Windows.Forms.Button btnAAOLoeschen;
        private System.Windows.Forms.DataGridView dataGridView4;
        private System.Windows.Forms.DataGridViewTextBoxColumn cStichID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cStichSchlagwort;
        private System.Windows.Forms.DataGridViewTextBoxColumn cStichSwBrand;
        private System.Windows.Forms.DataGridViewTextBoxColumn cStichSwthl;
        private System.Windows.Forms.DataGridViewTextBoxColumn cStichSwrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn cStichSwsonstige;
        private System.Windows.Forms.DataGridViewTextBoxColumn cStichSwinfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cStichSore;
        private System.Windows.Forms.DataGridViewTextBoxColumn cStichSwmodul;
        private System.Windows.Forms.DataGridViewTextBoxColumn cStichAbsicherung;
        private System.Windows.Forms.Label label155;
        private System.Windows.Forms.TextBox tb_StichID;
        private System.Windows.Forms.Label label156;
        private System.Windows.Forms.TextBox tb_StichSchlagwort;
        private System.Windows.Forms.Label label157;
        private System.Windows.Forms.ComboBox cb_StichBrand;
        private System.Windows.Forms.Label label158;
        private System.Windows.Forms.ComboBox cb_StichThl;
        private System.Windows.Forms.Label label159;
        private System.Windows.Forms.ComboBox cb_StichRd;
        private System.Windows.Forms.Label label160;
        private System.Windows.Forms.ComboBox cb_StichInfo;
        private System.Windows.Forms.Label label161;
        private System.Windows.Forms.ComboBox cb_StichSonstige;
        private System.Windows.Forms.Label label162;
        private System.Windows.Forms.CheckBox cb_StichSuchen;
        private System.Windows.Forms.CheckBox cb_StichMessen;
        private System.Windows.Forms.CheckBox cb_StichGefahrstoff;
        private System.Windows.Forms.CheckBox cb_StichWarnen;
        private System.Windows.Forms.CheckBox cb_StichRettungszug;
        private System.Windows.Forms.CheckBox cb_StichHoehenrg;
        private System.Windows.Forms.CheckBox cb_StichElbw;
        private System.Windows.Forms.CheckBox cb_StichKez;
        private System.Windows.Forms.CheckBox cb_StichUgoel;
        private System.Windows.Forms.CheckBox cb_StichUgsanel;
        private System.Windows.Forms.CheckBox cb_StichOel;
        private System.Windows.Forms.CheckBox cb_StichSanel;
        private System.Windows.Forms.CheckBox cb_StichFuegk;
        private System.Windows.Forms.CheckBox cb_StichSore;
        private System.Windows.Forms.CheckBox cb_StichAbsicherung;
        private System.Windows.Forms.Button btnStichSpeichern;
        private System.Windows.Forms.Button btnStichFelder;
        private System.Windows.Forms.Button btnStichLoeschen;
        private System.Windows.Forms.Button btImportStichwort;
        private System.Windows.Forms.Label label163;
        private System.Windows.Forms.ComboBox cb_KZUWachgebiet;
        private System.Windows.Forms.Label label164;
        private System.Windows.Forms.ComboBox cb_KZUHaus1;
        private System.Windows.Forms.Label label165;
        private System.Windows.Forms.ComboBox cb_KZUHaus2;
        private System.Windows.Forms.Label label166;
        private System.Windows.Forms.ComboBox cb_KZUHaus3;
        private System.Windows.Forms.Label label167;
        private System.Windows.Forms.ComboBox cb_KZUHaus4;
        private System.Windows.Forms.Label label168;
        private System.Windows.Forms.ComboBox cb_KZUChirurgie;
        private System.Windows.Forms.Label label169;
        private System.Windows.Forms.ComboBox cb_KZUHaut;
        private System.Windows.Forms.Label label170;
        private System.Windows.Forms.ComboBox cb_KZUHerz;
        private System.Windows.Forms.Label label171;
        private System.Windows.Forms.ComboBox cb_KZUHNO;
        private System.Windows.Forms.Label label172;
        private System.Windows.Forms.ComboBox cb_KZUKinder;
        private System.Windows.Forms.Label label173;
        private System.Windows.Forms.ComboBox cb_KZUNeurologie;
        private System.Windows.Forms.Label label174;
        private System.Windows.Forms.ComboBox cb_KZUUnfall;
        private System.Windows.Forms.Label label175;
        private System.Windows.Forms.ListBox lbFMSFahrzeuge;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage90;
        private System.Windows.Forms.DataGridView dgv_FMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFMSSpalte1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFMSSpalte2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFMSSpalte3;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFMSSpalte4;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFMSSpalte5;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFMSSpalte6;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFMSSpalte7;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFMSSpalte8;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFMSSpalte9;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFMSSpalte10;
        private System.Windows.Forms.Button btSzenRueckwaerts;
        private System.Windows.Forms.Label lblSzenarioIndex;
        private System.Windows.Forms.Button btSzenVorwaerts;
        private System.Windows.Forms.Label label176;
        private System.Windows.Forms.TextBox tbJumpIndex;
        private System.Windows.Forms.Button btSzenSpeichern;
        private System.Windows.Forms.Button btnSzenLoeschen;
        private System.Windows.Forms.Label label177;
        private System.Windows.Forms.TextBox tBSzenSzenariotext;
        private System.Windows.Forms.GroupBox gBEinsatzgrunddaten;
        private System.Windows.Forms.Label label178;
        private System.Windows.Forms.ComboBox cbSzenEinsatzart;
        private System.Windows.Forms.Label label179;
        private System.Windows.Forms.ComboBox cbSzenWochentag;
        private System.Windows.Forms.Label label180;
        private System.Windows.Forms.ComboBox cbSzenGeschlecht;
        private System.Windows.Forms.Label label181;
        private System.Windows.Forms.NumericUpDown nudSzenPatienten;
        private System.Windows.Forms.CheckBox cbSzenFrühjahr;
        private System.Windows.Forms.CheckBox cbSzenSommer;
        private System.Windows.Forms.CheckBox cbSzenHerbst;
        private System.Windows.Forms.CheckBox cbSzenWinter;
        private System.Windows.Forms.CheckBox cbSzenTag;
        private System.Windows.Forms.CheckBox cbSzenNacht;
        private System.Windows.Forms.CheckBox cbSzenFeuerwehr;
        private System.Windows.Forms.CheckBox cbSzenNotarzt;
        private System.Windows.Forms.CheckBox cbSzenPolizei;
        private System.Windows.Forms.CheckBox cbSzenRTHerf;
        private System.Windows.Forms.CheckBox cbSzenNotfalleinsatz;
        private System.Windows.Forms.CheckBox cbSzenMehrfachanruf;
        private System.Windows.Forms.CheckBox cbSzenSandienst;
        private System.Windows.Forms.CheckBox cbSzenSondereinsatz;
        private System.Windows.Forms.CheckBox cbSzenUnwetter;
        private System.Windows.Forms.CheckBox cbSzenDesinfektion;
        private System.Windows.Forms.CheckBox cbSzenReinigung;
        private System.Windows.Forms.GroupBox gBZielangabe;
        private System.Windows.Forms.CheckBox cbSzenZielKrankenhaus;
        private System.Windows.Forms.CheckBox cbSzenZielHeim;
        private System.Windows.Forms.CheckBox cbSzenZielPraxis;
        private System.Windows.Forms.CheckBox cbSzenZielAllgemein;
        private System.Windows.Forms.GroupBox gBOrtsattribute;
        private System.Windows.Forms.CheckBox cbSzenOrtPolizei;
        private System.Windows.Forms.CheckBox cbSzenOrtRettungswache;
        private System.Windows.Forms.CheckBox cbSzenOrtFeuerwehr;
        private System.Windows.Forms.CheckBox cbSzenOrtAutobahn;
        private System.Windows.Forms.CheckBox cbSzenOrtBundesstrasse;
        private System.Windows.Forms.CheckBox cbSzenOrtLandstrasse;
        private System.Windows.Forms.CheckBox cbSzenOrtBahnhof;
        private System.Windows.Forms.CheckBox cbSzenOrtBahnstrecke;
        private System.Windows.Forms.CheckBox cbSzenOrtBahnuebergang;
        private System.Windows.Forms.CheckBox cbSzenOrtSBahn;
        private System.Windows.Forms.CheckBox cbSzenOrtUBahn;
        private System.Windows.Forms.CheckBox cbSzenOrtMeer;
        private System.Windows.Forms.CheckBox cbSzenOrtFluss;
        private System.Windows.Forms.CheckBox cbSzenOrtKanal;
        private System.Windows.Forms.CheckBox cbSzenOrtSee;
        private System.Windows.Forms.CheckBox cbSzenOrtBach;
        private System.Windows.Forms.CheckBox cbSzenOrtKrankenhaus;
        private System.Windows.Forms.CheckBox cbSzenOrtPraxis;
        private System.Windows.Forms.CheckBox cbSzenOrtDialyse;
        private System.Windows.Forms.CheckBox cbSzenOrtHeim;
        private System.Windows.Forms.CheckBox cbSzenOrtZuhause;
        private System.Windows.Forms.CheckBox cbSzenOrtSchule;
        private System.Windows.Forms.CheckBox cbSzenOrtDisko;
        private System.Windows.Forms.CheckBox cbSzenOrtRaststaette;
        private System.Windows.Forms.CheckBox cbSzenOrtGaststaette;
        private System.Windows.Forms.CheckBox cbSzenOrtFirma;
        private System.Windows.Forms.CheckBox cbSzenOrtGrossindustrie;
        private System.Windows.Forms.CheckBox cbSzenOrtAmt;
        private System.Windows.Forms.CheckBox cbSzenOrtKirche;
        private System.Windows.Forms.CheckBox cbSzenOrtBerg;
        private System.Windows.Forms.CheckBox cbSzenOrtWald;
        private System.Windows.Forms.CheckBox cbSzenOrtPark;
        private System.Windows.Forms.CheckBox cbSzenOrtSki;
        private System.Windows.Forms.CheckBox cbSzenOrtSportanlage;
        private System.Windows.Forms.CheckBox cbSzenOrtBMA;
        private System.Windows.Forms.CheckBox cbSzenOrtHochhaus;
        private System.Windows.Forms.CheckBox cbSzenOrtTunnel;
        private System.Windows.Forms.CheckBox cbSzenOrtFest;
        private System.Windows.Forms.CheckBox cbSzenOrtGrossesGeschaeft;
        private System.Windows.Forms.CheckBox cbSzenOrtStrassenbahn;
        private System.Windows.Forms.CheckBox cbSzenOrtStrassenkreuzung;
        private System.Windows.Forms.CheckBox cbSzenOrtHotel;
        private System.Windows.Forms.CheckBox cbSzenOrtFlughafen;
        private System.Windows.Forms.CheckBox cbSzenOrtTankstelle;
        private System.Windows.Forms.CheckBox cbSzenOrtCenter;
        private System.Windows.Forms.CheckBox cbSzenOrtGeschaeft;
        private System.Windows.Forms.GroupBox gBEinsatzmeldungen;
        private System.Windows.Forms.Label label182;
        private System.Windows.Forms.TextBox tbSzenLageFW;
        private System.Windows.Forms.Label label183;
        private System.Windows.Forms.NumericUpDown nudSzenFWWartezeit;
        private System.Windows.Forms.Button btSzenAddWartezeitFW;
        private System.Windows.Forms.Label label184;
        private System.Windows.Forms.TextBox tbSzenLageRD;
        private System.Windows.Forms.Label label185;
        private System.Windows.Forms.NumericUpDown nudSzenRDWartezeit;
        private System.Windows.Forms.Button btSzenAddWartezeitRD;
        private System.Windows.Forms.Label label186;
        private System.Windows.Forms.TextBox tbSzenLageRDNA;
        private System.Windows.Forms.Label label187;
        private System.Windows.Forms.NumericUpDown nudSzenRDNAWartezeit;
        private System.Windows.Forms.Button btSzenAddWartezeitRDNA;
        private System.Windows.Forms.Label label188;
        private System.Windows.Forms.Label label189;
        private System.Windows.Forms.ComboBox cbSzenAutoStichwort;
        private System.Windows.Forms.Label label190;
        private System.Windows.Forms.ComboBox cbSzenAutoBrand;
        private System.Windows.Forms.Label label191;
        private System.Windows.Forms.ComboBox cbSzenAutoTHL;
        private System.Windows.Forms.Label label192;
        private System.Windows.Forms.ComboBox cbSzenAutoRD;
        private System.Windows.Forms.Label label193;
        private System.Windows.Forms.ComboBox cbSzenAutoInfo;
        private System.Windows.Forms.Label label194;
        private System.Windows.Forms.ComboBox cbSzenAutoSonstige;
        private System.Windows.Forms.Label label195;
        private System.Windows.Forms.TextBox tbSzenAutoModul;
        private System.Windows.Forms.Label label196;
        private System.Windows.Forms.TextBox tbSzenAutoBemerkung;
        private System.Windows.Forms.Label label197;
        private System.Windows.Forms.TextBox tbSzenAutoZeit;
        private System.Windows.Forms.CheckBox cbSzenAutoSore;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label198;
        private System.Windows.Forms.TextBox tbSzenPool;
        private System.Windows.Forms.Label lblSzenPoolAnzahl;
        private System.Windows.Forms.Label label199;
        private System.Windows.Forms.TextBox tbSzenGesamt;
        private System.Windows.Forms.Label lblSzenGesamtAnzahl;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button btImportSzenario;
        private System.Windows.Forms.Button btExportSzenario;
        private System.Windows.Forms.ToolStripMenuItem strasseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem strasseHausnummerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ortToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem strasseHausnummerOrtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem strasseOrtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nameDesPatientenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nameDesAnrufersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nameEinesArztesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem praxisnameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zielstrasseHausnummerOrtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zielstrasseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zielstrasseHausnummerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zielortToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zielstrasseOrtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fahrzeugrufnameAllgToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fahrzeugrufnameFeuerwehrToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fahrzeugrufnameRettungsdienstToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fremdfahrzeugRDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fMECodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nummerEinerStationToolStripMenuItem;
    }
}
