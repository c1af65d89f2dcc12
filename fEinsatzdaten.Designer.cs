using ILS_Sim_V4.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ILS_Sim_V4
{
    public partial class fEinsatzdaten : Form
    {
        /// <summary>
        /// Designer-generated layout; KeyPreview lets the form see function keys before any focused
        /// control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fEinsatzdaten));
            this.btn_Abschluss = new System.Windows.Forms.Button();
            this.btn_Rueckfahrt = new System.Windows.Forms.Button();
            this.btn_Felderleer = new System.Windows.Forms.Button();
            this.btn_Mehrfach = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.cb_Absicherung = new System.Windows.Forms.CheckBox();
            this.btSaveRueckmeldung = new System.Windows.Forms.Button();
            this.lblSzenario = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.tb_Diagnose = new System.Windows.Forms.TextBox();
            this.cbLiegend = new System.Windows.Forms.CheckBox();
            this.btKHAnmelden = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.btn_Resize = new System.Windows.Forms.Button();
            this.clb_Module = new System.Windows.Forms.CheckedListBox();
            this.tb_ID = new System.Windows.Forms.TextBox();
            this.bt_GIS1 = new System.Windows.Forms.Button();
            this.cb_Terminzyklus = new System.Windows.Forms.ComboBox();
            this.bt_Jetzt = new System.Windows.Forms.Button();
            this.dtp_Datum = new System.Windows.Forms.DateTimePicker();
            this.tb_Aufnahmezeit = new System.Windows.Forms.TextBox();
            this.tb_Einsatznummer = new System.Windows.Forms.TextBox();
            this.tb_Rueckmeldung = new System.Windows.Forms.TextBox();
            this.tb_Bemerkung = new System.Windows.Forms.TextBox();
            this.tb_ZielOrt = new System.Windows.Forms.TextBox();
            this.tb_ZielStation = new System.Windows.Forms.TextBox();
            this.tb_ZielHausnummer = new System.Windows.Forms.TextBox();
            this.tb_ZielStrasse = new System.Windows.Forms.TextBox();
            this.tb_SchlagwortInfo = new System.Windows.Forms.TextBox();
            this.tb_SchlagwortSonstige = new System.Windows.Forms.TextBox();
            this.tb_SchlagwortRD = new System.Windows.Forms.TextBox();
            this.tb_SchlagwortTHL = new System.Windows.Forms.TextBox();
            this.tb_SchlagwortBrand = new System.Windows.Forms.TextBox();
            this.cb_SoRe = new System.Windows.Forms.CheckBox();
            this.tb_Stichwort = new System.Windows.Forms.TextBox();
            this.tb_OrtLandkreis = new System.Windows.Forms.TextBox();
            this.tb_OrtEinsatzort = new System.Windows.Forms.TextBox();
            this.tb_OrtGemeinde = new System.Windows.Forms.TextBox();
            this.tb_OrtObjekttyp = new System.Windows.Forms.TextBox();
            this.tb_OrtStation = new System.Windows.Forms.TextBox();
            this.tb_OrtHausnummer = new System.Windows.Forms.TextBox();
            this.tb_OrtStrasse = new System.Windows.Forms.TextBox();
            this.cb_Sonntag = new System.Windows.Forms.CheckBox();
            this.cb_Samstag = new System.Windows.Forms.CheckBox();
            this.cb_Freitag = new System.Windows.Forms.CheckBox();
            this.cb_Donnerstag = new System.Windows.Forms.CheckBox();
            this.cb_Mittwoch = new System.Windows.Forms.CheckBox();
            this.cb_Dienstag = new System.Windows.Forms.CheckBox();
            this.cb_Montag = new System.Windows.Forms.CheckBox();
            this.cb_Dauereinsatz = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_Telefonnummer = new System.Windows.Forms.TextBox();
            this.tb_Melder = new System.Windows.Forms.TextBox();
            this.tb_Name = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgv_Verlauf = new System.Windows.Forms.DataGridView();
            this.cZeit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMeldung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btFunkstilleAlarm = new System.Windows.Forms.Button();
            this.btZumEinsatz = new System.Windows.Forms.Button();
            this.btFZsuchen = new System.Windows.Forms.Button();
            this.cb_Vorplanung = new System.Windows.Forms.ComboBox();
            this.dgv_Alarm = new System.Windows.Forms.DataGridView();
            this.cEDFahrzeug = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEDFahrzeugtyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEDStandort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEDStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEDStatusS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEDMelder = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cEDSirene = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cEDGong = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cEDTelefon = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cEDFax = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cEDFunk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.aktualisierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label15 = new System.Windows.Forms.Label();
            this.btn_Dispovorschlag = new System.Windows.Forms.Button();
            this.btn_Vorplanung = new System.Windows.Forms.Button();
            this.btn_FZzufuegen = new System.Windows.Forms.Button();
            this.btn_Nachalarm = new System.Windows.Forms.Button();
            this.btn_Alarm = new System.Windows.Forms.Button();
            this.ti_Refresh = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btn_Loeschen = new System.Windows.Forms.Button();
            this.btn_Kopieren = new System.Windows.Forms.Button();
            this.btn_Speichern = new System.Windows.Forms.Button();
            this.btn_Zuruck = new System.Windows.Forms.Button();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Verlauf)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Alarm)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Abschluss
            // 
            this.btn_Abschluss.Location = new System.Drawing.Point(128, 599);
            this.btn_Abschluss.Name = "btn_Abschluss";
            this.btn_Abschluss.Size = new System.Drawing.Size(116, 42);
            this.btn_Abschluss.TabIndex = 1;
            this.btn_Abschluss.Text = "Abschließen";
            this.toolTip1.SetToolTip(this.btn_Abschluss, "Einsatz abschliessen (F12)");
            this.btn_Abschluss.UseVisualStyleBackColor = true;
            this.btn_Abschluss.Click += new System.EventHandler(this.btn_Abschluss_Click);
            // 
            // btn_Rueckfahrt
            // 
            this.btn_Rueckfahrt.Location = new System.Drawing.Point(250, 599);
            this.btn_Rueckfahrt.Name = "btn_Rueckfahrt";
            this.btn_Rueckfahrt.Size = new System.Drawing.Size(116, 42);
            this.btn_Rueckfahrt.TabIndex = 2;
            this.btn_Rueckfahrt.Text = "Rückfahrt";
            this.toolTip1.SetToolTip(this.btn_Rueckfahrt, "Rückfahrt erstellen (F10)");
            this.btn_Rueckfahrt.UseVisualStyleBackColor = true;
            this.btn_Rueckfahrt.Click += new System.EventHandler(this.btn_Rueckfahrt_Click);
            // 
            // btn_Felderleer
            // 
            this.btn_Felderleer.Location = new System.Drawing.Point(738, 599);
            this.btn_Felderleer.Name = "btn_Felderleer";
            this.btn_Felderleer.Size = new System.Drawing.Size(116, 42);
            this.btn_Felderleer.TabIndex = 6;
            this.btn_Felderleer.Text = "Alle Felder leeren";
            this.toolTip1.SetToolTip(this.btn_Felderleer, "Alle Eingabefelder löschen (F11)");
            this.btn_Felderleer.UseVisualStyleBackColor = true;
            this.btn_Felderleer.Click += new System.EventHandler(this.btn_Felderleer_Click);
            // 
            // btn_Mehrfach
            // 
            this.btn_Mehrfach.Location = new System.Drawing.Point(616, 599);
            this.btn_Mehrfach.Name = "btn_Mehrfach";
            this.btn_Mehrfach.Size = new System.Drawing.Size(116, 42);
            this.btn_Mehrfach.TabIndex = 5;
            this.btn_Mehrfach.Text = "Mehrfachtransport";
            this.toolTip1.SetToolTip(this.btn_Mehrfach, "Mehrfachtransport buchen");
            this.btn_Mehrfach.UseVisualStyleBackColor = true;
            this.btn_Mehrfach.Visible = false;
            this.btn_Mehrfach.Click += new System.EventHandler(this.btn_Mehrfach_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cb_Absicherung);
            this.splitContainer1.Panel1.Controls.Add(this.btSaveRueckmeldung);
            this.splitContainer1.Panel1.Controls.Add(this.lblSzenario);
            this.splitContainer1.Panel1.Controls.Add(this.label16);
            this.splitContainer1.Panel1.Controls.Add(this.tb_Diagnose);
            this.splitContainer1.Panel1.Controls.Add(this.cbLiegend);
            this.splitContainer1.Panel1.Controls.Add(this.btKHAnmelden);
            this.splitContainer1.Panel1.Controls.Add(this.label14);
            this.splitContainer1.Panel1.Controls.Add(this.btn_Resize);
            this.splitContainer1.Panel1.Controls.Add(this.clb_Module);
            this.splitContainer1.Panel1.Controls.Add(this.tb_ID);
            this.splitContainer1.Panel1.Controls.Add(this.bt_GIS1);
            this.splitContainer1.Panel1.Controls.Add(this.cb_Terminzyklus);
            this.splitContainer1.Panel1.Controls.Add(this.bt_Jetzt);
            this.splitContainer1.Panel1.Controls.Add(this.dtp_Datum);
            this.splitContainer1.Panel1.Controls.Add(this.tb_Aufnahmezeit);
            this.splitContainer1.Panel1.Controls.Add(this.tb_Einsatznummer);
            this.splitContainer1.Panel1.Controls.Add(this.tb_Rueckmeldung);
            this.splitContainer1.Panel1.Controls.Add(this.tb_Bemerkung);
            this.splitContainer1.Panel1.Controls.Add(this.tb_ZielOrt);
            this.splitContainer1.Panel1.Controls.Add(this.tb_ZielStation);
            this.splitContainer1.Panel1.Controls.Add(this.tb_ZielHausnummer);
            this.splitContainer1.Panel1.Controls.Add(this.tb_ZielStrasse);
            this.splitContainer1.Panel1.Controls.Add(this.tb_SchlagwortInfo);
            this.splitContainer1.Panel1.Controls.Add(this.tb_SchlagwortSonstige);
            this.splitContainer1.Panel1.Controls.Add(this.tb_SchlagwortRD);
            this.splitContainer1.Panel1.Controls.Add(this.tb_SchlagwortTHL);
            this.splitContainer1.Panel1.Controls.Add(this.tb_SchlagwortBrand);
            this.splitContainer1.Panel1.Controls.Add(this.cb_SoRe);
            this.splitContainer1.Panel1.Controls.Add(this.tb_Stichwort);
            this.splitContainer1.Panel1.Controls.Add(this.tb_OrtLandkreis);
            this.splitContainer1.Panel1.Controls.Add(this.tb_OrtEinsatzort);
            this.splitContainer1.Panel1.Controls.Add(this.tb_OrtGemeinde);
            this.splitContainer1.Panel1.Controls.Add(this.tb_OrtObjekttyp);
            this.splitContainer1.Panel1.Controls.Add(this.tb_OrtStation);
            this.splitContainer1.Panel1.Controls.Add(this.tb_OrtHausnummer);
            this.splitContainer1.Panel1.Controls.Add(this.tb_OrtStrasse);
            this.splitContainer1.Panel1.Controls.Add(this.cb_Sonntag);
            this.splitContainer1.Panel1.Controls.Add(this.cb_Samstag);
            this.splitContainer1.Panel1.Controls.Add(this.cb_Freitag);
            this.splitContainer1.Panel1.Controls.Add(this.cb_Donnerstag);
            this.splitContainer1.Panel1.Controls.Add(this.cb_Mittwoch);
            this.splitContainer1.Panel1.Controls.Add(this.cb_Dienstag);
            this.splitContainer1.Panel1.Controls.Add(this.cb_Montag);
            this.splitContainer1.Panel1.Controls.Add(this.cb_Dauereinsatz);
            this.splitContainer1.Panel1.Controls.Add(this.label13);
            this.splitContainer1.Panel1.Controls.Add(this.label12);
            this.splitContainer1.Panel1.Controls.Add(this.label11);
            this.splitContainer1.Panel1.Controls.Add(this.label10);
            this.splitContainer1.Panel1.Controls.Add(this.label9);
            this.splitContainer1.Panel1.Controls.Add(this.label8);
            this.splitContainer1.Panel1.Controls.Add(this.label7);
            this.splitContainer1.Panel1.Controls.Add(this.label6);
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.tb_Telefonnummer);
            this.splitContainer1.Panel1.Controls.Add(this.tb_Melder);
            this.splitContainer1.Panel1.Controls.Add(this.tb_Name);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.splitter1);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(1032, 584);
            this.splitContainer1.SplitterDistance = 516;
            this.splitContainer1.TabIndex = 58;
            // 
            // cb_Absicherung
            // 
            this.cb_Absicherung.AutoSize = true;
            this.cb_Absicherung.Location = new System.Drawing.Point(452, 141);
            this.cb_Absicherung.Name = "cb_Absicherung";
            this.cb_Absicherung.Size = new System.Drawing.Size(88, 18);
            this.cb_Absicherung.TabIndex = 118;
            this.cb_Absicherung.Text = "Absicherung";
            this.cb_Absicherung.UseVisualStyleBackColor = true;
            this.cb_Absicherung.Visible = false;
            // 
            // btSaveRueckmeldung
            // 
            this.btSaveRueckmeldung.Image = global::ILS_Sim_V4.Properties.Resources.Save;
            this.btSaveRueckmeldung.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSaveRueckmeldung.Location = new System.Drawing.Point(480, 390);
            this.btSaveRueckmeldung.Name = "btSaveRueckmeldung";
            this.btSaveRueckmeldung.Size = new System.Drawing.Size(30, 31);
            this.btSaveRueckmeldung.TabIndex = 27;
            this.btSaveRueckmeldung.UseVisualStyleBackColor = true;
            this.btSaveRueckmeldung.Click += new System.EventHandler(this.btSaveRueckmeldung_Click);
            // 
            // lblSzenario
            // 
            this.lblSzenario.AutoSize = true;
            this.lblSzenario.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblSzenario.Location = new System.Drawing.Point(458, 568);
            this.lblSzenario.Name = "lblSzenario";
            this.lblSzenario.Size = new System.Drawing.Size(56, 14);
            this.lblSzenario.TabIndex = 117;
            this.lblSzenario.Text = "Szenario: ";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(2, 314);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(52, 14);
            this.label16.TabIndex = 116;
            this.label16.Text = "Diagnose";
            // 
            // tb_Diagnose
            // 
            this.tb_Diagnose.Location = new System.Drawing.Point(102, 311);
            this.tb_Diagnose.Multiline = true;
            this.tb_Diagnose.Name = "tb_Diagnose";
            this.tb_Diagnose.Size = new System.Drawing.Size(373, 34);
            this.tb_Diagnose.TabIndex = 24;
            // 
            // cbLiegend
            // 
            this.cbLiegend.AutoSize = true;
            this.cbLiegend.Location = new System.Drawing.Point(346, 446);
            this.cbLiegend.Name = "cbLiegend";
            this.cbLiegend.Size = new System.Drawing.Size(64, 18);
            this.cbLiegend.TabIndex = 114;
            this.cbLiegend.Text = "Liegend";
            this.cbLiegend.UseVisualStyleBackColor = true;
            // 
            // btKHAnmelden
            // 
            this.btKHAnmelden.Image = global::ILS_Sim_V4.Properties.Resources.DialHS1;
            this.btKHAnmelden.Location = new System.Drawing.Point(354, 267);
            this.btKHAnmelden.Name = "btKHAnmelden";
            this.btKHAnmelden.Size = new System.Drawing.Size(37, 31);
            this.btKHAnmelden.TabIndex = 23;
            this.toolTip1.SetToolTip(this.btKHAnmelden, "Im Krankenhaus anmelden");
            this.btKHAnmelden.UseVisualStyleBackColor = true;
            this.btKHAnmelden.Click += new System.EventHandler(this.btKHAnmelden_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(2, 394);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(71, 14);
            this.label14.TabIndex = 112;
            this.label14.Text = "Rückmeldung";
            // 
            // btn_Resize
            // 
            this.btn_Resize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Resize.Location = new System.Drawing.Point(491, 169);
            this.btn_Resize.Name = "btn_Resize";
            this.btn_Resize.Size = new System.Drawing.Size(19, 149);
            this.btn_Resize.TabIndex = 111;
            this.btn_Resize.Text = "< < < < < < < <";
            this.btn_Resize.UseVisualStyleBackColor = true;
            this.btn_Resize.Visible = false;
            this.btn_Resize.Click += new System.EventHandler(this.btn_Resize_Click);
            // 
            // clb_Module
            // 
            this.clb_Module.FormattingEnabled = true;
            this.clb_Module.Location = new System.Drawing.Point(354, 169);
            this.clb_Module.Name = "clb_Module";
            this.clb_Module.ScrollAlwaysVisible = true;
            this.clb_Module.Size = new System.Drawing.Size(120, 19);
            this.clb_Module.TabIndex = 15;
            // 
            // tb_ID
            // 
            this.tb_ID.Location = new System.Drawing.Point(477, 444);
            this.tb_ID.Name = "tb_ID";
            this.tb_ID.Size = new System.Drawing.Size(34, 20);
            this.tb_ID.TabIndex = 108;
            this.tb_ID.Visible = false;
            // 
            // bt_GIS1
            // 
            this.bt_GIS1.Image = global::ILS_Sim_V4.Properties.Resources.Web;
            this.bt_GIS1.Location = new System.Drawing.Point(480, 90);
            this.bt_GIS1.Name = "bt_GIS1";
            this.bt_GIS1.Size = new System.Drawing.Size(30, 31);
            this.bt_GIS1.TabIndex = 10;
            this.bt_GIS1.UseVisualStyleBackColor = true;
            this.bt_GIS1.Click += new System.EventHandler(this.bt_GIS1_Click);
            // 
            // cb_Terminzyklus
            // 
            this.cb_Terminzyklus.FormattingEnabled = true;
            this.cb_Terminzyklus.Items.AddRange(new object[] {
            "",
            "wöchtenlich",
            "monatlich",
            "jährlich"});
            this.cb_Terminzyklus.Location = new System.Drawing.Point(103, 533);
            this.cb_Terminzyklus.Name = "cb_Terminzyklus";
            this.cb_Terminzyklus.Size = new System.Drawing.Size(158, 22);
            this.cb_Terminzyklus.TabIndex = 39;
            // 
            // bt_Jetzt
            // 
            this.bt_Jetzt.Location = new System.Drawing.Point(260, 476);
            this.bt_Jetzt.Name = "bt_Jetzt";
            this.bt_Jetzt.Size = new System.Drawing.Size(59, 25);
            this.bt_Jetzt.TabIndex = 30;
            this.bt_Jetzt.Text = "Jetzt";
            this.bt_Jetzt.UseVisualStyleBackColor = true;
            this.bt_Jetzt.Click += new System.EventHandler(this.bt_Jetzt_Click);
            // 
            // dtp_Datum
            // 
            this.dtp_Datum.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dtp_Datum.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_Datum.Location = new System.Drawing.Point(101, 476);
            this.dtp_Datum.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtp_Datum.MinDate = new System.DateTime(2009, 3, 1, 0, 0, 0, 0);
            this.dtp_Datum.Name = "dtp_Datum";
            this.dtp_Datum.Size = new System.Drawing.Size(141, 20);
            this.dtp_Datum.TabIndex = 29;
            // 
            // tb_Aufnahmezeit
            // 
            this.tb_Aufnahmezeit.Location = new System.Drawing.Point(164, 444);
            this.tb_Aufnahmezeit.Name = "tb_Aufnahmezeit";
            this.tb_Aufnahmezeit.Size = new System.Drawing.Size(156, 20);
            this.tb_Aufnahmezeit.TabIndex = 28;
            // 
            // tb_Einsatznummer
            // 
            this.tb_Einsatznummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_Einsatznummer.Location = new System.Drawing.Point(102, 444);
            this.tb_Einsatznummer.Name = "tb_Einsatznummer";
            this.tb_Einsatznummer.Size = new System.Drawing.Size(56, 20);
            this.tb_Einsatznummer.TabIndex = 27;
            // 
            // tb_Rueckmeldung
            // 
            this.tb_Rueckmeldung.Location = new System.Drawing.Point(103, 391);
            this.tb_Rueckmeldung.MaxLength = 200;
            this.tb_Rueckmeldung.Multiline = true;
            this.tb_Rueckmeldung.Name = "tb_Rueckmeldung";
            this.tb_Rueckmeldung.Size = new System.Drawing.Size(372, 34);
            this.tb_Rueckmeldung.TabIndex = 26;
            // 
            // tb_Bemerkung
            // 
            this.tb_Bemerkung.Location = new System.Drawing.Point(103, 351);
            this.tb_Bemerkung.MaxLength = 500;
            this.tb_Bemerkung.Multiline = true;
            this.tb_Bemerkung.Name = "tb_Bemerkung";
            this.tb_Bemerkung.Size = new System.Drawing.Size(372, 34);
            this.tb_Bemerkung.TabIndex = 25;
            // 
            // tb_ZielOrt
            // 
            this.tb_ZielOrt.Location = new System.Drawing.Point(102, 267);
            this.tb_ZielOrt.MaxLength = 150;
            this.tb_ZielOrt.Name = "tb_ZielOrt";
            this.tb_ZielOrt.Size = new System.Drawing.Size(246, 20);
            this.tb_ZielOrt.TabIndex = 22;
            this.toolTip1.SetToolTip(this.tb_ZielOrt, "Zielort\r\n\r\nSuchen mit \'ENTER\'");
            this.tb_ZielOrt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ZielOrt_KeyDown);
            this.tb_ZielOrt.Leave += new System.EventHandler(this.tb_ZielOrt_Leave);
            // 
            // tb_ZielStation
            // 
            this.tb_ZielStation.Location = new System.Drawing.Point(430, 239);
            this.tb_ZielStation.MaxLength = 5;
            this.tb_ZielStation.Name = "tb_ZielStation";
            this.tb_ZielStation.Size = new System.Drawing.Size(44, 20);
            this.tb_ZielStation.TabIndex = 21;
            this.toolTip1.SetToolTip(this.tb_ZielStation, "Station");
            // 
            // tb_ZielHausnummer
            // 
            this.tb_ZielHausnummer.Location = new System.Drawing.Point(380, 239);
            this.tb_ZielHausnummer.MaxLength = 5;
            this.tb_ZielHausnummer.Name = "tb_ZielHausnummer";
            this.tb_ZielHausnummer.Size = new System.Drawing.Size(44, 20);
            this.tb_ZielHausnummer.TabIndex = 20;
            this.toolTip1.SetToolTip(this.tb_ZielHausnummer, "Hausnummer");
            // 
            // tb_ZielStrasse
            // 
            this.tb_ZielStrasse.Location = new System.Drawing.Point(102, 239);
            this.tb_ZielStrasse.MaxLength = 150;
            this.tb_ZielStrasse.Name = "tb_ZielStrasse";
            this.tb_ZielStrasse.Size = new System.Drawing.Size(272, 20);
            this.tb_ZielStrasse.TabIndex = 19;
            this.toolTip1.SetToolTip(this.tb_ZielStrasse, "Zielobjekt/Zielstrasse\r\n\r\nSuchen mit \'ENTER\'");
            this.tb_ZielStrasse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ZielStrasse_KeyDown);
            // 
            // tb_SchlagwortInfo
            // 
            this.tb_SchlagwortInfo.Location = new System.Drawing.Point(354, 197);
            this.tb_SchlagwortInfo.MaxLength = 150;
            this.tb_SchlagwortInfo.Name = "tb_SchlagwortInfo";
            this.tb_SchlagwortInfo.Size = new System.Drawing.Size(120, 20);
            this.tb_SchlagwortInfo.TabIndex = 18;
            this.toolTip1.SetToolTip(this.tb_SchlagwortInfo, "Mehrere Schlagworte mit \',\' trennen\r\n\r\nSuchen mit \'ENTER\'");
            this.tb_SchlagwortInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_SchlagwortInfo_KeyDown);
            // 
            // tb_SchlagwortSonstige
            // 
            this.tb_SchlagwortSonstige.Location = new System.Drawing.Point(228, 197);
            this.tb_SchlagwortSonstige.MaxLength = 150;
            this.tb_SchlagwortSonstige.Name = "tb_SchlagwortSonstige";
            this.tb_SchlagwortSonstige.Size = new System.Drawing.Size(120, 20);
            this.tb_SchlagwortSonstige.TabIndex = 17;
            this.toolTip1.SetToolTip(this.tb_SchlagwortSonstige, "Mehrere Schlagworte mit \',\' trennen\r\n\r\nSuchen mit \'ENTER\'");
            this.tb_SchlagwortSonstige.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_SchlagwortSonstige_KeyDown);
            // 
            // tb_SchlagwortRD
            // 
            this.tb_SchlagwortRD.Location = new System.Drawing.Point(102, 197);
            this.tb_SchlagwortRD.MaxLength = 150;
            this.tb_SchlagwortRD.Name = "tb_SchlagwortRD";
            this.tb_SchlagwortRD.Size = new System.Drawing.Size(120, 20);
            this.tb_SchlagwortRD.TabIndex = 16;
            this.toolTip1.SetToolTip(this.tb_SchlagwortRD, "Mehrere Schlagworte mit \',\' trennen\r\n\r\nSuchen mit \'ENTER\'");
            this.tb_SchlagwortRD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_SchlagwortRD_KeyDown);
            // 
            // tb_SchlagwortTHL
            // 
            this.tb_SchlagwortTHL.Location = new System.Drawing.Point(228, 169);
            this.tb_SchlagwortTHL.MaxLength = 150;
            this.tb_SchlagwortTHL.Name = "tb_SchlagwortTHL";
            this.tb_SchlagwortTHL.Size = new System.Drawing.Size(120, 20);
            this.tb_SchlagwortTHL.TabIndex = 14;
            this.toolTip1.SetToolTip(this.tb_SchlagwortTHL, "Mehrere Schlagworte mit \',\' trennen\r\n\r\nSuchen mit \'ENTER\'");
            this.tb_SchlagwortTHL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_SchlagwortTHL_KeyDown);
            // 
            // tb_SchlagwortBrand
            // 
            this.tb_SchlagwortBrand.Location = new System.Drawing.Point(102, 169);
            this.tb_SchlagwortBrand.MaxLength = 150;
            this.tb_SchlagwortBrand.Name = "tb_SchlagwortBrand";
            this.tb_SchlagwortBrand.Size = new System.Drawing.Size(120, 20);
            this.tb_SchlagwortBrand.TabIndex = 13;
            this.toolTip1.SetToolTip(this.tb_SchlagwortBrand, "Mehrere Schlagworte mit \',\' trennen\r\n\r\nSuchen mit \'ENTER\'");
            this.tb_SchlagwortBrand.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_SchlagwortBrand_KeyDown);
            // 
            // cb_SoRe
            // 
            this.cb_SoRe.AutoSize = true;
            this.cb_SoRe.Location = new System.Drawing.Point(354, 142);
            this.cb_SoRe.Name = "cb_SoRe";
            this.cb_SoRe.Size = new System.Drawing.Size(92, 18);
            this.cb_SoRe.TabIndex = 12;
            this.cb_SoRe.Text = "Sonderrechte";
            this.cb_SoRe.UseVisualStyleBackColor = true;
            this.cb_SoRe.CheckedChanged += new System.EventHandler(this.cb_SoRe_CheckedChanged);
            // 
            // tb_Stichwort
            // 
            this.tb_Stichwort.Location = new System.Drawing.Point(102, 140);
            this.tb_Stichwort.MaxLength = 150;
            this.tb_Stichwort.Name = "tb_Stichwort";
            this.tb_Stichwort.Size = new System.Drawing.Size(246, 20);
            this.tb_Stichwort.TabIndex = 11;
            this.toolTip1.SetToolTip(this.tb_Stichwort, "Suchen mit \'ENTER\'");
            this.tb_Stichwort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_Stichwort_KeyDown);
            // 
            // tb_OrtLandkreis
            // 
            this.tb_OrtLandkreis.Location = new System.Drawing.Point(354, 99);
            this.tb_OrtLandkreis.MaxLength = 150;
            this.tb_OrtLandkreis.Name = "tb_OrtLandkreis";
            this.tb_OrtLandkreis.Size = new System.Drawing.Size(120, 20);
            this.tb_OrtLandkreis.TabIndex = 9;
            this.toolTip1.SetToolTip(this.tb_OrtLandkreis, "Landkreis");
            this.tb_OrtLandkreis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_OrtLandkreis_KeyDown);
            // 
            // tb_OrtEinsatzort
            // 
            this.tb_OrtEinsatzort.Location = new System.Drawing.Point(102, 99);
            this.tb_OrtEinsatzort.MaxLength = 150;
            this.tb_OrtEinsatzort.Name = "tb_OrtEinsatzort";
            this.tb_OrtEinsatzort.Size = new System.Drawing.Size(246, 20);
            this.tb_OrtEinsatzort.TabIndex = 8;
            this.toolTip1.SetToolTip(this.tb_OrtEinsatzort, "Einsatzort\r\n\r\nSuchen mit \'ENTER\'");
            this.tb_OrtEinsatzort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_OrtEinsatzort_KeyDown);
            this.tb_OrtEinsatzort.Leave += new System.EventHandler(this.tb_OrtEinsatzort_Leave);
            // 
            // tb_OrtGemeinde
            // 
            this.tb_OrtGemeinde.Location = new System.Drawing.Point(290, 71);
            this.tb_OrtGemeinde.MaxLength = 150;
            this.tb_OrtGemeinde.Name = "tb_OrtGemeinde";
            this.tb_OrtGemeinde.Size = new System.Drawing.Size(184, 20);
            this.tb_OrtGemeinde.TabIndex = 7;
            this.toolTip1.SetToolTip(this.tb_OrtGemeinde, "Gemeinde");
            this.tb_OrtGemeinde.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_OrtGemeinde_KeyDown);
            // 
            // tb_OrtObjekttyp
            // 
            this.tb_OrtObjekttyp.Location = new System.Drawing.Point(102, 71);
            this.tb_OrtObjekttyp.MaxLength = 150;
            this.tb_OrtObjekttyp.Name = "tb_OrtObjekttyp";
            this.tb_OrtObjekttyp.Size = new System.Drawing.Size(184, 20);
            this.tb_OrtObjekttyp.TabIndex = 6;
            this.toolTip1.SetToolTip(this.tb_OrtObjekttyp, "Objekttyp");
            // 
            // tb_OrtStation
            // 
            this.tb_OrtStation.Location = new System.Drawing.Point(430, 43);
            this.tb_OrtStation.MaxLength = 20;
            this.tb_OrtStation.Name = "tb_OrtStation";
            this.tb_OrtStation.Size = new System.Drawing.Size(44, 20);
            this.tb_OrtStation.TabIndex = 5;
            this.toolTip1.SetToolTip(this.tb_OrtStation, "Station");
            // 
            // tb_OrtHausnummer
            // 
            this.tb_OrtHausnummer.Location = new System.Drawing.Point(380, 43);
            this.tb_OrtHausnummer.MaxLength = 20;
            this.tb_OrtHausnummer.Name = "tb_OrtHausnummer";
            this.tb_OrtHausnummer.Size = new System.Drawing.Size(44, 20);
            this.tb_OrtHausnummer.TabIndex = 4;
            this.toolTip1.SetToolTip(this.tb_OrtHausnummer, "Hausnummer");
            // 
            // tb_OrtStrasse
            // 
            this.tb_OrtStrasse.Location = new System.Drawing.Point(102, 43);
            this.tb_OrtStrasse.MaxLength = 150;
            this.tb_OrtStrasse.Name = "tb_OrtStrasse";
            this.tb_OrtStrasse.Size = new System.Drawing.Size(272, 20);
            this.tb_OrtStrasse.TabIndex = 3;
            this.toolTip1.SetToolTip(this.tb_OrtStrasse, "Strassen/Objektname\r\n\r\nSuchen mit \'ENTER\'");
            this.tb_OrtStrasse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_OrtStrasse_KeyDown);
            // 
            // cb_Sonntag
            // 
            this.cb_Sonntag.AutoSize = true;
            this.cb_Sonntag.Location = new System.Drawing.Point(463, 507);
            this.cb_Sonntag.Name = "cb_Sonntag";
            this.cb_Sonntag.Size = new System.Drawing.Size(39, 18);
            this.cb_Sonntag.TabIndex = 38;
            this.cb_Sonntag.Text = "So";
            this.cb_Sonntag.UseVisualStyleBackColor = true;
            // 
            // cb_Samstag
            // 
            this.cb_Samstag.AutoSize = true;
            this.cb_Samstag.Location = new System.Drawing.Point(418, 507);
            this.cb_Samstag.Name = "cb_Samstag";
            this.cb_Samstag.Size = new System.Drawing.Size(39, 18);
            this.cb_Samstag.TabIndex = 37;
            this.cb_Samstag.Text = "Sa";
            this.cb_Samstag.UseVisualStyleBackColor = true;
            // 
            // cb_Freitag
            // 
            this.cb_Freitag.AutoSize = true;
            this.cb_Freitag.Location = new System.Drawing.Point(373, 507);
            this.cb_Freitag.Name = "cb_Freitag";
            this.cb_Freitag.Size = new System.Drawing.Size(36, 18);
            this.cb_Freitag.TabIndex = 36;
            this.cb_Freitag.Text = "Fr";
            this.cb_Freitag.UseVisualStyleBackColor = true;
            // 
            // cb_Donnerstag
            // 
            this.cb_Donnerstag.AutoSize = true;
            this.cb_Donnerstag.Location = new System.Drawing.Point(328, 507);
            this.cb_Donnerstag.Name = "cb_Donnerstag";
            this.cb_Donnerstag.Size = new System.Drawing.Size(39, 18);
            this.cb_Donnerstag.TabIndex = 35;
            this.cb_Donnerstag.Text = "Do";
            this.cb_Donnerstag.UseVisualStyleBackColor = true;
            // 
            // cb_Mittwoch
            // 
            this.cb_Mittwoch.AutoSize = true;
            this.cb_Mittwoch.Location = new System.Drawing.Point(283, 507);
            this.cb_Mittwoch.Name = "cb_Mittwoch";
            this.cb_Mittwoch.Size = new System.Drawing.Size(36, 18);
            this.cb_Mittwoch.TabIndex = 34;
            this.cb_Mittwoch.Text = "Mi";
            this.cb_Mittwoch.UseVisualStyleBackColor = true;
            // 
            // cb_Dienstag
            // 
            this.cb_Dienstag.AutoSize = true;
            this.cb_Dienstag.Location = new System.Drawing.Point(238, 507);
            this.cb_Dienstag.Name = "cb_Dienstag";
            this.cb_Dienstag.Size = new System.Drawing.Size(35, 18);
            this.cb_Dienstag.TabIndex = 33;
            this.cb_Dienstag.Text = "Di";
            this.cb_Dienstag.UseVisualStyleBackColor = true;
            // 
            // cb_Montag
            // 
            this.cb_Montag.AutoSize = true;
            this.cb_Montag.Location = new System.Drawing.Point(193, 507);
            this.cb_Montag.Name = "cb_Montag";
            this.cb_Montag.Size = new System.Drawing.Size(40, 18);
            this.cb_Montag.TabIndex = 32;
            this.cb_Montag.Text = "Mo";
            this.cb_Montag.UseVisualStyleBackColor = true;
            // 
            // cb_Dauereinsatz
            // 
            this.cb_Dauereinsatz.AutoSize = true;
            this.cb_Dauereinsatz.Location = new System.Drawing.Point(102, 507);
            this.cb_Dauereinsatz.Name = "cb_Dauereinsatz";
            this.cb_Dauereinsatz.Size = new System.Drawing.Size(90, 18);
            this.cb_Dauereinsatz.TabIndex = 31;
            this.cb_Dauereinsatz.Text = "Dauerauftrag";
            this.cb_Dauereinsatz.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(2, 508);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 14);
            this.label13.TabIndex = 85;
            this.label13.Text = "Terminierung";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(2, 482);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(58, 14);
            this.label12.TabIndex = 82;
            this.label12.Text = "Datum/Zeit";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 447);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 14);
            this.label11.TabIndex = 81;
            this.label11.Text = "Nr/Aufn.zeit";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(2, 354);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(61, 14);
            this.label10.TabIndex = 79;
            this.label10.Text = "Bemerkung";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(2, 272);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 14);
            this.label9.TabIndex = 77;
            this.label9.Text = "Zielort";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(2, 244);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 14);
            this.label8.TabIndex = 74;
            this.label8.Text = "Str./Nr/Station";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(2, 202);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 14);
            this.label7.TabIndex = 73;
            this.label7.Text = "RD/Sonst/Info";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(2, 174);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 14);
            this.label6.TabIndex = 71;
            this.label6.Text = "Brand/THL/Mod";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(2, 145);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 14);
            this.label5.TabIndex = 69;
            this.label5.Text = "Stichwort";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(2, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 14);
            this.label4.TabIndex = 67;
            this.label4.Text = "Einsatzort/LK";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(2, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 65;
            this.label3.Text = "Typ/Gmd";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 14);
            this.label2.TabIndex = 63;
            this.label2.Text = "Str./Nr/Station";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 14);
            this.label1.TabIndex = 61;
            this.label1.Text = "Name/Melder/Tel.";
            // 
            // tb_Telefonnummer
            // 
            this.tb_Telefonnummer.Location = new System.Drawing.Point(354, 5);
            this.tb_Telefonnummer.MaxLength = 150;
            this.tb_Telefonnummer.Name = "tb_Telefonnummer";
            this.tb_Telefonnummer.Size = new System.Drawing.Size(120, 20);
            this.tb_Telefonnummer.TabIndex = 2;
            this.toolTip1.SetToolTip(this.tb_Telefonnummer, "Telefonnummer des Anrufers");
            // 
            // tb_Melder
            // 
            this.tb_Melder.BackColor = System.Drawing.SystemColors.Window;
            this.tb_Melder.Location = new System.Drawing.Point(228, 5);
            this.tb_Melder.MaxLength = 150;
            this.tb_Melder.Name = "tb_Melder";
            this.tb_Melder.Size = new System.Drawing.Size(120, 20);
            this.tb_Melder.TabIndex = 1;
            this.toolTip1.SetToolTip(this.tb_Melder, "Name des Anrufers");
            this.tb_Melder.Leave += new System.EventHandler(this.tb_Melder_Leave);
            // 
            // tb_Name
            // 
            this.tb_Name.BackColor = System.Drawing.SystemColors.Window;
            this.tb_Name.Location = new System.Drawing.Point(102, 5);
            this.tb_Name.MaxLength = 150;
            this.tb_Name.Name = "tb_Name";
            this.tb_Name.Size = new System.Drawing.Size(120, 20);
            this.tb_Name.TabIndex = 0;
            this.toolTip1.SetToolTip(this.tb_Name, "Patientenname");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgv_Verlauf);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 362);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(510, 220);
            this.panel1.TabIndex = 71;
            // 
            // dgv_Verlauf
            // 
            this.dgv_Verlauf.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_Verlauf.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Verlauf.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cZeit,
            this.cMeldung});
            this.dgv_Verlauf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Verlauf.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_Verlauf.Location = new System.Drawing.Point(0, 0);
            this.dgv_Verlauf.Name = "dgv_Verlauf";
            this.dgv_Verlauf.RowHeadersVisible = false;
            this.dgv_Verlauf.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Verlauf.Size = new System.Drawing.Size(510, 220);
            this.dgv_Verlauf.TabIndex = 0;
            // 
            // cZeit
            // 
            this.cZeit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cZeit.HeaderText = "Datum/Zeit";
            this.cZeit.Name = "cZeit";
            this.cZeit.Width = 130;
            // 
            // cMeldung
            // 
            this.cMeldung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cMeldung.HeaderText = "Meldung";
            this.cMeldung.Name = "cMeldung";
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.SystemColors.Control;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 358);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(510, 4);
            this.splitter1.TabIndex = 70;
            this.splitter1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btFunkstilleAlarm);
            this.panel2.Controls.Add(this.btZumEinsatz);
            this.panel2.Controls.Add(this.btFZsuchen);
            this.panel2.Controls.Add(this.cb_Vorplanung);
            this.panel2.Controls.Add(this.dgv_Alarm);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.btn_Dispovorschlag);
            this.panel2.Controls.Add(this.btn_Vorplanung);
            this.panel2.Controls.Add(this.btn_FZzufuegen);
            this.panel2.Controls.Add(this.btn_Nachalarm);
            this.panel2.Controls.Add(this.btn_Alarm);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(510, 358);
            this.panel2.TabIndex = 69;
            // 
            // btFunkstilleAlarm
            // 
            this.btFunkstilleAlarm.Image = global::ILS_Sim_V4.Properties.Resources.SpeechMicHS;
            this.btFunkstilleAlarm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btFunkstilleAlarm.Location = new System.Drawing.Point(306, 320);
            this.btFunkstilleAlarm.Name = "btFunkstilleAlarm";
            this.btFunkstilleAlarm.Size = new System.Drawing.Size(102, 33);
            this.btFunkstilleAlarm.TabIndex = 9;
            this.btFunkstilleAlarm.Text = " Funkst. Alarm";
            this.btFunkstilleAlarm.UseVisualStyleBackColor = true;
            this.btFunkstilleAlarm.Click += new System.EventHandler(this.btFunkstilleAlarm_Click);
            // 
            // btZumEinsatz
            // 
            this.btZumEinsatz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btZumEinsatz.BackColor = System.Drawing.SystemColors.Control;
            this.btZumEinsatz.Enabled = false;
            this.btZumEinsatz.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btZumEinsatz.Image = global::ILS_Sim_V4.Properties.Resources.AddToEinsatz1;
            this.btZumEinsatz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btZumEinsatz.Location = new System.Drawing.Point(104, 320);
            this.btZumEinsatz.Name = "btZumEinsatz";
            this.btZumEinsatz.Size = new System.Drawing.Size(102, 33);
            this.btZumEinsatz.TabIndex = 5;
            this.btZumEinsatz.Text = "  Zum Einsatz\r\n";
            this.toolTip1.SetToolTip(this.btZumEinsatz, "Fahrzeuge zum Einsatz zufügen - Ohne Alarmierung");
            this.btZumEinsatz.UseVisualStyleBackColor = false;
            this.btZumEinsatz.Click += new System.EventHandler(this.btZumEinsatz_Click);
            // 
            // btFZsuchen
            // 
            this.btFZsuchen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btFZsuchen.Image = global::ILS_Sim_V4.Properties.Resources.ZoomHS;
            this.btFZsuchen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btFZsuchen.Location = new System.Drawing.Point(205, 320);
            this.btFZsuchen.Name = "btFZsuchen";
            this.btFZsuchen.Size = new System.Drawing.Size(102, 33);
            this.btFZsuchen.TabIndex = 7;
            this.btFZsuchen.Text = "FZ suchen";
            this.toolTip1.SetToolTip(this.btFZsuchen, "Fahrzeuge suchen (F7)");
            this.btFZsuchen.UseVisualStyleBackColor = true;
            this.btFZsuchen.Click += new System.EventHandler(this.btFZsuchen_Click);
            // 
            // cb_Vorplanung
            // 
            this.cb_Vorplanung.FormattingEnabled = true;
            this.cb_Vorplanung.Location = new System.Drawing.Point(104, 255);
            this.cb_Vorplanung.MaxDropDownItems = 10;
            this.cb_Vorplanung.MaxLength = 50;
            this.cb_Vorplanung.Name = "cb_Vorplanung";
            this.cb_Vorplanung.Size = new System.Drawing.Size(259, 22);
            this.cb_Vorplanung.Sorted = true;
            this.cb_Vorplanung.TabIndex = 1;
            this.cb_Vorplanung.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cb_Vorplanung_MouseDown);
            this.cb_Vorplanung.DragEnter += new System.Windows.Forms.DragEventHandler(this.cb_Vorplanung_DragEnter);
            // 
            // dgv_Alarm
            // 
            this.dgv_Alarm.AllowDrop = true;
            this.dgv_Alarm.AllowUserToDeleteRows = false;
            this.dgv_Alarm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgv_Alarm.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_Alarm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Alarm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cEDFahrzeug,
            this.cEDFahrzeugtyp,
            this.cEDStandort,
            this.cEDStatus,
            this.cEDStatusS,
            this.cEDMelder,
            this.cEDSirene,
            this.cEDGong,
            this.cEDTelefon,
            this.cEDFax,
            this.cEDFunk});
            this.dgv_Alarm.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv_Alarm.Location = new System.Drawing.Point(0, 0);
            this.dgv_Alarm.MultiSelect = false;
            this.dgv_Alarm.Name = "dgv_Alarm";
            this.dgv_Alarm.RowHeadersVisible = false;
            this.dgv_Alarm.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_Alarm.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Alarm.ShowCellErrors = false;
            this.dgv_Alarm.ShowCellToolTips = false;
            this.dgv_Alarm.ShowEditingIcon = false;
            this.dgv_Alarm.ShowRowErrors = false;
            this.dgv_Alarm.Size = new System.Drawing.Size(510, 249);
            this.dgv_Alarm.TabIndex = 0;
            this.dgv_Alarm.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Alarm_RowEnter);
            this.dgv_Alarm.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Alarm_CellClick);
            this.dgv_Alarm.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgv_Alarm_DragEnter);
            this.dgv_Alarm.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgv_Alarm_DragDrop);
            // 
            // cEDFahrzeug
            // 
            this.cEDFahrzeug.HeaderText = "Rufname";
            this.cEDFahrzeug.Name = "cEDFahrzeug";
            this.cEDFahrzeug.ReadOnly = true;
            this.cEDFahrzeug.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cEDFahrzeug.Width = 138;
            // 
            // cEDFahrzeugtyp
            // 
            this.cEDFahrzeugtyp.HeaderText = "FzTyp";
            this.cEDFahrzeugtyp.Name = "cEDFahrzeugtyp";
            this.cEDFahrzeugtyp.ReadOnly = true;
            this.cEDFahrzeugtyp.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cEDFahrzeugtyp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cEDFahrzeugtyp.Width = 64;
            // 
            // cEDStandort
            // 
            this.cEDStandort.HeaderText = "Standort";
            this.cEDStandort.Name = "cEDStandort";
            this.cEDStandort.ReadOnly = true;
            this.cEDStandort.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cEDStandort.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cEDStandort.Width = 120;
            // 
            // cEDStatus
            // 
            this.cEDStatus.HeaderText = "Stat.V";
            this.cEDStatus.Name = "cEDStatus";
            this.cEDStatus.ReadOnly = true;
            this.cEDStatus.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cEDStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cEDStatus.Visible = false;
            this.cEDStatus.Width = 35;
            // 
            // cEDStatusS
            // 
            this.cEDStatusS.HeaderText = "St";
            this.cEDStatusS.Name = "cEDStatusS";
            this.cEDStatusS.ReadOnly = true;
            this.cEDStatusS.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cEDStatusS.Width = 27;
            // 
            // cEDMelder
            // 
            this.cEDMelder.HeaderText = "M";
            this.cEDMelder.Name = "cEDMelder";
            this.cEDMelder.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cEDMelder.Width = 23;
            // 
            // cEDSirene
            // 
            this.cEDSirene.HeaderText = "S";
            this.cEDSirene.Name = "cEDSirene";
            this.cEDSirene.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cEDSirene.Width = 23;
            // 
            // cEDGong
            // 
            this.cEDGong.HeaderText = "G";
            this.cEDGong.Name = "cEDGong";
            this.cEDGong.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cEDGong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cEDGong.Width = 23;
            // 
            // cEDTelefon
            // 
            this.cEDTelefon.HeaderText = "T";
            this.cEDTelefon.Name = "cEDTelefon";
            this.cEDTelefon.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cEDTelefon.Width = 23;
            // 
            // cEDFax
            // 
            this.cEDFax.HeaderText = "F";
            this.cEDFax.Name = "cEDFax";
            this.cEDFax.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cEDFax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cEDFax.Width = 23;
            // 
            // cEDFunk
            // 
            this.cEDFunk.HeaderText = "Fu";
            this.cEDFunk.Name = "cEDFunk";
            this.cEDFunk.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cEDFunk.Width = 23;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.aktualisierenToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(253, 70);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::ILS_Sim_V4.Properties.Resources.Remove;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.toolStripMenuItem1.Size = new System.Drawing.Size(252, 22);
            this.toolStripMenuItem1.Text = "Fahrzeug entfernen";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItem2.Size = new System.Drawing.Size(252, 22);
            this.toolStripMenuItem2.Text = "Einzeln (Nach)Alarmieren";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // aktualisierenToolStripMenuItem
            // 
            this.aktualisierenToolStripMenuItem.Image = global::ILS_Sim_V4.Properties.Resources.Refresh;
            this.aktualisierenToolStripMenuItem.Name = "aktualisierenToolStripMenuItem";
            this.aktualisierenToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.aktualisierenToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.aktualisierenToolStripMenuItem.Text = "Aktualisieren ";
            this.aktualisierenToolStripMenuItem.Click += new System.EventHandler(this.aktualisierenToolStripMenuItem_Click);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(5, 260);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(95, 14);
            this.label15.TabIndex = 66;
            this.label15.Text = "Fahrzeug-Planung";
            // 
            // btn_Dispovorschlag
            // 
            this.btn_Dispovorschlag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Dispovorschlag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btn_Dispovorschlag.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Dispovorschlag.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Dispovorschlag.Location = new System.Drawing.Point(3, 284);
            this.btn_Dispovorschlag.Name = "btn_Dispovorschlag";
            this.btn_Dispovorschlag.Size = new System.Drawing.Size(102, 33);
            this.btn_Dispovorschlag.TabIndex = 2;
            this.btn_Dispovorschlag.Text = "Dispo";
            this.toolTip1.SetToolTip(this.btn_Dispovorschlag, "Dispositionsvorschlag erstellen (F3)");
            this.btn_Dispovorschlag.UseVisualStyleBackColor = false;
            this.btn_Dispovorschlag.Click += new System.EventHandler(this.btn_Dispovorschlag_Click);
            // 
            // btn_Vorplanung
            // 
            this.btn_Vorplanung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Vorplanung.Image = global::ILS_Sim_V4.Properties.Resources.Flag_blueHS1;
            this.btn_Vorplanung.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Vorplanung.Location = new System.Drawing.Point(306, 284);
            this.btn_Vorplanung.Name = "btn_Vorplanung";
            this.btn_Vorplanung.Size = new System.Drawing.Size(102, 33);
            this.btn_Vorplanung.TabIndex = 8;
            this.btn_Vorplanung.Text = "Vorplanen";
            this.toolTip1.SetToolTip(this.btn_Vorplanung, "Fahrzeug für Einsatz vorplanen (F8)");
            this.btn_Vorplanung.UseVisualStyleBackColor = true;
            this.btn_Vorplanung.Click += new System.EventHandler(this.btn_Vorplanung_Click);
            // 
            // btn_FZzufuegen
            // 
            this.btn_FZzufuegen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_FZzufuegen.Image = global::ILS_Sim_V4.Properties.Resources.Add;
            this.btn_FZzufuegen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_FZzufuegen.Location = new System.Drawing.Point(205, 284);
            this.btn_FZzufuegen.Name = "btn_FZzufuegen";
            this.btn_FZzufuegen.Size = new System.Drawing.Size(102, 33);
            this.btn_FZzufuegen.TabIndex = 6;
            this.btn_FZzufuegen.Text = "FZ zufügen";
            this.toolTip1.SetToolTip(this.btn_FZzufuegen, "Fahrzeug in Dispositionsliste übernehmen (F9)");
            this.btn_FZzufuegen.UseVisualStyleBackColor = true;
            this.btn_FZzufuegen.Click += new System.EventHandler(this.btn_FZzufuegen_Click);
            // 
            // btn_Nachalarm
            // 
            this.btn_Nachalarm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Nachalarm.Image = global::ILS_Sim_V4.Properties.Resources.AudioHS_1;
            this.btn_Nachalarm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Nachalarm.Location = new System.Drawing.Point(104, 284);
            this.btn_Nachalarm.Name = "btn_Nachalarm";
            this.btn_Nachalarm.Size = new System.Drawing.Size(102, 33);
            this.btn_Nachalarm.TabIndex = 4;
            this.btn_Nachalarm.Text = "Nachalarm";
            this.toolTip1.SetToolTip(this.btn_Nachalarm, "Nachalarmieren von Einheiten, welche sich noch nicht zur Einsatzübernahme angemel" +
        "det haben  (F6)");
            this.btn_Nachalarm.UseVisualStyleBackColor = true;
            this.btn_Nachalarm.Click += new System.EventHandler(this.btn_Nachalarm_Click);
            // 
            // btn_Alarm
            // 
            this.btn_Alarm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Alarm.BackColor = System.Drawing.Color.Red;
            this.btn_Alarm.Enabled = false;
            this.btn_Alarm.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Alarm.Image = global::ILS_Sim_V4.Properties.Resources.AudioHS;
            this.btn_Alarm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Alarm.Location = new System.Drawing.Point(3, 320);
            this.btn_Alarm.Name = "btn_Alarm";
            this.btn_Alarm.Size = new System.Drawing.Size(102, 33);
            this.btn_Alarm.TabIndex = 3;
            this.btn_Alarm.Text = "Alarm";
            this.toolTip1.SetToolTip(this.btn_Alarm, "Fahrzeuge alarmieren (F4)");
            this.btn_Alarm.UseVisualStyleBackColor = false;
            this.btn_Alarm.Click += new System.EventHandler(this.btn_Alarm_Click);
            // 
            // ti_Refresh
            // 
            this.ti_Refresh.Interval = 5000;
            this.ti_Refresh.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btn_Loeschen
            // 
            this.btn_Loeschen.Image = global::ILS_Sim_V4.Properties.Resources.Remove;
            this.btn_Loeschen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Loeschen.Location = new System.Drawing.Point(494, 599);
            this.btn_Loeschen.Name = "btn_Loeschen";
            this.btn_Loeschen.Size = new System.Drawing.Size(116, 42);
            this.btn_Loeschen.TabIndex = 4;
            this.btn_Loeschen.Text = "Löschen";
            this.toolTip1.SetToolTip(this.btn_Loeschen, "Einsatz löschen");
            this.btn_Loeschen.UseVisualStyleBackColor = true;
            this.btn_Loeschen.Click += new System.EventHandler(this.btn_Loeschen_Click);
            // 
            // btn_Kopieren
            // 
            this.btn_Kopieren.Image = global::ILS_Sim_V4.Properties.Resources.Copy;
            this.btn_Kopieren.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Kopieren.Location = new System.Drawing.Point(372, 599);
            this.btn_Kopieren.Name = "btn_Kopieren";
            this.btn_Kopieren.Size = new System.Drawing.Size(116, 42);
            this.btn_Kopieren.TabIndex = 3;
            this.btn_Kopieren.Text = "Kopieren";
            this.toolTip1.SetToolTip(this.btn_Kopieren, "Einsatz kopieren");
            this.btn_Kopieren.UseVisualStyleBackColor = true;
            this.btn_Kopieren.Click += new System.EventHandler(this.btn_Kopieren_Click);
            // 
            // btn_Speichern
            // 
            this.btn_Speichern.Image = ((System.Drawing.Image)(resources.GetObject("btn_Speichern.Image")));
            this.btn_Speichern.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Speichern.Location = new System.Drawing.Point(6, 599);
            this.btn_Speichern.Name = "btn_Speichern";
            this.btn_Speichern.Size = new System.Drawing.Size(116, 42);
            this.btn_Speichern.TabIndex = 0;
            this.btn_Speichern.Text = "Speichern";
            this.toolTip1.SetToolTip(this.btn_Speichern, "Speichern des Einsatzes (F2)");
            this.btn_Speichern.UseVisualStyleBackColor = true;
            this.btn_Speichern.Click += new System.EventHandler(this.btn_Speichern_Click);
            // 
            // btn_Zuruck
            // 
            this.btn_Zuruck.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Zuruck.Image = global::ILS_Sim_V4.Properties.Resources.Back;
            this.btn_Zuruck.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Zuruck.Location = new System.Drawing.Point(910, 599);
            this.btn_Zuruck.Name = "btn_Zuruck";
            this.btn_Zuruck.Size = new System.Drawing.Size(116, 42);
            this.btn_Zuruck.TabIndex = 7;
            this.btn_Zuruck.Text = "Zurück";
            this.toolTip1.SetToolTip(this.btn_Zuruck, "Einsatzmaske schliessen (Esc)");
            this.btn_Zuruck.UseVisualStyleBackColor = true;
            this.btn_Zuruck.Click += new System.EventHandler(this.btn_Zuruck_Click);
            // 
            // fEinsatzdaten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1032, 643);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.btn_Mehrfach);
            this.Controls.Add(this.btn_Felderleer);
            this.Controls.Add(this.btn_Loeschen);
            this.Controls.Add(this.btn_Kopieren);
            this.Controls.Add(this.btn_Rueckfahrt);
            this.Controls.Add(this.btn_Abschluss);
            this.Controls.Add(this.btn_Speichern);
            this.Controls.Add(this.btn_Zuruck);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "fEinsatzdaten";
            this.Text = "Einsatzdaten";
            this.Load += new System.EventHandler(this.Einsatzdaten_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Einsatzdaten_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Einsatzdaten_KeyDown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Verlauf)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Alarm)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btn_Abschluss;
        private System.Windows.Forms.Button btn_Rueckfahrt;
        private System.Windows.Forms.Button btn_Felderleer;
        private System.Windows.Forms.Button btn_Mehrfach;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.CheckBox cb_Absicherung;
        private System.Windows.Forms.Button btSaveRueckmeldung;
        internal System.Windows.Forms.Label lblSzenario;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tb_Diagnose;
        private System.Windows.Forms.CheckBox cbLiegend;
        private System.Windows.Forms.Button btKHAnmelden;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btn_Resize;
        private System.Windows.Forms.CheckedListBox clb_Module;
        private System.Windows.Forms.TextBox tb_ID;
        private System.Windows.Forms.Button bt_GIS1;
        private System.Windows.Forms.ComboBox cb_Terminzyklus;
        private System.Windows.Forms.Button bt_Jetzt;
        private System.Windows.Forms.DateTimePicker dtp_Datum;
        private System.Windows.Forms.TextBox tb_Aufnahmezeit;
        private System.Windows.Forms.TextBox tb_Einsatznummer;
        private System.Windows.Forms.TextBox tb_Rueckmeldung;
        private System.Windows.Forms.TextBox tb_Bemerkung;
        private System.Windows.Forms.TextBox tb_ZielOrt;
        private System.Windows.Forms.TextBox tb_ZielStation;
        private System.Windows.Forms.TextBox tb_ZielHausnummer;
        private System.Windows.Forms.TextBox tb_ZielStrasse;
        private System.Windows.Forms.TextBox tb_SchlagwortInfo;
        private System.Windows.Forms.TextBox tb_SchlagwortSonstige;
        private System.Windows.Forms.TextBox tb_SchlagwortRD;
        private System.Windows.Forms.TextBox tb_SchlagwortTHL;
        private System.Windows.Forms.TextBox tb_SchlagwortBrand;
        private System.Windows.Forms.CheckBox cb_SoRe;
        private System.Windows.Forms.TextBox tb_Stichwort;
        private System.Windows.Forms.TextBox tb_OrtLandkreis;
        private System.Windows.Forms.TextBox tb_OrtEinsatzort;
        private System.Windows.Forms.TextBox tb_OrtGemeinde;
        private System.Windows.Forms.TextBox tb_OrtObjekttyp;
        private System.Windows.Forms.TextBox tb_OrtStation;
        private System.Windows.Forms.TextBox tb_OrtHausnummer;
        private System.Windows.Forms.TextBox tb_OrtStrasse;
        private System.Windows.Forms.CheckBox cb_Sonntag;
        private System.Windows.Forms.CheckBox cb_Samstag;
        private System.Windows.Forms.CheckBox cb_Freitag;
        private System.Windows.Forms.CheckBox cb_Donnerstag;
        private System.Windows.Forms.CheckBox cb_Mittwoch;
        private System.Windows.Forms.CheckBox cb_Dienstag;
        private System.Windows.Forms.CheckBox cb_Montag;
        private System.Windows.Forms.CheckBox cb_Dauereinsatz;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox tb_Telefonnummer;
        private System.Windows.Forms.TextBox tb_Melder;
        private System.Windows.Forms.TextBox tb_Name;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgv_Verlauf;
        private System.Windows.Forms.DataGridViewTextBoxColumn cZeit;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMeldung;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btFunkstilleAlarm;
        private System.Windows.Forms.Button btZumEinsatz;
        private System.Windows.Forms.Button btFZsuchen;
        private System.Windows.Forms.ComboBox cb_Vorplanung;
        private System.Windows.Forms.DataGridView dgv_Alarm;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEDFahrzeug;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEDFahrzeugtyp;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEDStandort;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEDStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEDStatusS;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cEDMelder;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cEDSirene;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cEDGong;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cEDTelefon;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cEDFax;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cEDFunk;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem aktualisierenToolStripMenuItem;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btn_Dispovorschlag;
        private System.Windows.Forms.Button btn_Vorplanung;
        private System.Windows.Forms.Button btn_FZzufuegen;
        private System.Windows.Forms.Button btn_Nachalarm;
        private System.Windows.Forms.Button btn_Alarm;
        private System.Windows.Forms.Timer ti_Refresh;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btn_Loeschen;
        private System.Windows.Forms.Button btn_Kopieren;
        private System.Windows.Forms.Button btn_Speichern;
        private System.Windows.Forms.Button btn_Zuruck;
    }
}
