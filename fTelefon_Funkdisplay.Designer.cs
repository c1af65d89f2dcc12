using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Threading;
using System.Windows.Forms;

namespace ILS_Sim_V4
{
    public partial class fTelefon_Funkdisplay : Form
    {
        /// <summary>
        /// Enter triggers Auflegen; both call buttons and both hang-up buttons share handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fTelefon_Funkdisplay));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnKurzwahl = new System.Windows.Forms.Button();
            this.tb_Nummer = new System.Windows.Forms.TextBox();
            this.btnLoeschen = new System.Windows.Forms.Button();
            this.btnWeiterleiten = new System.Windows.Forms.Button();
            this.btnHalten = new System.Windows.Forms.Button();
            this.btnAnrufAnonym = new System.Windows.Forms.Button();
            this.btnAnrufNormal = new System.Windows.Forms.Button();
            this.btnAuflegen = new System.Windows.Forms.Button();
            this.btn_TelRaute = new System.Windows.Forms.Button();
            this.btn_Tel0 = new System.Windows.Forms.Button();
            this.btn_TelStern = new System.Windows.Forms.Button();
            this.btn_Tel9 = new System.Windows.Forms.Button();
            this.btn_Tel8 = new System.Windows.Forms.Button();
            this.btn_Tel7 = new System.Windows.Forms.Button();
            this.btn_Tel6 = new System.Windows.Forms.Button();
            this.btn_Tel5 = new System.Windows.Forms.Button();
            this.btn_Tel4 = new System.Windows.Forms.Button();
            this.btn_Tel3 = new System.Windows.Forms.Button();
            this.btn_Tel2 = new System.Windows.Forms.Button();
            this.btn_Tel1 = new System.Windows.Forms.Button();
            this.ti_Anrufe = new System.Windows.Forms.Timer(this.components);
            this.dgv_Anrufe = new System.Windows.Forms.DataGridView();
            this.cTelefonZeit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTelefonLeitung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTelefonTelefonnummer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTelefonAnrufername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTelefonStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTelefonSzenario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tb_Telefon = new System.Windows.Forms.TabPage();
            this.cmsAnrufe = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.anforderungEinspielenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.anrufOhneEinsatzEinspielenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bMAAlarmEinspielenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.faxEinspielenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feuerwehreinsatzEinspielenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.krankentransportEinspielenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manVEinspielenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.anrufNotfalleinsatzEinspielenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.anrufNotarzteinsatzEinspielenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sondereinsatzEinspielenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sonderereignisEinspielenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.anrufTerminfahrtEinspielenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.probealarmEinspielneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnwetterEinspielentoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAuftrag = new System.Windows.Forms.Button();
            this.btnAntwort = new System.Windows.Forms.Button();
            this.tb_Funk = new System.Windows.Forms.TabPage();
            this.dgv_Sprechwunsch = new System.Windows.Forms.DataGridView();
            this.cSprechwunschFahrzeugname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSprechwunschKanal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSprechwunschIDEinsatz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSprechwunschIDFahrzeug = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSprechwunschStaerkemeldung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bt_Melder = new System.Windows.Forms.Button();
            this.bt_Wiederholen = new System.Windows.Forms.Button();
            this.bt_Richtig = new System.Windows.Forms.Button();
            this.bt_Verstanden = new System.Windows.Forms.Button();
            this.bt_Ende = new System.Windows.Forms.Button();
            this.bt_Kommen = new System.Windows.Forms.Button();
            this.bt_Zielort = new System.Windows.Forms.Button();
            this.bt_Name = new System.Windows.Forms.Button();
            this.bt_Einsatzort = new System.Windows.Forms.Button();
            this.bt_Auftrag = new System.Windows.Forms.Button();
            this.dgv_Funkkanal = new System.Windows.Forms.DataGridView();
            this.cFunk1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.cFunk2 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.cFunk3 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.cFunk4 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tbKHS = new System.Windows.Forms.TabPage();
            this.btAuflegenKHS = new System.Windows.Forms.Button();
            this.dgv_KHS = new System.Windows.Forms.DataGridView();
            this.dataGridViewButtonColumn5 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn6 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn7 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn8 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn9 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tb_FME = new System.Windows.Forms.TabPage();
            this.btn_FunkstilleProbealarm = new System.Windows.Forms.Button();
            this.btnAlarmDME = new System.Windows.Forms.Button();
            this.tbFME3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbFME2 = new System.Windows.Forms.TextBox();
            this.tbFME1 = new System.Windows.Forms.TextBox();
            this.lblAlarmart = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbFMEFahrzeuge = new System.Windows.Forms.ComboBox();
            this.btnAlarm1 = new System.Windows.Forms.Button();
            this.dgvFME = new System.Windows.Forms.DataGridView();
            this.cFMEZeit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFMEFunkcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFMEFunkkanal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFMEName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFMEEinsatznummer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFMEErledigt = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btn_FunkstilleAlarm = new System.Windows.Forms.Button();
            this.btnAlarm2 = new System.Windows.Forms.Button();
            this.tb_BMA = new System.Windows.Forms.TabPage();
            this.dgv_BMA = new System.Windows.Forms.DataGridView();
            this.cBMAOrtsname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBMAStrasse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBMAGemeinde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBMAOrtstyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBMABmastatus = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.bMARücksetzenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbProbealarm = new System.Windows.Forms.TabPage();
            this.dgv_Probealarm = new System.Windows.Forms.DataGridView();
            this.dataGridViewButtonColumn1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn2 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn3 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn4 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bwAutotelefonist = new System.ComponentModel.BackgroundWorker();
            this.lv_Telefonanruf = new System.Windows.Forms.ListView();
            this.zEITDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fAHRZEUGNAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fUNKKANALDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Anrufe)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tb_Telefon.SuspendLayout();
            this.cmsAnrufe.SuspendLayout();
            this.tb_Funk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Sprechwunsch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Funkkanal)).BeginInit();
            this.tbKHS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_KHS)).BeginInit();
            this.tb_FME.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFME)).BeginInit();
            this.tb_BMA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_BMA)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.tbProbealarm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Probealarm)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnKurzwahl);
            this.panel1.Controls.Add(this.tb_Nummer);
            this.panel1.Controls.Add(this.btnLoeschen);
            this.panel1.Controls.Add(this.btnWeiterleiten);
            this.panel1.Controls.Add(this.btnHalten);
            this.panel1.Controls.Add(this.btnAnrufAnonym);
            this.panel1.Controls.Add(this.btnAnrufNormal);
            this.panel1.Controls.Add(this.btnAuflegen);
            this.panel1.Controls.Add(this.btn_TelRaute);
            this.panel1.Controls.Add(this.btn_Tel0);
            this.panel1.Controls.Add(this.btn_TelStern);
            this.panel1.Controls.Add(this.btn_Tel9);
            this.panel1.Controls.Add(this.btn_Tel8);
            this.panel1.Controls.Add(this.btn_Tel7);
            this.panel1.Controls.Add(this.btn_Tel6);
            this.panel1.Controls.Add(this.btn_Tel5);
            this.panel1.Controls.Add(this.btn_Tel4);
            this.panel1.Controls.Add(this.btn_Tel3);
            this.panel1.Controls.Add(this.btn_Tel2);
            this.panel1.Controls.Add(this.btn_Tel1);
            this.panel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel1.Location = new System.Drawing.Point(508, 132);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(275, 272);
            this.panel1.TabIndex = 0;
            // 
            // btnKurzwahl
            // 
            this.btnKurzwahl.Image = global::ILS_Sim_V4.Properties.Resources.DialHS;
            this.btnKurzwahl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKurzwahl.Location = new System.Drawing.Point(139, 182);
            this.btnKurzwahl.Name = "btnKurzwahl";
            this.btnKurzwahl.Size = new System.Drawing.Size(130, 43);
            this.btnKurzwahl.TabIndex = 20;
            this.btnKurzwahl.Text = "Kurzwahl";
            this.btnKurzwahl.UseVisualStyleBackColor = true;
            this.btnKurzwahl.Click += new System.EventHandler(this.btnKurzwahl_Click);
            // 
            // tb_Nummer
            // 
            this.tb_Nummer.BackColor = System.Drawing.Color.Silver;
            this.tb_Nummer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_Nummer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_Nummer.Location = new System.Drawing.Point(9, 238);
            this.tb_Nummer.Name = "tb_Nummer";
            this.tb_Nummer.Size = new System.Drawing.Size(155, 15);
            this.tb_Nummer.TabIndex = 19;
            // 
            // btnLoeschen
            // 
            this.btnLoeschen.Image = global::ILS_Sim_V4.Properties.Resources.Remove;
            this.btnLoeschen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoeschen.Location = new System.Drawing.Point(170, 232);
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.Size = new System.Drawing.Size(99, 33);
            this.btnLoeschen.TabIndex = 18;
            this.btnLoeschen.Text = "Löschen";
            this.btnLoeschen.UseVisualStyleBackColor = true;
            this.btnLoeschen.Click += new System.EventHandler(this.btnLoeschen_Click);
            // 
            // btnWeiterleiten
            // 
            this.btnWeiterleiten.Image = global::ILS_Sim_V4.Properties.Resources.WL_icon;
            this.btnWeiterleiten.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWeiterleiten.Location = new System.Drawing.Point(140, 135);
            this.btnWeiterleiten.Name = "btnWeiterleiten";
            this.btnWeiterleiten.Size = new System.Drawing.Size(130, 43);
            this.btnWeiterleiten.TabIndex = 17;
            this.btnWeiterleiten.Text = "Weiterleiten";
            this.btnWeiterleiten.UseVisualStyleBackColor = true;
            this.btnWeiterleiten.Click += new System.EventHandler(this.btnWeiterleiten_Click);
            // 
            // btnHalten
            // 
            this.btnHalten.Image = global::ILS_Sim_V4.Properties.Resources.Halten_icon;
            this.btnHalten.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHalten.Location = new System.Drawing.Point(140, 92);
            this.btnHalten.Name = "btnHalten";
            this.btnHalten.Size = new System.Drawing.Size(129, 43);
            this.btnHalten.TabIndex = 16;
            this.btnHalten.Text = "Halten";
            this.btnHalten.UseVisualStyleBackColor = true;
            this.btnHalten.Click += new System.EventHandler(this.btnHalten_Click);
            // 
            // btnAnrufAnonym
            // 
            this.btnAnrufAnonym.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnrufAnonym.Image = ((System.Drawing.Image)(resources.GetObject("btnAnrufAnonym.Image")));
            this.btnAnrufAnonym.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnrufAnonym.Location = new System.Drawing.Point(203, 48);
            this.btnAnrufAnonym.Name = "btnAnrufAnonym";
            this.btnAnrufAnonym.Size = new System.Drawing.Size(67, 43);
            this.btnAnrufAnonym.TabIndex = 14;
            this.btnAnrufAnonym.Text = "Anonym";
            this.btnAnrufAnonym.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnrufAnonym.UseVisualStyleBackColor = true;
            this.btnAnrufAnonym.Click += new System.EventHandler(this.btnAnrufNormal_Click);
            // 
            // btnAnrufNormal
            // 
            this.btnAnrufNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnrufNormal.Image = ((System.Drawing.Image)(resources.GetObject("btnAnrufNormal.Image")));
            this.btnAnrufNormal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnrufNormal.Location = new System.Drawing.Point(140, 48);
            this.btnAnrufNormal.Name = "btnAnrufNormal";
            this.btnAnrufNormal.Size = new System.Drawing.Size(63, 43);
            this.btnAnrufNormal.TabIndex = 13;
            this.btnAnrufNormal.Text = "Normal";
            this.btnAnrufNormal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnrufNormal.UseVisualStyleBackColor = true;
            this.btnAnrufNormal.Click += new System.EventHandler(this.btnAnrufNormal_Click);
            // 
            // btnAuflegen
            // 
            this.btnAuflegen.Image = global::ILS_Sim_V4.Properties.Resources.DialHS2;
            this.btnAuflegen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAuflegen.Location = new System.Drawing.Point(140, 5);
            this.btnAuflegen.Name = "btnAuflegen";
            this.btnAuflegen.Size = new System.Drawing.Size(130, 43);
            this.btnAuflegen.TabIndex = 12;
            this.btnAuflegen.Text = "Auflegen";
            this.btnAuflegen.UseVisualStyleBackColor = true;
            this.btnAuflegen.Click += new System.EventHandler(this.btnAuflegen_Click);
            // 
            // btn_TelRaute
            // 
            this.btn_TelRaute.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_TelRaute.Location = new System.Drawing.Point(87, 135);
            this.btn_TelRaute.Name = "btn_TelRaute";
            this.btn_TelRaute.Size = new System.Drawing.Size(40, 43);
            this.btn_TelRaute.TabIndex = 11;
            this.btn_TelRaute.Text = "#";
            this.btn_TelRaute.UseVisualStyleBackColor = true;
            // 
            // btn_Tel0
            // 
            this.btn_Tel0.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Tel0.Location = new System.Drawing.Point(48, 135);
            this.btn_Tel0.Name = "btn_Tel0";
            this.btn_Tel0.Size = new System.Drawing.Size(40, 43);
            this.btn_Tel0.TabIndex = 10;
            this.btn_Tel0.Text = "0";
            this.btn_Tel0.UseVisualStyleBackColor = true;
            this.btn_Tel0.Click += new System.EventHandler(this.btn_Tel0_Click);
            // 
            // btn_TelStern
            // 
            this.btn_TelStern.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_TelStern.Location = new System.Drawing.Point(9, 135);
            this.btn_TelStern.Name = "btn_TelStern";
            this.btn_TelStern.Size = new System.Drawing.Size(40, 43);
            this.btn_TelStern.TabIndex = 9;
            this.btn_TelStern.Text = "*";
            this.btn_TelStern.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_TelStern.UseVisualStyleBackColor = true;
            // 
            // btn_Tel9
            // 
            this.btn_Tel9.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Tel9.Location = new System.Drawing.Point(87, 92);
            this.btn_Tel9.Name = "btn_Tel9";
            this.btn_Tel9.Size = new System.Drawing.Size(40, 43);
            this.btn_Tel9.TabIndex = 8;
            this.btn_Tel9.Text = "9";
            this.btn_Tel9.UseVisualStyleBackColor = true;
            this.btn_Tel9.Click += new System.EventHandler(this.btn_Tel9_Click);
            // 
            // btn_Tel8
            // 
            this.btn_Tel8.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Tel8.Location = new System.Drawing.Point(48, 92);
            this.btn_Tel8.Name = "btn_Tel8";
            this.btn_Tel8.Size = new System.Drawing.Size(40, 43);
            this.btn_Tel8.TabIndex = 7;
            this.btn_Tel8.Text = "8";
            this.btn_Tel8.UseVisualStyleBackColor = true;
            this.btn_Tel8.Click += new System.EventHandler(this.btn_Tel8_Click);
            // 
            // btn_Tel7
            // 
            this.btn_Tel7.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Tel7.Location = new System.Drawing.Point(9, 92);
            this.btn_Tel7.Name = "btn_Tel7";
            this.btn_Tel7.Size = new System.Drawing.Size(40, 43);
            this.btn_Tel7.TabIndex = 6;
            this.btn_Tel7.Text = "7";
            this.btn_Tel7.UseVisualStyleBackColor = true;
            this.btn_Tel7.Click += new System.EventHandler(this.btn_Tel7_Click);
            // 
            // btn_Tel6
            // 
            this.btn_Tel6.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Tel6.Location = new System.Drawing.Point(87, 48);
            this.btn_Tel6.Name = "btn_Tel6";
            this.btn_Tel6.Size = new System.Drawing.Size(40, 43);
            this.btn_Tel6.TabIndex = 5;
            this.btn_Tel6.Text = "6";
            this.btn_Tel6.UseVisualStyleBackColor = true;
            this.btn_Tel6.Click += new System.EventHandler(this.btn_Tel6_Click);
            // 
            // btn_Tel5
            // 
            this.btn_Tel5.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Tel5.Location = new System.Drawing.Point(48, 48);
            this.btn_Tel5.Name = "btn_Tel5";
            this.btn_Tel5.Size = new System.Drawing.Size(40, 43);
            this.btn_Tel5.TabIndex = 4;
            this.btn_Tel5.Text = "5";
            this.btn_Tel5.UseVisualStyleBackColor = true;
            this.btn_Tel5.Click += new System.EventHandler(this.btn_Tel5_Click);
            // 
            // btn_Tel4
            // 
            this.btn_Tel4.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Tel4.Location = new System.Drawing.Point(9, 48);
            this.btn_Tel4.Name = "btn_Tel4";
            this.btn_Tel4.Size = new System.Drawing.Size(40, 43);
            this.btn_Tel4.TabIndex = 3;
            this.btn_Tel4.Text = "4";
            this.btn_Tel4.UseVisualStyleBackColor = true;
            this.btn_Tel4.Click += new System.EventHandler(this.btn_Tel4_Click);
            // 
            // btn_Tel3
            // 
            this.btn_Tel3.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Tel3.Location = new System.Drawing.Point(87, 5);
            this.btn_Tel3.Name = "btn_Tel3";
            this.btn_Tel3.Size = new System.Drawing.Size(40, 43);
            this.btn_Tel3.TabIndex = 2;
            this.btn_Tel3.Text = "3";
            this.btn_Tel3.UseVisualStyleBackColor = true;
            this.btn_Tel3.Click += new System.EventHandler(this.btn_Tel3_Click);
            // 
            // btn_Tel2
            // 
            this.btn_Tel2.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Tel2.Location = new System.Drawing.Point(48, 5);
            this.btn_Tel2.Name = "btn_Tel2";
            this.btn_Tel2.Size = new System.Drawing.Size(40, 43);
            this.btn_Tel2.TabIndex = 1;
            this.btn_Tel2.Text = "2";
            this.btn_Tel2.UseVisualStyleBackColor = true;
            this.btn_Tel2.Click += new System.EventHandler(this.btn_Tel2_Click);
            // 
            // btn_Tel1
            // 
            this.btn_Tel1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Tel1.Location = new System.Drawing.Point(9, 5);
            this.btn_Tel1.Name = "btn_Tel1";
            this.btn_Tel1.Size = new System.Drawing.Size(40, 43);
            this.btn_Tel1.TabIndex = 0;
            this.btn_Tel1.Text = "1";
            this.btn_Tel1.UseVisualStyleBackColor = true;
            this.btn_Tel1.Click += new System.EventHandler(this.btn_Tel1_Click);
            // 
            // ti_Anrufe
            // 
            this.ti_Anrufe.Interval = 2000;
            this.ti_Anrufe.Tick += new System.EventHandler(this.ti_Anrufe_Tick);
            // 
            // dgv_Anrufe
            // 
            this.dgv_Anrufe.AllowUserToAddRows = false;
            this.dgv_Anrufe.AllowUserToDeleteRows = false;
            this.dgv_Anrufe.AllowUserToResizeColumns = false;
            this.dgv_Anrufe.AllowUserToResizeRows = false;
            this.dgv_Anrufe.BackgroundColor = System.Drawing.Color.Silver;
            this.dgv_Anrufe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv_Anrufe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Anrufe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cTelefonZeit,
            this.cTelefonLeitung,
            this.cTelefonTelefonnummer,
            this.cTelefonAnrufername,
            this.cTelefonStatus,
            this.cTelefonSzenario});
            this.dgv_Anrufe.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgv_Anrufe.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_Anrufe.Location = new System.Drawing.Point(3, 3);
            this.dgv_Anrufe.MultiSelect = false;
            this.dgv_Anrufe.Name = "dgv_Anrufe";
            this.dgv_Anrufe.RowHeadersVisible = false;
            this.dgv_Anrufe.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_Anrufe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_Anrufe.ShowCellErrors = false;
            this.dgv_Anrufe.ShowCellToolTips = false;
            this.dgv_Anrufe.ShowEditingIcon = false;
            this.dgv_Anrufe.ShowRowErrors = false;
            this.dgv_Anrufe.Size = new System.Drawing.Size(502, 405);
            this.dgv_Anrufe.TabIndex = 1;
            this.dgv_Anrufe.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Anrufe_CellClick);
            this.dgv_Anrufe.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Anrufe_CellDoubleClick);
            this.dgv_Anrufe.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_Anrufe_DataBindingComplete);
            // 
            // cTelefonZeit
            // 
            this.cTelefonZeit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cTelefonZeit.DefaultCellStyle = dataGridViewCellStyle1;
            this.cTelefonZeit.HeaderText = "Zeit/Anruf";
            this.cTelefonZeit.Name = "cTelefonZeit";
            // 
            // cTelefonLeitung
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cTelefonLeitung.DefaultCellStyle = dataGridViewCellStyle4;
            this.cTelefonLeitung.HeaderText = "Leitung";
            this.cTelefonLeitung.Name = "cTelefonLeitung";
            this.cTelefonLeitung.Width = 70;
            // 
            // cTelefonTelefonnummer
            // 
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cTelefonTelefonnummer.DefaultCellStyle = dataGridViewCellStyle5;
            this.cTelefonTelefonnummer.HeaderText = "Telefonnummer";
            this.cTelefonTelefonnummer.Name = "cTelefonTelefonnummer";
            this.cTelefonTelefonnummer.Width = 130;
            // 
            // cTelefonAnrufername
            // 
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cTelefonAnrufername.DefaultCellStyle = dataGridViewCellStyle2;
            this.cTelefonAnrufername.HeaderText = "Anrufername/ort";
            this.cTelefonAnrufername.Name = "cTelefonAnrufername";
            this.cTelefonAnrufername.Width = 160;
            // 
            // cTelefonStatus
            // 
            this.cTelefonStatus.HeaderText = "STATUS";
            this.cTelefonStatus.Name = "cTelefonStatus";
            this.cTelefonStatus.Visible = false;
            // 
            // cTelefonSzenario
            // 
            this.cTelefonSzenario.HeaderText = "SZENARIO";
            this.cTelefonSzenario.Name = "cTelefonSzenario";
            this.cTelefonSzenario.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tb_Telefon);
            this.tabControl1.Controls.Add(this.tb_Funk);
            this.tabControl1.Controls.Add(this.tbKHS);
            this.tabControl1.Controls.Add(this.tb_FME);
            this.tabControl1.Controls.Add(this.tb_BMA);
            this.tabControl1.Controls.Add(this.tbProbealarm);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.ImageList = this.imageList1;
            this.tabControl1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tabControl1.ItemSize = new System.Drawing.Size(130, 30);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(794, 449);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabControl1.TabIndex = 0;
            // 
            // tb_Telefon
            // 
            this.tb_Telefon.AutoScroll = true;
            this.tb_Telefon.BackColor = System.Drawing.Color.LightGray;
            this.tb_Telefon.ContextMenuStrip = this.cmsAnrufe;
            this.tb_Telefon.Controls.Add(this.dgv_Anrufe);
            this.tb_Telefon.Controls.Add(this.btnAuftrag);
            this.tb_Telefon.Controls.Add(this.panel1);
            this.tb_Telefon.Controls.Add(this.btnAntwort);
            this.tb_Telefon.ImageIndex = 5;
            this.tb_Telefon.Location = new System.Drawing.Point(4, 34);
            this.tb_Telefon.Name = "tb_Telefon";
            this.tb_Telefon.Padding = new System.Windows.Forms.Padding(3);
            this.tb_Telefon.Size = new System.Drawing.Size(786, 411);
            this.tb_Telefon.TabIndex = 0;
            this.tb_Telefon.Text = "Telefon";
            this.tb_Telefon.UseVisualStyleBackColor = true;
            // 
            // cmsAnrufe
            // 
            this.cmsAnrufe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.anforderungEinspielenToolStripMenuItem,
            this.anrufOhneEinsatzEinspielenToolStripMenuItem,
            this.bMAAlarmEinspielenToolStripMenuItem,
            this.faxEinspielenToolStripMenuItem,
            this.feuerwehreinsatzEinspielenToolStripMenuItem,
            this.krankentransportEinspielenToolStripMenuItem,
            this.manVEinspielenToolStripMenuItem,
            this.anrufNotfalleinsatzEinspielenToolStripMenuItem,
            this.anrufNotarzteinsatzEinspielenToolStripMenuItem,
            this.sondereinsatzEinspielenToolStripMenuItem,
            this.sonderereignisEinspielenToolStripMenuItem,
            this.anrufTerminfahrtEinspielenToolStripMenuItem,
            this.probealarmEinspielneToolStripMenuItem,
            this.UnwetterEinspielentoolStripMenuItem1});
            this.cmsAnrufe.Name = "cmsAnrufe";
            this.cmsAnrufe.Size = new System.Drawing.Size(230, 312);
            // 
            // anforderungEinspielenToolStripMenuItem
            // 
            this.anforderungEinspielenToolStripMenuItem.Name = "anforderungEinspielenToolStripMenuItem";
            this.anforderungEinspielenToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.anforderungEinspielenToolStripMenuItem.Text = "Anforderung einspielen";
            this.anforderungEinspielenToolStripMenuItem.Click += new System.EventHandler(this.anforderungEinspielenToolStripMenuItem_Click);
            // 
            // anrufOhneEinsatzEinspielenToolStripMenuItem
            // 
            this.anrufOhneEinsatzEinspielenToolStripMenuItem.Name = "anrufOhneEinsatzEinspielenToolStripMenuItem";
            this.anrufOhneEinsatzEinspielenToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.anrufOhneEinsatzEinspielenToolStripMenuItem.Text = "Anruf ohne Einsatz einspielen";
            this.anrufOhneEinsatzEinspielenToolStripMenuItem.Click += new System.EventHandler(this.anrufOhneEinsatzEinspielenToolStripMenuItem_Click);
            // 
            // bMAAlarmEinspielenToolStripMenuItem
            // 
            this.bMAAlarmEinspielenToolStripMenuItem.Name = "bMAAlarmEinspielenToolStripMenuItem";
            this.bMAAlarmEinspielenToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.bMAAlarmEinspielenToolStripMenuItem.Text = "BMA Alarm einspielen";
            this.bMAAlarmEinspielenToolStripMenuItem.Click += new System.EventHandler(this.bMAAlarmEinspielenToolStripMenuItem_Click);
            // 
            // faxEinspielenToolStripMenuItem
            // 
            this.faxEinspielenToolStripMenuItem.Name = "faxEinspielenToolStripMenuItem";
            this.faxEinspielenToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.faxEinspielenToolStripMenuItem.Text = "Fax einspielen";
            this.faxEinspielenToolStripMenuItem.Click += new System.EventHandler(this.faxEinspielenToolStripMenuItem_Click);
            // 
            // feuerwehreinsatzEinspielenToolStripMenuItem
            // 
            this.feuerwehreinsatzEinspielenToolStripMenuItem.Name = "feuerwehreinsatzEinspielenToolStripMenuItem";
            this.feuerwehreinsatzEinspielenToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.feuerwehreinsatzEinspielenToolStripMenuItem.Text = "Feuerwehreinsatz einspielen";
            this.feuerwehreinsatzEinspielenToolStripMenuItem.Click += new System.EventHandler(this.feuerwehreinsatzEinspielenToolStripMenuItem_Click);
            // 
            // krankentransportEinspielenToolStripMenuItem
            // 
            this.krankentransportEinspielenToolStripMenuItem.Name = "krankentransportEinspielenToolStripMenuItem";
            this.krankentransportEinspielenToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.krankentransportEinspielenToolStripMenuItem.Text = "Krankentransport einspielen";
            this.krankentransportEinspielenToolStripMenuItem.Click += new System.EventHandler(this.krankentransportEinspielenToolStripMenuItem_Click);
            // 
            // manVEinspielenToolStripMenuItem
            // 
            this.manVEinspielenToolStripMenuItem.Name = "manVEinspielenToolStripMenuItem";
            this.manVEinspielenToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.manVEinspielenToolStripMenuItem.Text = "ManV einspielen";
            this.manVEinspielenToolStripMenuItem.Click += new System.EventHandler(this.manVEinspielenToolStripMenuItem_Click);
            // 
            // anrufNotfalleinsatzEinspielenToolStripMenuItem
            // 
            this.anrufNotfalleinsatzEinspielenToolStripMenuItem.Name = "anrufNotfalleinsatzEinspielenToolStripMenuItem";
            this.anrufNotfalleinsatzEinspielenToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.anrufNotfalleinsatzEinspielenToolStripMenuItem.Text = "Notfalleinsatz einspielen";
            this.anrufNotfalleinsatzEinspielenToolStripMenuItem.Click += new System.EventHandler(this.anrufNotfalleinsatzEinspielenToolStripMenuItem_Click);
            // 
            // anrufNotarzteinsatzEinspielenToolStripMenuItem
            // 
            this.anrufNotarzteinsatzEinspielenToolStripMenuItem.Name = "anrufNotarzteinsatzEinspielenToolStripMenuItem";
            this.anrufNotarzteinsatzEinspielenToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.anrufNotarzteinsatzEinspielenToolStripMenuItem.Text = "Notarzteinsatz einspielen";
            this.anrufNotarzteinsatzEinspielenToolStripMenuItem.Click += new System.EventHandler(this.anrufNotarzteinsatzEinspielenToolStripMenuItem_Click);
            // 
            // sondereinsatzEinspielenToolStripMenuItem
            // 
            this.sondereinsatzEinspielenToolStripMenuItem.Name = "sondereinsatzEinspielenToolStripMenuItem";
            this.sondereinsatzEinspielenToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.sondereinsatzEinspielenToolStripMenuItem.Text = "Sondereinsatz einspielen";
            this.sondereinsatzEinspielenToolStripMenuItem.Click += new System.EventHandler(this.sondereinsatzEinspielenToolStripMenuItem_Click);
            // 
            // sonderereignisEinspielenToolStripMenuItem
            // 
            this.sonderereignisEinspielenToolStripMenuItem.Name = "sonderereignisEinspielenToolStripMenuItem";
            this.sonderereignisEinspielenToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.sonderereignisEinspielenToolStripMenuItem.Text = "Sonderereignis einspielen";
            this.sonderereignisEinspielenToolStripMenuItem.Click += new System.EventHandler(this.sonderereignisEinspielenToolStripMenuItem_Click);
            // 
            // anrufTerminfahrtEinspielenToolStripMenuItem
            // 
            this.anrufTerminfahrtEinspielenToolStripMenuItem.Name = "anrufTerminfahrtEinspielenToolStripMenuItem";
            this.anrufTerminfahrtEinspielenToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.anrufTerminfahrtEinspielenToolStripMenuItem.Text = "Terminfahrt einspielen";
            this.anrufTerminfahrtEinspielenToolStripMenuItem.Click += new System.EventHandler(this.anrufTerminfahrtEinspielenToolStripMenuItem_Click);
            // 
            // probealarmEinspielneToolStripMenuItem
            // 
            this.probealarmEinspielneToolStripMenuItem.Name = "probealarmEinspielneToolStripMenuItem";
            this.probealarmEinspielneToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.probealarmEinspielneToolStripMenuItem.Text = "Probealarm einspielen";
            this.probealarmEinspielneToolStripMenuItem.Click += new System.EventHandler(this.probealarmEinspielneToolStripMenuItem_Click);
            // 
            // UnwetterEinspielentoolStripMenuItem1
            // 
            this.UnwetterEinspielentoolStripMenuItem1.Name = "UnwetterEinspielentoolStripMenuItem1";
            this.UnwetterEinspielentoolStripMenuItem1.Size = new System.Drawing.Size(229, 22);
            this.UnwetterEinspielentoolStripMenuItem1.Text = "Unwetter";
            this.UnwetterEinspielentoolStripMenuItem1.Click += new System.EventHandler(this.UnwetterEinspielentoolStripMenuItem1_Click);
            // 
            // btnAuftrag
            // 
            this.btnAuftrag.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAuftrag.Image = global::ILS_Sim_V4.Properties.Resources.New;
            this.btnAuftrag.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAuftrag.Location = new System.Drawing.Point(518, 40);
            this.btnAuftrag.Name = "btnAuftrag";
            this.btnAuftrag.Size = new System.Drawing.Size(135, 42);
            this.btnAuftrag.TabIndex = 5;
            this.btnAuftrag.Text = "  Neuer Einsatz";
            this.btnAuftrag.UseVisualStyleBackColor = true;
            this.btnAuftrag.Click += new System.EventHandler(this.btnAuftrag_Click);
            // 
            // btnAntwort
            // 
            this.btnAntwort.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAntwort.Image = global::ILS_Sim_V4.Properties.Resources.NoteHS;
            this.btnAntwort.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAntwort.Location = new System.Drawing.Point(518, 84);
            this.btnAntwort.Name = "btnAntwort";
            this.btnAntwort.Size = new System.Drawing.Size(135, 42);
            this.btnAntwort.TabIndex = 3;
            this.btnAntwort.Text = "Antworten";
            this.btnAntwort.UseVisualStyleBackColor = true;
            this.btnAntwort.Click += new System.EventHandler(this.btnAntwort_Click);
            // 
            // tb_Funk
            // 
            this.tb_Funk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.tb_Funk.Controls.Add(this.dgv_Sprechwunsch);
            this.tb_Funk.Controls.Add(this.bt_Melder);
            this.tb_Funk.Controls.Add(this.bt_Wiederholen);
            this.tb_Funk.Controls.Add(this.bt_Richtig);
            this.tb_Funk.Controls.Add(this.bt_Verstanden);
            this.tb_Funk.Controls.Add(this.bt_Ende);
            this.tb_Funk.Controls.Add(this.bt_Kommen);
            this.tb_Funk.Controls.Add(this.bt_Zielort);
            this.tb_Funk.Controls.Add(this.bt_Name);
            this.tb_Funk.Controls.Add(this.bt_Einsatzort);
            this.tb_Funk.Controls.Add(this.bt_Auftrag);
            this.tb_Funk.Controls.Add(this.dgv_Funkkanal);
            this.tb_Funk.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_Funk.ImageIndex = 3;
            this.tb_Funk.Location = new System.Drawing.Point(4, 34);
            this.tb_Funk.Name = "tb_Funk";
            this.tb_Funk.Padding = new System.Windows.Forms.Padding(3);
            this.tb_Funk.Size = new System.Drawing.Size(786, 411);
            this.tb_Funk.TabIndex = 1;
            this.tb_Funk.Text = "Funk";
            this.tb_Funk.UseVisualStyleBackColor = true;
            // 
            // dgv_Sprechwunsch
            // 
            this.dgv_Sprechwunsch.AllowUserToAddRows = false;
            this.dgv_Sprechwunsch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgv_Sprechwunsch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_Sprechwunsch.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.dgv_Sprechwunsch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Sprechwunsch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cSprechwunschFahrzeugname,
            this.cSprechwunschKanal,
            this.cSprechwunschIDEinsatz,
            this.cSprechwunschIDFahrzeug,
            this.cSprechwunschStaerkemeldung});
            this.dgv_Sprechwunsch.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_Sprechwunsch.Location = new System.Drawing.Point(591, 3);
            this.dgv_Sprechwunsch.Name = "dgv_Sprechwunsch";
            this.dgv_Sprechwunsch.ReadOnly = true;
            this.dgv_Sprechwunsch.RowHeadersVisible = false;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgv_Sprechwunsch.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgv_Sprechwunsch.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_Sprechwunsch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Sprechwunsch.ShowCellToolTips = false;
            this.dgv_Sprechwunsch.ShowEditingIcon = false;
            this.dgv_Sprechwunsch.ShowRowErrors = false;
            this.dgv_Sprechwunsch.Size = new System.Drawing.Size(192, 398);
            this.dgv_Sprechwunsch.TabIndex = 23;
            this.toolTip1.SetToolTip(this.dgv_Sprechwunsch, "Zum markieren mehrerer Fahrzeuge die STRG-Taste gedrückt halten\r\nDer Sprechwunsch " +
        "kann auch mit \'J\' angenommen werden.");
            this.dgv_Sprechwunsch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Sprechwunsch_CellClick);
            this.dgv_Sprechwunsch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Sprechwunsch_CellDoubleClick);
            this.dgv_Sprechwunsch.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Sprechwunsch_RowEnter);
            this.dgv_Sprechwunsch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_Sprechwunsch_KeyDown);
            // 
            // cSprechwunschFahrzeugname
            // 
            this.cSprechwunschFahrzeugname.HeaderText = "Fahrzeug";
            this.cSprechwunschFahrzeugname.Name = "cSprechwunschFahrzeugname";
            this.cSprechwunschFahrzeugname.ReadOnly = true;
            // 
            // cSprechwunschKanal
            // 
            this.cSprechwunschKanal.HeaderText = "Kanal";
            this.cSprechwunschKanal.Name = "cSprechwunschKanal";
            this.cSprechwunschKanal.ReadOnly = true;
            // 
            // cSprechwunschIDEinsatz
            // 
            this.cSprechwunschIDEinsatz.HeaderText = "Einsatzid";
            this.cSprechwunschIDEinsatz.Name = "cSprechwunschIDEinsatz";
            this.cSprechwunschIDEinsatz.ReadOnly = true;
            this.cSprechwunschIDEinsatz.Visible = false;
            // 
            // cSprechwunschIDFahrzeug
            // 
            this.cSprechwunschIDFahrzeug.HeaderText = "Fahrzeugid";
            this.cSprechwunschIDFahrzeug.Name = "cSprechwunschIDFahrzeug";
            this.cSprechwunschIDFahrzeug.ReadOnly = true;
            // 
            // cSprechwunschStaerkemeldung
            // 
            this.cSprechwunschStaerkemeldung.HeaderText = "Staerke";
            this.cSprechwunschStaerkemeldung.Name = "cSprechwunschStaerkemeldung";
            this.cSprechwunschStaerkemeldung.ReadOnly = true;
            this.cSprechwunschStaerkemeldung.Visible = false;
            // 
            // bt_Melder
            // 
            this.bt_Melder.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_Melder.Location = new System.Drawing.Point(332, 363);
            this.bt_Melder.Name = "bt_Melder";
            this.bt_Melder.Size = new System.Drawing.Size(75, 37);
            this.bt_Melder.TabIndex = 22;
            this.bt_Melder.Text = "nur Meldername";
            this.bt_Melder.UseVisualStyleBackColor = true;
            this.bt_Melder.Click += new System.EventHandler(this.bt_Melder_Click);
            // 
            // bt_Wiederholen
            // 
            this.bt_Wiederholen.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_Wiederholen.Location = new System.Drawing.Point(169, 320);
            this.bt_Wiederholen.Name = "bt_Wiederholen";
            this.bt_Wiederholen.Size = new System.Drawing.Size(75, 37);
            this.bt_Wiederholen.TabIndex = 21;
            this.bt_Wiederholen.Text = "Wiederholen";
            this.bt_Wiederholen.UseVisualStyleBackColor = true;
            this.bt_Wiederholen.Click += new System.EventHandler(this.bt_Wiederholen_Click);
            // 
            // bt_Richtig
            // 
            this.bt_Richtig.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_Richtig.Location = new System.Drawing.Point(88, 320);
            this.bt_Richtig.Name = "bt_Richtig";
            this.bt_Richtig.Size = new System.Drawing.Size(75, 37);
            this.bt_Richtig.TabIndex = 20;
            this.bt_Richtig.Text = "Richtig";
            this.bt_Richtig.UseVisualStyleBackColor = true;
            this.bt_Richtig.Click += new System.EventHandler(this.bt_Richtig_Click);
            // 
            // bt_Verstanden
            // 
            this.bt_Verstanden.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_Verstanden.Location = new System.Drawing.Point(7, 320);
            this.bt_Verstanden.Name = "bt_Verstanden";
            this.bt_Verstanden.Size = new System.Drawing.Size(75, 37);
            this.bt_Verstanden.TabIndex = 19;
            this.bt_Verstanden.Text = "Verstanden";
            this.bt_Verstanden.UseVisualStyleBackColor = true;
            this.bt_Verstanden.Click += new System.EventHandler(this.bt_Verstanden_Click);
            // 
            // bt_Ende
            // 
            this.bt_Ende.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_Ende.Location = new System.Drawing.Point(88, 363);
            this.bt_Ende.Name = "bt_Ende";
            this.bt_Ende.Size = new System.Drawing.Size(75, 37);
            this.bt_Ende.TabIndex = 18;
            this.bt_Ende.Text = "Ende";
            this.bt_Ende.UseVisualStyleBackColor = true;
            this.bt_Ende.Click += new System.EventHandler(this.bt_Ende_Click);
            // 
            // bt_Kommen
            // 
            this.bt_Kommen.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_Kommen.Location = new System.Drawing.Point(7, 363);
            this.bt_Kommen.Name = "bt_Kommen";
            this.bt_Kommen.Size = new System.Drawing.Size(75, 37);
            this.bt_Kommen.TabIndex = 17;
            this.bt_Kommen.Text = "Kommen";
            this.bt_Kommen.UseVisualStyleBackColor = true;
            this.bt_Kommen.Click += new System.EventHandler(this.bt_Kommen_Click);
            // 
            // bt_Zielort
            // 
            this.bt_Zielort.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_Zielort.Location = new System.Drawing.Point(251, 363);
            this.bt_Zielort.Name = "bt_Zielort";
            this.bt_Zielort.Size = new System.Drawing.Size(75, 37);
            this.bt_Zielort.TabIndex = 16;
            this.bt_Zielort.Text = "nur Zielort";
            this.bt_Zielort.UseVisualStyleBackColor = true;
            this.bt_Zielort.Click += new System.EventHandler(this.bt_Zielort_Click);
            // 
            // bt_Name
            // 
            this.bt_Name.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_Name.Location = new System.Drawing.Point(332, 320);
            this.bt_Name.Name = "bt_Name";
            this.bt_Name.Size = new System.Drawing.Size(75, 37);
            this.bt_Name.TabIndex = 15;
            this.bt_Name.Text = "nur Name";
            this.bt_Name.UseVisualStyleBackColor = true;
            this.bt_Name.Click += new System.EventHandler(this.bt_Name_Click);
            // 
            // bt_Einsatzort
            // 
            this.bt_Einsatzort.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_Einsatzort.Location = new System.Drawing.Point(251, 320);
            this.bt_Einsatzort.Name = "bt_Einsatzort";
            this.bt_Einsatzort.Size = new System.Drawing.Size(75, 37);
            this.bt_Einsatzort.TabIndex = 14;
            this.bt_Einsatzort.Text = "nur Einsatzort ";
            this.bt_Einsatzort.UseVisualStyleBackColor = true;
            this.bt_Einsatzort.Click += new System.EventHandler(this.bt_Einsatzort_Click);
            // 
            // bt_Auftrag
            // 
            this.bt_Auftrag.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_Auftrag.Location = new System.Drawing.Point(441, 320);
            this.bt_Auftrag.Name = "bt_Auftrag";
            this.bt_Auftrag.Size = new System.Drawing.Size(139, 37);
            this.bt_Auftrag.TabIndex = 13;
            this.bt_Auftrag.Text = "Kompletten Einsatzauftrag";
            this.bt_Auftrag.UseVisualStyleBackColor = true;
            this.bt_Auftrag.Click += new System.EventHandler(this.bt_Auftrag_Click);
            // 
            // dgv_Funkkanal
            // 
            this.dgv_Funkkanal.AllowUserToAddRows = false;
            this.dgv_Funkkanal.AllowUserToDeleteRows = false;
            this.dgv_Funkkanal.AllowUserToOrderColumns = true;
            this.dgv_Funkkanal.AllowUserToResizeColumns = false;
            this.dgv_Funkkanal.AllowUserToResizeRows = false;
            this.dgv_Funkkanal.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.dgv_Funkkanal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Funkkanal.ColumnHeadersVisible = false;
            this.dgv_Funkkanal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cFunk1,
            this.cFunk2,
            this.cFunk3,
            this.cFunk4});
            this.dgv_Funkkanal.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_Funkkanal.Location = new System.Drawing.Point(3, 3);
            this.dgv_Funkkanal.Margin = new System.Windows.Forms.Padding(0);
            this.dgv_Funkkanal.Name = "dgv_Funkkanal";
            this.dgv_Funkkanal.ReadOnly = true;
            this.dgv_Funkkanal.RowHeadersVisible = false;
            this.dgv_Funkkanal.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.dgv_Funkkanal.Size = new System.Drawing.Size(585, 313);
            this.dgv_Funkkanal.TabIndex = 0;
            this.dgv_Funkkanal.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Funkkanal_CellClick);
            this.dgv_Funkkanal.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Funkkanal_CellMouseDown);
            this.dgv_Funkkanal.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Funkkanal_CellMouseUp);
            // 
            // cFunk1
            // 
            this.cFunk1.Frozen = true;
            this.cFunk1.HeaderText = "";
            this.cFunk1.Name = "cFunk1";
            this.cFunk1.ReadOnly = true;
            this.cFunk1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cFunk1.Width = 140;
            // 
            // cFunk2
            // 
            this.cFunk2.Frozen = true;
            this.cFunk2.HeaderText = "";
            this.cFunk2.Name = "cFunk2";
            this.cFunk2.ReadOnly = true;
            this.cFunk2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cFunk2.Width = 140;
            // 
            // cFunk3
            // 
            this.cFunk3.Frozen = true;
            this.cFunk3.HeaderText = "";
            this.cFunk3.Name = "cFunk3";
            this.cFunk3.ReadOnly = true;
            this.cFunk3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cFunk3.Width = 140;
            // 
            // cFunk4
            // 
            this.cFunk4.Frozen = true;
            this.cFunk4.HeaderText = "";
            this.cFunk4.Name = "cFunk4";
            this.cFunk4.ReadOnly = true;
            this.cFunk4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cFunk4.Width = 140;
            // 
            // tbKHS
            // 
            this.tbKHS.Controls.Add(this.btAuflegenKHS);
            this.tbKHS.Controls.Add(this.dgv_KHS);
            this.tbKHS.ImageIndex = 4;
            this.tbKHS.Location = new System.Drawing.Point(4, 34);
            this.tbKHS.Name = "tbKHS";
            this.tbKHS.Size = new System.Drawing.Size(786, 411);
            this.tbKHS.TabIndex = 5;
            this.tbKHS.Text = "Krankenhaus";
            this.tbKHS.UseVisualStyleBackColor = true;
            // 
            // btAuflegenKHS
            // 
            this.btAuflegenKHS.Image = global::ILS_Sim_V4.Properties.Resources.DialHS2;
            this.btAuflegenKHS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAuflegenKHS.Location = new System.Drawing.Point(653, 351);
            this.btAuflegenKHS.Name = "btAuflegenKHS";
            this.btAuflegenKHS.Size = new System.Drawing.Size(130, 43);
            this.btAuflegenKHS.TabIndex = 13;
            this.btAuflegenKHS.Text = "Auflegen";
            this.btAuflegenKHS.UseVisualStyleBackColor = true;
            this.btAuflegenKHS.Click += new System.EventHandler(this.btnAuflegen_Click);
            // 
            // dgv_KHS
            // 
            this.dgv_KHS.AllowUserToAddRows = false;
            this.dgv_KHS.AllowUserToDeleteRows = false;
            this.dgv_KHS.AllowUserToOrderColumns = true;
            this.dgv_KHS.AllowUserToResizeColumns = false;
            this.dgv_KHS.AllowUserToResizeRows = false;
            this.dgv_KHS.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_KHS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_KHS.ColumnHeadersVisible = false;
            this.dgv_KHS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewButtonColumn5,
            this.dataGridViewButtonColumn6,
            this.dataGridViewButtonColumn7,
            this.dataGridViewButtonColumn8,
            this.dataGridViewButtonColumn9});
            this.dgv_KHS.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgv_KHS.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_KHS.Location = new System.Drawing.Point(0, 0);
            this.dgv_KHS.Margin = new System.Windows.Forms.Padding(0);
            this.dgv_KHS.Name = "dgv_KHS";
            this.dgv_KHS.ReadOnly = true;
            this.dgv_KHS.RowHeadersVisible = false;
            this.dgv_KHS.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_KHS.Size = new System.Drawing.Size(786, 348);
            this.dgv_KHS.TabIndex = 1;
            this.dgv_KHS.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_KHS_CellClick);
            // 
            // dataGridViewButtonColumn5
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewButtonColumn5.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewButtonColumn5.Frozen = true;
            this.dataGridViewButtonColumn5.HeaderText = "";
            this.dataGridViewButtonColumn5.Name = "dataGridViewButtonColumn5";
            this.dataGridViewButtonColumn5.ReadOnly = true;
            this.dataGridViewButtonColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewButtonColumn5.Width = 152;
            // 
            // dataGridViewButtonColumn6
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewButtonColumn6.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewButtonColumn6.Frozen = true;
            this.dataGridViewButtonColumn6.HeaderText = "";
            this.dataGridViewButtonColumn6.Name = "dataGridViewButtonColumn6";
            this.dataGridViewButtonColumn6.ReadOnly = true;
            this.dataGridViewButtonColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewButtonColumn6.Width = 152;
            // 
            // dataGridViewButtonColumn7
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewButtonColumn7.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewButtonColumn7.Frozen = true;
            this.dataGridViewButtonColumn7.HeaderText = "";
            this.dataGridViewButtonColumn7.Name = "dataGridViewButtonColumn7";
            this.dataGridViewButtonColumn7.ReadOnly = true;
            this.dataGridViewButtonColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewButtonColumn7.Width = 152;
            // 
            // dataGridViewButtonColumn8
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewButtonColumn8.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewButtonColumn8.Frozen = true;
            this.dataGridViewButtonColumn8.HeaderText = "";
            this.dataGridViewButtonColumn8.Name = "dataGridViewButtonColumn8";
            this.dataGridViewButtonColumn8.ReadOnly = true;
            this.dataGridViewButtonColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewButtonColumn8.Width = 152;
            // 
            // dataGridViewButtonColumn9
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewButtonColumn9.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewButtonColumn9.HeaderText = "";
            this.dataGridViewButtonColumn9.Name = "dataGridViewButtonColumn9";
            this.dataGridViewButtonColumn9.ReadOnly = true;
            this.dataGridViewButtonColumn9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewButtonColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewButtonColumn9.Width = 152;
            // 
            // tb_FME
            // 
            this.tb_FME.Controls.Add(this.btn_FunkstilleProbealarm);
            this.tb_FME.Controls.Add(this.btnAlarmDME);
            this.tb_FME.Controls.Add(this.tbFME3);
            this.tb_FME.Controls.Add(this.label4);
            this.tb_FME.Controls.Add(this.label3);
            this.tb_FME.Controls.Add(this.label2);
            this.tb_FME.Controls.Add(this.tbFME2);
            this.tb_FME.Controls.Add(this.tbFME1);
            this.tb_FME.Controls.Add(this.lblAlarmart);
            this.tb_FME.Controls.Add(this.label1);
            this.tb_FME.Controls.Add(this.cbFMEFahrzeuge);
            this.tb_FME.Controls.Add(this.btnAlarm1);
            this.tb_FME.Controls.Add(this.dgvFME);
            this.tb_FME.Controls.Add(this.btn_FunkstilleAlarm);
            this.tb_FME.Controls.Add(this.btnAlarm2);
            this.tb_FME.ImageIndex = 1;
            this.tb_FME.Location = new System.Drawing.Point(4, 34);
            this.tb_FME.Name = "tb_FME";
            this.tb_FME.Padding = new System.Windows.Forms.Padding(3);
            this.tb_FME.Size = new System.Drawing.Size(786, 411);
            this.tb_FME.TabIndex = 3;
            this.tb_FME.Text = "FME/DME";
            this.tb_FME.UseVisualStyleBackColor = true;
            // 
            // btn_FunkstilleProbealarm
            // 
            this.btn_FunkstilleProbealarm.Image = ((System.Drawing.Image)(resources.GetObject("btn_FunkstilleProbealarm.Image")));
            this.btn_FunkstilleProbealarm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_FunkstilleProbealarm.Location = new System.Drawing.Point(537, 307);
            this.btn_FunkstilleProbealarm.Name = "btn_FunkstilleProbealarm";
            this.btn_FunkstilleProbealarm.Size = new System.Drawing.Size(157, 25);
            this.btn_FunkstilleProbealarm.TabIndex = 15;
            this.btn_FunkstilleProbealarm.Text = "Funkstille Probealarm";
            this.btn_FunkstilleProbealarm.UseVisualStyleBackColor = true;
            this.btn_FunkstilleProbealarm.Click += new System.EventHandler(this.btn_FunkstilleProbealarm_Click);
            // 
            // btnAlarmDME
            // 
            this.btnAlarmDME.Enabled = false;
            this.btnAlarmDME.Location = new System.Drawing.Point(539, 174);
            this.btnAlarmDME.Name = "btnAlarmDME";
            this.btnAlarmDME.Size = new System.Drawing.Size(111, 39);
            this.btnAlarmDME.TabIndex = 5;
            this.btnAlarmDME.Text = "DME Alarm senden";
            this.btnAlarmDME.UseVisualStyleBackColor = true;
            this.btnAlarmDME.Click += new System.EventHandler(this.btnAlarmDME_Click);
            // 
            // tbFME3
            // 
            this.tbFME3.BackColor = System.Drawing.SystemColors.Window;
            this.tbFME3.Enabled = false;
            this.tbFME3.Location = new System.Drawing.Point(710, 88);
            this.tbFME3.MaxLength = 7;
            this.tbFME3.Name = "tbFME3";
            this.tbFME3.Size = new System.Drawing.Size(68, 20);
            this.tbFME3.TabIndex = 3;
            this.toolTip1.SetToolTip(this.tbFME3, "FME Code (5stellig) eingeben\r\nzzgl.\r\nS für Sirenenalarm\r\nU für Umsetzer\r\nW für Weckton" +
        "\r\n\r\nBeispiel:\r\n12345S");
            this.tbFME3.Click += new System.EventHandler(this.tbFME3_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(710, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 12);
            this.label4.TabIndex = 14;
            this.label4.Text = "FME 3";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(624, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 12);
            this.label3.TabIndex = 13;
            this.label3.Text = "FME 2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(537, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "FME1";
            // 
            // tbFME2
            // 
            this.tbFME2.Enabled = false;
            this.tbFME2.Location = new System.Drawing.Point(626, 88);
            this.tbFME2.MaxLength = 7;
            this.tbFME2.Name = "tbFME2";
            this.tbFME2.Size = new System.Drawing.Size(68, 20);
            this.tbFME2.TabIndex = 2;
            this.toolTip1.SetToolTip(this.tbFME2, "FME Code (5stellig) eingeben\r\nzzgl.\r\nS für Sirenenalarm\r\nU für Umsetzer\r\nW für Weckton" +
        "\r\n\r\nBeispiel:\r\n12345S");
            this.tbFME2.Click += new System.EventHandler(this.tbFME2_Click);
            // 
            // tbFME1
            // 
            this.tbFME1.Enabled = false;
            this.tbFME1.Location = new System.Drawing.Point(539, 88);
            this.tbFME1.MaxLength = 7;
            this.tbFME1.Name = "tbFME1";
            this.tbFME1.Size = new System.Drawing.Size(68, 20);
            this.tbFME1.TabIndex = 1;
            this.toolTip1.SetToolTip(this.tbFME1, "FME Code (5stellig) eingeben\r\nzzgl.\r\nS für Sirenenalarm\r\nU für Umsetzer\r\nW für Weckton" +
        "\r\n\r\nBeispiel:\r\n12345S");
            this.tbFME1.Click += new System.EventHandler(this.tbFME1_Click);
            // 
            // lblAlarmart
            // 
            this.lblAlarmart.AutoSize = true;
            this.lblAlarmart.Location = new System.Drawing.Point(536, 71);
            this.lblAlarmart.Name = "lblAlarmart";
            this.lblAlarmart.Size = new System.Drawing.Size(48, 14);
            this.lblAlarmart.TabIndex = 8;
            this.lblAlarmart.Text = "Alarmart";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(536, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 14);
            this.label1.TabIndex = 7;
            this.label1.Text = "Rufname/Fahrzeug wählen";
            // 
            // cbFMEFahrzeuge
            // 
            this.cbFMEFahrzeuge.FormattingEnabled = true;
            this.cbFMEFahrzeuge.Location = new System.Drawing.Point(539, 27);
            this.cbFMEFahrzeuge.Name = "cbFMEFahrzeuge";
            this.cbFMEFahrzeuge.Size = new System.Drawing.Size(241, 22);
            this.cbFMEFahrzeuge.TabIndex = 0;
            this.cbFMEFahrzeuge.TextChanged += new System.EventHandler(this.cbFMEFahrzeuge_TextChanged);
            // 
            // btnAlarm1
            // 
            this.btnAlarm1.Enabled = false;
            this.btnAlarm1.Location = new System.Drawing.Point(539, 129);
            this.btnAlarm1.Name = "btnAlarm1";
            this.btnAlarm1.Size = new System.Drawing.Size(111, 39);
            this.btnAlarm1.TabIndex = 4;
            this.btnAlarm1.Text = "FME Alarm senden";
            this.btnAlarm1.UseVisualStyleBackColor = true;
            this.btnAlarm1.Click += new System.EventHandler(this.btnAlarm1_Click);
            // 
            // dgvFME
            // 
            this.dgvFME.AllowUserToAddRows = false;
            this.dgvFME.AllowUserToDeleteRows = false;
            this.dgvFME.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvFME.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFME.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cFMEZeit,
            this.cFMEFunkcode,
            this.cFMEFunkkanal,
            this.cFMEName,
            this.cFMEEinsatznummer,
            this.cFMEErledigt});
            this.dgvFME.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvFME.Location = new System.Drawing.Point(0, 0);
            this.dgvFME.Name = "dgvFME";
            this.dgvFME.ReadOnly = true;
            this.dgvFME.RowHeadersVisible = false;
            this.dgvFME.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFME.Size = new System.Drawing.Size(533, 409);
            this.dgvFME.TabIndex = 0;
            // 
            // cFMEZeit
            // 
            this.cFMEZeit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cFMEZeit.HeaderText = "Zeit";
            this.cFMEZeit.Name = "cFMEZeit";
            this.cFMEZeit.ReadOnly = true;
            this.cFMEZeit.Width = 50;
            // 
            // cFMEFunkcode
            // 
            this.cFMEFunkcode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cFMEFunkcode.HeaderText = "FME";
            this.cFMEFunkcode.Name = "cFMEFunkcode";
            this.cFMEFunkcode.ReadOnly = true;
            this.cFMEFunkcode.Width = 52;
            // 
            // cFMEFunkkanal
            // 
            this.cFMEFunkkanal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cFMEFunkkanal.HeaderText = "Kanal";
            this.cFMEFunkkanal.Name = "cFMEFunkkanal";
            this.cFMEFunkkanal.ReadOnly = true;
            this.cFMEFunkkanal.Width = 59;
            // 
            // cFMEName
            // 
            this.cFMEName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cFMEName.HeaderText = "Rufzeichen";
            this.cFMEName.Name = "cFMEName";
            this.cFMEName.ReadOnly = true;
            // 
            // cFMEEinsatznummer
            // 
            this.cFMEEinsatznummer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cFMEEinsatznummer.HeaderText = "EinsatzNr.";
            this.cFMEEinsatznummer.Name = "cFMEEinsatznummer";
            this.cFMEEinsatznummer.ReadOnly = true;
            this.cFMEEinsatznummer.Width = 80;
            // 
            // cFMEErledigt
            // 
            this.cFMEErledigt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.cFMEErledigt.HeaderText = "OK";
            this.cFMEErledigt.Name = "cFMEErledigt";
            this.cFMEErledigt.ReadOnly = true;
            this.cFMEErledigt.Width = 28;
            // 
            // btn_FunkstilleAlarm
            // 
            this.btn_FunkstilleAlarm.Image = ((System.Drawing.Image)(resources.GetObject("btn_FunkstilleAlarm.Image")));
            this.btn_FunkstilleAlarm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_FunkstilleAlarm.Location = new System.Drawing.Point(537, 276);
            this.btn_FunkstilleAlarm.Name = "btn_FunkstilleAlarm";
            this.btn_FunkstilleAlarm.Size = new System.Drawing.Size(157, 25);
            this.btn_FunkstilleAlarm.TabIndex = 7;
            this.btn_FunkstilleAlarm.Text = "Funkstille Alarm";
            this.btn_FunkstilleAlarm.UseVisualStyleBackColor = true;
            this.btn_FunkstilleAlarm.Click += new System.EventHandler(this.btn_FunkstilleAlarm_Click);
            // 
            // btnAlarm2
            // 
            this.btnAlarm2.BackColor = System.Drawing.Color.Red;
            this.btnAlarm2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAlarm2.Image = global::ILS_Sim_V4.Properties.Resources.AudioHS;
            this.btnAlarm2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAlarm2.Location = new System.Drawing.Point(666, 152);
            this.btnAlarm2.Name = "btnAlarm2";
            this.btnAlarm2.Size = new System.Drawing.Size(112, 39);
            this.btnAlarm2.TabIndex = 6;
            this.btnAlarm2.Text = "Alarm\r\nauslösen\r\n";
            this.btnAlarm2.UseVisualStyleBackColor = false;
            this.btnAlarm2.Visible = false;
            this.btnAlarm2.Click += new System.EventHandler(this.btnAlarm2_Click);
            // 
            // tb_BMA
            // 
            this.tb_BMA.AutoScroll = true;
            this.tb_BMA.Controls.Add(this.dgv_BMA);
            this.tb_BMA.ImageIndex = 0;
            this.tb_BMA.Location = new System.Drawing.Point(4, 34);
            this.tb_BMA.Name = "tb_BMA";
            this.tb_BMA.Size = new System.Drawing.Size(786, 411);
            this.tb_BMA.TabIndex = 2;
            this.tb_BMA.Text = "Brandmeldeanlagen";
            this.tb_BMA.UseVisualStyleBackColor = true;
            this.tb_BMA.Enter += new System.EventHandler(this.tb_BMA_Enter);
            // 
            // dgv_BMA
            // 
            this.dgv_BMA.AllowUserToAddRows = false;
            this.dgv_BMA.AllowUserToDeleteRows = false;
            this.dgv_BMA.AllowUserToResizeRows = false;
            this.dgv_BMA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_BMA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cBMAOrtsname,
            this.cBMAStrasse,
            this.cBMAGemeinde,
            this.cBMAOrtstyp,
            this.cBMABmastatus});
            this.dgv_BMA.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv_BMA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_BMA.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_BMA.Location = new System.Drawing.Point(0, 0);
            this.dgv_BMA.Name = "dgv_BMA";
            this.dgv_BMA.RowHeadersVisible = false;
            this.dgv_BMA.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgv_BMA.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_BMA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_BMA.ShowCellErrors = false;
            this.dgv_BMA.ShowCellToolTips = false;
            this.dgv_BMA.ShowEditingIcon = false;
            this.dgv_BMA.ShowRowErrors = false;
            this.dgv_BMA.Size = new System.Drawing.Size(786, 411);
            this.dgv_BMA.TabIndex = 1;
            this.dgv_BMA.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_BMA_CellClick);
            this.dgv_BMA.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_BMA_DataBindingComplete);
            // 
            // cBMAOrtsname
            // 
            this.cBMAOrtsname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cBMAOrtsname.HeaderText = "Objektname";
            this.cBMAOrtsname.Name = "cBMAOrtsname";
            this.cBMAOrtsname.ReadOnly = true;
            // 
            // cBMAStrasse
            // 
            this.cBMAStrasse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cBMAStrasse.HeaderText = "Strasse";
            this.cBMAStrasse.Name = "cBMAStrasse";
            this.cBMAStrasse.ReadOnly = true;
            this.cBMAStrasse.Width = 70;
            // 
            // cBMAGemeinde
            // 
            this.cBMAGemeinde.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cBMAGemeinde.HeaderText = "Gemeinde";
            this.cBMAGemeinde.Name = "cBMAGemeinde";
            this.cBMAGemeinde.ReadOnly = true;
            this.cBMAGemeinde.Width = 80;
            // 
            // cBMAOrtstyp
            // 
            this.cBMAOrtstyp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cBMAOrtstyp.HeaderText = "Objekttyp";
            this.cBMAOrtstyp.Name = "cBMAOrtstyp";
            this.cBMAOrtstyp.ReadOnly = true;
            this.cBMAOrtstyp.Width = 77;
            // 
            // cBMABmastatus
            // 
            this.cBMABmastatus.HeaderText = "BMASTATUS";
            this.cBMABmastatus.Name = "cBMABmastatus";
            this.cBMABmastatus.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bMARücksetzenToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(160, 26);
            this.contextMenuStrip1.Text = "BMA rücksetzen";
            // 
            // bMARücksetzenToolStripMenuItem
            // 
            this.bMARücksetzenToolStripMenuItem.Image = global::ILS_Sim_V4.Properties.Resources.BMA;
            this.bMARücksetzenToolStripMenuItem.Name = "bMARücksetzenToolStripMenuItem";
            this.bMARücksetzenToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.bMARücksetzenToolStripMenuItem.Text = "BMA rücksetzen";
            this.bMARücksetzenToolStripMenuItem.Click += new System.EventHandler(this.bMARücksetzenToolStripMenuItem_Click);
            // 
            // tbProbealarm
            // 
            this.tbProbealarm.Controls.Add(this.dgv_Probealarm);
            this.tbProbealarm.ImageIndex = 2;
            this.tbProbealarm.Location = new System.Drawing.Point(4, 34);
            this.tbProbealarm.Name = "tbProbealarm";
            this.tbProbealarm.Size = new System.Drawing.Size(786, 411);
            this.tbProbealarm.TabIndex = 4;
            this.tbProbealarm.Text = "Probealarm";
            this.tbProbealarm.UseVisualStyleBackColor = true;
            // 
            // dgv_Probealarm
            // 
            this.dgv_Probealarm.AllowUserToAddRows = false;
            this.dgv_Probealarm.AllowUserToDeleteRows = false;
            this.dgv_Probealarm.AllowUserToOrderColumns = true;
            this.dgv_Probealarm.AllowUserToResizeColumns = false;
            this.dgv_Probealarm.AllowUserToResizeRows = false;
            this.dgv_Probealarm.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.dgv_Probealarm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Probealarm.ColumnHeadersVisible = false;
            this.dgv_Probealarm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewButtonColumn1,
            this.dataGridViewButtonColumn2,
            this.dataGridViewButtonColumn3,
            this.dataGridViewButtonColumn4});
            this.dgv_Probealarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Probealarm.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_Probealarm.Location = new System.Drawing.Point(0, 0);
            this.dgv_Probealarm.Margin = new System.Windows.Forms.Padding(0);
            this.dgv_Probealarm.Name = "dgv_Probealarm";
            this.dgv_Probealarm.ReadOnly = true;
            this.dgv_Probealarm.RowHeadersVisible = false;
            this.dgv_Probealarm.Size = new System.Drawing.Size(786, 411);
            this.dgv_Probealarm.TabIndex = 1;
            this.dgv_Probealarm.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Probealarm_CellClick);
            // 
            // dataGridViewButtonColumn1
            // 
            this.dataGridViewButtonColumn1.Frozen = true;
            this.dataGridViewButtonColumn1.HeaderText = "";
            this.dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
            this.dataGridViewButtonColumn1.ReadOnly = true;
            this.dataGridViewButtonColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewButtonColumn1.Width = 190;
            // 
            // dataGridViewButtonColumn2
            // 
            this.dataGridViewButtonColumn2.Frozen = true;
            this.dataGridViewButtonColumn2.HeaderText = "";
            this.dataGridViewButtonColumn2.Name = "dataGridViewButtonColumn2";
            this.dataGridViewButtonColumn2.ReadOnly = true;
            this.dataGridViewButtonColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewButtonColumn2.Width = 190;
            // 
            // dataGridViewButtonColumn3
            // 
            this.dataGridViewButtonColumn3.Frozen = true;
            this.dataGridViewButtonColumn3.HeaderText = "";
            this.dataGridViewButtonColumn3.Name = "dataGridViewButtonColumn3";
            this.dataGridViewButtonColumn3.ReadOnly = true;
            this.dataGridViewButtonColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewButtonColumn3.Width = 190;
            // 
            // dataGridViewButtonColumn4
            // 
            this.dataGridViewButtonColumn4.Frozen = true;
            this.dataGridViewButtonColumn4.HeaderText = "";
            this.dataGridViewButtonColumn4.Name = "dataGridViewButtonColumn4";
            this.dataGridViewButtonColumn4.ReadOnly = true;
            this.dataGridViewButtonColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewButtonColumn4.Width = 190;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "BMA.png");
            this.imageList1.Images.SetKeyName(1, "FME.png");
            this.imageList1.Images.SetKeyName(2, "FME_1.png");
            this.imageList1.Images.SetKeyName(3, "Funk.png");
            this.imageList1.Images.SetKeyName(4, "Krankenhaus.png");
            this.imageList1.Images.SetKeyName(5, "Telefon.png");
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.Visible = false;
            // 
            // bwAutotelefonist
            // 
            this.bwAutotelefonist.WorkerSupportsCancellation = true;
            this.bwAutotelefonist.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwAutotelefonist_DoWork);
            // 
            // lv_Telefonanruf
            // 
            this.lv_Telefonanruf.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lv_Telefonanruf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Telefonanruf.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lv_Telefonanruf.Location = new System.Drawing.Point(0, 449);
            this.lv_Telefonanruf.MultiSelect = false;
            this.lv_Telefonanruf.Name = "lv_Telefonanruf";
            this.lv_Telefonanruf.Size = new System.Drawing.Size(794, 167);
            this.lv_Telefonanruf.TabIndex = 5;
            this.lv_Telefonanruf.TileSize = new System.Drawing.Size(228, 34);
            this.lv_Telefonanruf.UseCompatibleStateImageBehavior = false;
            this.lv_Telefonanruf.View = System.Windows.Forms.View.List;
            // 
            // zEITDataGridViewTextBoxColumn
            // 
            this.zEITDataGridViewTextBoxColumn.DataPropertyName = "ZEIT";
            this.zEITDataGridViewTextBoxColumn.HeaderText = "ZEIT";
            this.zEITDataGridViewTextBoxColumn.Name = "zEITDataGridViewTextBoxColumn";
            // 
            // fAHRZEUGNAMEDataGridViewTextBoxColumn
            // 
            this.fAHRZEUGNAMEDataGridViewTextBoxColumn.DataPropertyName = "FAHRZEUGNAME";
            this.fAHRZEUGNAMEDataGridViewTextBoxColumn.HeaderText = "FAHRZEUGNAME";
            this.fAHRZEUGNAMEDataGridViewTextBoxColumn.Name = "fAHRZEUGNAMEDataGridViewTextBoxColumn";
            // 
            // fUNKKANALDataGridViewTextBoxColumn
            // 
            this.fUNKKANALDataGridViewTextBoxColumn.DataPropertyName = "FUNKKANAL";
            this.fUNKKANALDataGridViewTextBoxColumn.HeaderText = "FUNKKANAL";
            this.fUNKKANALDataGridViewTextBoxColumn.Name = "fUNKKANALDataGridViewTextBoxColumn";
            // 
            // Telefon_Funkdisplay
            // 
            this.AcceptButton = this.btnAuflegen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(794, 616);
            this.Controls.Add(this.lv_Telefonanruf);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(810, 654);
            this.Name = "fTelefon_Funkdisplay";
            this.Text = "Telefon-/Funkdisplay";
            this.Load += new System.EventHandler(this.Telefon_Funkdisplay_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Telefon_Funkdisplay_KeyDown);
            this.Move += new System.EventHandler(this.fTelefon_Funkdisplay_Move);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Telefon_Funkdisplay_FormClosed);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Anrufe)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tb_Telefon.ResumeLayout(false);
            this.cmsAnrufe.ResumeLayout(false);
            this.tb_Funk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Sprechwunsch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Funkkanal)).EndInit();
            this.tbKHS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_KHS)).EndInit();
            this.tb_FME.ResumeLayout(false);
            this.tb_FME.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFME)).EndInit();
            this.tb_BMA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_BMA)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tbProbealarm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Probealarm)).EndInit();
            this.ResumeLayout(false);

        }


        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnKurzwahl;
        private System.Windows.Forms.TextBox tb_Nummer;
        private System.Windows.Forms.Button btnLoeschen;
        private System.Windows.Forms.Button btnWeiterleiten;
        private System.Windows.Forms.Button btnHalten;
        private System.Windows.Forms.Button btnAnrufAnonym;
        private System.Windows.Forms.Button btnAnrufNormal;
        private System.Windows.Forms.Button btnAuflegen;
        private System.Windows.Forms.Button btn_TelRaute;
        private System.Windows.Forms.Button btn_Tel0;
        private System.Windows.Forms.Button btn_TelStern;
        private System.Windows.Forms.Button btn_Tel9;
        private System.Windows.Forms.Button btn_Tel8;
        private System.Windows.Forms.Button btn_Tel7;
        private System.Windows.Forms.Button btn_Tel6;
        private System.Windows.Forms.Button btn_Tel5;
        private System.Windows.Forms.Button btn_Tel4;
        private System.Windows.Forms.Button btn_Tel3;
        private System.Windows.Forms.Button btn_Tel2;
        private System.Windows.Forms.Button btn_Tel1;
        private System.Windows.Forms.Timer ti_Anrufe;
        private System.Windows.Forms.DataGridView dgv_Anrufe;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTelefonZeit;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTelefonLeitung;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTelefonTelefonnummer;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTelefonAnrufername;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTelefonStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTelefonSzenario;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tb_Telefon;
        private System.Windows.Forms.ContextMenuStrip cmsAnrufe;
        private System.Windows.Forms.ToolStripMenuItem anforderungEinspielenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem anrufOhneEinsatzEinspielenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bMAAlarmEinspielenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem faxEinspielenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem feuerwehreinsatzEinspielenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem krankentransportEinspielenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manVEinspielenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem anrufNotfalleinsatzEinspielenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem anrufNotarzteinsatzEinspielenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sondereinsatzEinspielenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sonderereignisEinspielenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem anrufTerminfahrtEinspielenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem probealarmEinspielneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnwetterEinspielentoolStripMenuItem1;
        private System.Windows.Forms.Button btnAuftrag;
        private System.Windows.Forms.Button btnAntwort;
        private System.Windows.Forms.TabPage tb_Funk;
        private System.Windows.Forms.DataGridView dgv_Sprechwunsch;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSprechwunschFahrzeugname;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSprechwunschKanal;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSprechwunschIDEinsatz;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSprechwunschIDFahrzeug;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSprechwunschStaerkemeldung;
        private System.Windows.Forms.Button bt_Melder;
        private System.Windows.Forms.Button bt_Wiederholen;
        private System.Windows.Forms.Button bt_Richtig;
        private System.Windows.Forms.Button bt_Verstanden;
        private System.Windows.Forms.Button bt_Ende;
        private System.Windows.Forms.Button bt_Kommen;
        private System.Windows.Forms.Button bt_Zielort;
        private System.Windows.Forms.Button bt_Name;
        private System.Windows.Forms.Button bt_Einsatzort;
        private System.Windows.Forms.Button bt_Auftrag;
        private System.Windows.Forms.DataGridView dgv_Funkkanal;
        private System.Windows.Forms.DataGridViewButtonColumn cFunk1;
        private System.Windows.Forms.DataGridViewButtonColumn cFunk2;
        private System.Windows.Forms.DataGridViewButtonColumn cFunk3;
        private System.Windows.Forms.DataGridViewButtonColumn cFunk4;
        private System.Windows.Forms.TabPage tbKHS;
        private System.Windows.Forms.Button btAuflegenKHS;
        private System.Windows.Forms.DataGridView dgv_KHS;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn5;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn6;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn7;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn8;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn9;
        private System.Windows.Forms.TabPage tb_FME;
        private System.Windows.Forms.Button btn_FunkstilleProbealarm;
        private System.Windows.Forms.Button btnAlarmDME;
        private System.Windows.Forms.TextBox tbFME3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbFME2;
        private System.Windows.Forms.TextBox tbFME1;
        private System.Windows.Forms.Label lblAlarmart;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbFMEFahrzeuge;
        private System.Windows.Forms.Button btnAlarm1;
        private System.Windows.Forms.DataGridView dgvFME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFMEZeit;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFMEFunkcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFMEFunkkanal;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFMEName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFMEEinsatznummer;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cFMEErledigt;
        private System.Windows.Forms.Button btn_FunkstilleAlarm;
        private System.Windows.Forms.Button btnAlarm2;
        private System.Windows.Forms.TabPage tb_BMA;
        private System.Windows.Forms.DataGridView dgv_BMA;
        private System.Windows.Forms.DataGridViewTextBoxColumn cBMAOrtsname;
        private System.Windows.Forms.DataGridViewTextBoxColumn cBMAStrasse;
        private System.Windows.Forms.DataGridViewTextBoxColumn cBMAGemeinde;
        private System.Windows.Forms.DataGridViewTextBoxColumn cBMAOrtstyp;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cBMABmastatus;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem bMARücksetzenToolStripMenuItem;
        private System.Windows.Forms.TabPage tbProbealarm;
        private System.Windows.Forms.DataGridView dgv_Probealarm;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn1;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn2;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn3;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn4;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.ComponentModel.BackgroundWorker bwAutotelefonist;
        private System.Windows.Forms.ListView lv_Telefonanruf;
        private System.Windows.Forms.DataGridViewTextBoxColumn zEITDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fAHRZEUGNAMEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fUNKKANALDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
