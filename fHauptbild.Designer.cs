#region DotNet-Usings
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace ILS_Sim_V4
{
    #region class-Hauptbild
    public partial class fHauptbild : Form
    {
        #region gesamtes Fenster erstellen

        /// <summary>
        /// Container for the two timers and both context menus, so they are disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem abmeldenToolStripMenuItem;
        private ToolStripMenuItem einsatzdatenToolStripMenuItem;
        private ToolStripMenuItem einsatzdatenErfassenToolStripMenuItem;
        private ToolStripMenuItem fahrzeToolStripMenuItem;
        private ToolStripMenuItem fMSÜbersichtLadenToolStripMenuItem;
        private ToolStripMenuItem fahrzeugdatenEditierenToolStripMenuItem;
        private ToolStripMenuItem kommunikatonToolStripMenuItem;
        private ToolStripMenuItem anrufmonitorLadenToolStripMenuItem;
        private ToolStripMenuItem einstellungenToolStripMenuItem;
        private ToolStripMenuItem einstellungenToolStripMenuItem1;
        private ToolStripMenuItem infoToolStripMenuItem;
        private ToolStripMenuItem handbuchSimulationÖffnenToolStripMenuItem;
        private ToolStripMenuItem handbuchEditorÖffnenToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem simulationBestellenToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem32;
        private ToolStripMenuItem bugMeldenToolStripMenuItem;
        private ToolStripMenuItem onlinesupportStartenToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem33;
        private ToolStripMenuItem infoToolStripMenuItem1;
        /// <summary>
        /// Ticks every 900 ms, a bit under a second. It drives label1, which starts as "00:00:00".
        /// </summary>
        private Timer Uhrzeit;
        private Panel panel1;
        /// <summary>
        /// The six indicator panels (Sprechwunsch, AMT, BMA, Fax, 19222, 112) all share
        /// pan_112_Click. The handler has to tell them apart by sender, not by its name.
        /// </summary>
        private Panel pan_Sprechwunsch;
        private Label label8;
        private Button btnFunkstille;
        private Panel pan_AMT;
        private Label label3;
        private PictureBox pb_Wetter;
        /// <summary>
        /// Wired to Click, MouseDown and MouseUp, so press, release and click are each handled. Its
        /// text reads "Kein Funkkanal ausgewählt" until a channel is set.
        /// </summary>
        private Button btn_Funken;
        private Panel pan_BMA;
        private Panel pan_Fax;
        private Panel pan_19222;
        private Panel pan_112;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label2;
        private Label label1;
        private Panel panel2;
        /// <summary>
        /// All columns are NotSortable and editing is programmatic only. Order and filters come
        /// from the Sortierung entries in cms_Vorplanung.
        /// </summary>
        private DataGridView dgv_Planung;
        private Panel panel3;
        /// <summary>
        /// Filtered through the Sortierung entries in cms_Laufend; header clicks do not sort. The
        /// ID, Einsatzid, Fahrzeugid and SoRe columns are hidden but still hold row data.
        /// </summary>
        private DataGridView dgv_Laufend;
        private Panel panel4;
        private Splitter splitter1;
        /// <summary>
        /// No headers and no scrollbars inside panel4, whose height is fixed at 65. With a row
        /// height of 20 only three full rows fit (3 × 20 = 60 ≤ 65); further rows are cut off
        /// without a way to scroll.
        /// </summary>
        private DataGridView dgv_Statusleiste;
        private ContextMenuStrip cms_Laufend;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem cm_LaufSortAlle;
        private ToolStripMenuItem cm_LaufSortNotfall;
        private ToolStripMenuItem cm_LaufSortKTP;
        private ToolStripMenuItem cm_LaufSortFW;
        private ToolStripMenuItem cm_LaufSortTHW;
        private ToolStripMenuItem cm_LaufSortBeendet;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem cm_LaufAuftragKopieren;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem cm_LaufAuftragRueckfahrt;
        private ToolStripMenuItem cm_LaufAuftragAbschliessen;
        private ToolStripMenuItem cm_LaufAuftragUnterbrechen;
        private ToolStripMenuItem cm_LaufAuftragRueckmeldung;
        private ToolStripMenuItem cm_LaufAlarm;
        private ToolStripMenuItem cm_LaufAlarmMelder;
        private ToolStripMenuItem cm_LaufAlarmAnrufen;
        private ToolStripMenuItem cm_LaufAlarmNachalarm;
        private ToolStripMenuItem cm_LaufStatus;
        private ToolStripMenuItem statiToolStripMenuItem;
        private ToolStripMenuItem cm_LaufStatus1;
        private ToolStripMenuItem cm_LaufStatus2;
        private ToolStripMenuItem cm_LaufStatus3;
        private ToolStripMenuItem cm_LaufStatus4;
        private ToolStripMenuItem cm_LaufStatus6;
        private ToolStripMenuItem cm_LaufStatus7;
        private ToolStripMenuItem cm_LaufStatus8;
        private ToolStripMenuItem cm_LaufStatus9;
        private ToolStripMenuItem cm_LaufTelegramm;
        private ToolStripMenuItem cm_LaufTeleSprechaufforderung;
        private ToolStripMenuItem cm_LaufTeleZielangemeldet;
        private ToolStripMenuItem cm_LaufTeleEinsatzuebernahmemelden;
        private ToolStripMenuItem cm_LaufTeleTransportzielangeben;
        private ToolStripMenuItem cm_LaufTeleTelefon;
        private ToolStripMenuItem cm_LaufTeleWacheanfahren;
        private ToolStripMenuItem cm_LaufTeleEinsatzEnde;
        private ToolStripMenuItem cm_LaufTeleLagemeldung;
        private ToolStripMenuItem cm_LaufTeleNotarztAlarmiert;
        private ToolStripMenuItem cm_LaufTeleStatuskorrigieren;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem auftragInKHSAnmeldToolStripMenuItem;
        private ToolStripMenuItem auftragNeuSendenToolStripMenuItem;
        private ToolStripMenuItem infomeldungAnFToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem abfrageNotarztAbkömmlichToolStripMenuItem;
        /// <summary>
        /// This timer field hides the inherited Control.Refresh method, so this.Refresh means the
        /// timer in this class. It ticks every 1000 ms.
        /// </summary>
        private Timer Refresh;
        private ContextMenuStrip cms_Vorplanung;
        private ToolStripMenuItem terminierungToolStripMenuItem;
        private ToolStripMenuItem alleEinsätzeToolStripMenuItem;
        private ToolStripMenuItem nurNotfälleToolStripMenuItem;
        private ToolStripMenuItem nurKTPToolStripMenuItem;
        private ToolStripMenuItem nurFeuerwehrToolStripMenuItem;
        private ToolStripMenuItem nurTHWToolStripMenuItem;
        private ToolStripMenuItem nurTerminierteToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem auftragToolStripMenuItem;
        private ToolStripMenuItem cm_PlanAuftragKopieren;
        private ToolStripMenuItem cm_PlanAuftragRueckfahrt;
        private ToolStripMenuItem cm_PlanAuftragAbschliessen;
        private ToolStripMenuItem unterbrechenToolStripMenuItem;
        private ToolStripMenuItem rückmeldungToolStripMenuItem;
        private ToolStripMenuItem alarmToolStripMenuItem;
        private ToolStripMenuItem melderAuslösenToolStripMenuItem;
        private ToolStripMenuItem anrufenToolStripMenuItem;
        private ToolStripMenuItem nachalarmToolStripMenuItem;
        private ToolStripMenuItem statusToolStripMenuItem;
        private ToolStripMenuItem status1ToolStripMenuItem;
        private ToolStripMenuItem status2ToolStripMenuItem;
        private ToolStripMenuItem status3ToolStripMenuItem;
        private ToolStripMenuItem status4ToolStripMenuItem;
        private ToolStripMenuItem status6ToolStripMenuItem;
        private ToolStripMenuItem status7ToolStripMenuItem;
        private ToolStripMenuItem status8ToolStripMenuItem;
        private ToolStripMenuItem status9ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        /// <summary>
        /// cVID, cVSoRe, cVEinsatznummer and cVEinsatzid are hidden, but rows keep their values for
        /// the handlers.
        /// </summary>
        private DataGridViewTextBoxColumn cVID;
        private DataGridViewTextBoxColumn cVZeit;
        private DataGridViewTextBoxColumn cVTermin;
        private DataGridViewTextBoxColumn cVVorplanung;
        private DataGridViewTextBoxColumn cVSchlagwort;
        private DataGridViewTextBoxColumn cVEinsatzort;
        private DataGridViewTextBoxColumn cVEinsatzstrasse;
        private DataGridViewTextBoxColumn cVZielort;
        private DataGridViewTextBoxColumn cVZielstrasse;
        private DataGridViewCheckBoxColumn cVSoRe;
        private DataGridViewTextBoxColumn cVEinsatznummer;
        private DataGridViewTextBoxColumn cVEinsatzid;
        private ToolStripSeparator toolStripMenuItem9;
        private DataGridViewTextBoxColumn cLEinsatznummer;
        private DataGridViewTextBoxColumn cLID;
        private DataGridViewTextBoxColumn cLZeit;
        private DataGridViewTextBoxColumn cLFahrzeug;
        private DataGridViewTextBoxColumn cLStatus;
        private DataGridViewTextBoxColumn cLSchlagwort;
        private DataGridViewTextBoxColumn cLEinsatzort;
        private DataGridViewTextBoxColumn cLEinsatzstrasse;
        private DataGridViewTextBoxColumn cLEinsatzhausnummer;
        private DataGridViewTextBoxColumn cLEinsatzstation;
        private DataGridViewTextBoxColumn cLName;
        private DataGridViewTextBoxColumn cLZielort;
        private DataGridViewTextBoxColumn cLZielstrasse;
        private DataGridViewTextBoxColumn cLZielhausnummer;
        private DataGridViewTextBoxColumn cLZielstation;
        private DataGridViewCheckBoxColumn cLSoRe;
        private DataGridViewTextBoxColumn cLEinsatzid;
        private DataGridViewTextBoxColumn cLFahrzeugid;

        /// <summary>
        /// Designer-built layout. The Controls.Add order at the end decides docking. panel4 is
        /// added last, so it docks first and takes the bottom edge. splitter1 is added first, so it
        /// docks last and lands between panel2 and panel3. Changing that order changes the layout.
        /// KeyPreview is on, so the form's KeyDown and KeyUp see keys before the grids' KeyDown
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fHauptbild));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.abmeldenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.einsatzdatenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.einsatzdatenErfassenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fahrzeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fMSÜbersichtLadenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fahrzeugdatenEditierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kommunikatonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.anrufmonitorLadenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.einstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.einstellungenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.handbuchSimulationÖffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.handbuchEditorÖffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.simulationBestellenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem32 = new System.Windows.Forms.ToolStripSeparator();
            this.bugMeldenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlinesupportStartenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem33 = new System.Windows.Forms.ToolStripSeparator();
            this.infoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Uhrzeit = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.pan_Sprechwunsch = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.btnFunkstille = new System.Windows.Forms.Button();
            this.pan_AMT = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.pb_Wetter = new System.Windows.Forms.PictureBox();
            this.btn_Funken = new System.Windows.Forms.Button();
            this.pan_BMA = new System.Windows.Forms.Panel();
            this.pan_Fax = new System.Windows.Forms.Panel();
            this.pan_19222 = new System.Windows.Forms.Panel();
            this.pan_112 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgv_Planung = new System.Windows.Forms.DataGridView();
            this.cVID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cVZeit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cVTermin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cVVorplanung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cVSchlagwort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cVEinsatzort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cVEinsatzstrasse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cVZielort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cVZielstrasse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cVSoRe = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cVEinsatznummer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cVEinsatzid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cms_Vorplanung = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.terminierungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alleEinsätzeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nurNotfälleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nurKTPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nurFeuerwehrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nurTHWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nurTerminierteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.auftragToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_PlanAuftragKopieren = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_PlanAuftragRueckfahrt = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_PlanAuftragAbschliessen = new System.Windows.Forms.ToolStripMenuItem();
            this.unterbrechenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rückmeldungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alarmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.melderAuslösenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.anrufenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nachalarmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.status1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.status2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.status3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.status4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.status6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.status7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.status8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.status9ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgv_Laufend = new System.Windows.Forms.DataGridView();
            this.cLEinsatznummer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLZeit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLFahrzeug = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLSchlagwort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLEinsatzort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLEinsatzstrasse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLEinsatzhausnummer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLEinsatzstation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLZielort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLZielstrasse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLZielhausnummer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLZielstation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLSoRe = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cLEinsatzid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLFahrzeugid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cms_Laufend = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufSortAlle = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufSortNotfall = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufSortKTP = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufSortFW = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufSortTHW = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufSortBeendet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cm_LaufAuftragKopieren = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufAuftragRueckfahrt = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufAuftragAbschliessen = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufAuftragUnterbrechen = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufAuftragRueckmeldung = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufAlarmMelder = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufAlarmAnrufen = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufAlarmNachalarm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.auftragNeuSendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infomeldungAnFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.abfrageNotarztAbkömmlichToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.statiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufStatus1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufStatus2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufStatus3 = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufStatus4 = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufStatus6 = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufStatus7 = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufStatus8 = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufStatus9 = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufTelegramm = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufTeleSprechaufforderung = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufTeleZielangemeldet = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufTeleEinsatzuebernahmemelden = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufTeleTransportzielangeben = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufTeleTelefon = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufTeleWacheanfahren = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufTeleEinsatzEnde = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufTeleLagemeldung = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufTeleNotarztAlarmiert = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_LaufTeleStatuskorrigieren = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.auftragInKHSAnmeldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dgv_Statusleiste = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.Refresh = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Wetter)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Planung)).BeginInit();
            this.cms_Vorplanung.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Laufend)).BeginInit();
            this.cms_Laufend.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Statusleiste)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.einsatzdatenToolStripMenuItem,
            this.fahrzeToolStripMenuItem,
            this.kommunikatonToolStripMenuItem,
            this.einstellungenToolStripMenuItem,
            this.infoToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(974, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.abmeldenToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(76, 20);
            this.toolStripMenuItem1.Text = "Simulation";
            // 
            // abmeldenToolStripMenuItem
            // 
            this.abmeldenToolStripMenuItem.Image = global::ILS_Sim_V4.Properties.Resources.Back;
            this.abmeldenToolStripMenuItem.Name = "abmeldenToolStripMenuItem";
            this.abmeldenToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.abmeldenToolStripMenuItem.Text = "Abmelden";
            this.abmeldenToolStripMenuItem.Click += new System.EventHandler(this.abmeldenToolStripMenuItem_Click);
            // 
            // einsatzdatenToolStripMenuItem
            // 
            this.einsatzdatenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.einsatzdatenErfassenToolStripMenuItem});
            this.einsatzdatenToolStripMenuItem.Name = "einsatzdatenToolStripMenuItem";
            this.einsatzdatenToolStripMenuItem.Size = new System.Drawing.Size(85, 20);
            this.einsatzdatenToolStripMenuItem.Text = "Einsatzdaten";
            // 
            // einsatzdatenErfassenToolStripMenuItem
            // 
            this.einsatzdatenErfassenToolStripMenuItem.Image = global::ILS_Sim_V4.Properties.Resources.New;
            this.einsatzdatenErfassenToolStripMenuItem.Name = "einsatzdatenErfassenToolStripMenuItem";
            this.einsatzdatenErfassenToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.einsatzdatenErfassenToolStripMenuItem.Text = "Einsatz erfassen";
            this.einsatzdatenErfassenToolStripMenuItem.Click += new System.EventHandler(this.einsatzdatenErfassenToolStripMenuItem_Click);
            // 
            // fahrzeToolStripMenuItem
            // 
            this.fahrzeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fMSÜbersichtLadenToolStripMenuItem,
            this.fahrzeugdatenEditierenToolStripMenuItem});
            this.fahrzeToolStripMenuItem.Name = "fahrzeToolStripMenuItem";
            this.fahrzeToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.fahrzeToolStripMenuItem.Text = "Fahrzeug";
            // 
            // fMSÜbersichtLadenToolStripMenuItem
            // 
            this.fMSÜbersichtLadenToolStripMenuItem.Image = global::ILS_Sim_V4.Properties.Resources.Funk;
            this.fMSÜbersichtLadenToolStripMenuItem.Name = "fMSÜbersichtLadenToolStripMenuItem";
            this.fMSÜbersichtLadenToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.fMSÜbersichtLadenToolStripMenuItem.Text = "Statusübersicht laden";
            this.fMSÜbersichtLadenToolStripMenuItem.Click += new System.EventHandler(this.fMSÜbersichtLadenToolStripMenuItem_Click);
            // 
            // fahrzeugdatenEditierenToolStripMenuItem
            // 
            this.fahrzeugdatenEditierenToolStripMenuItem.Name = "fahrzeugdatenEditierenToolStripMenuItem";
            this.fahrzeugdatenEditierenToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.fahrzeugdatenEditierenToolStripMenuItem.Text = "Fahrzeugdaten editieren";
            this.fahrzeugdatenEditierenToolStripMenuItem.Click += new System.EventHandler(this.fahrzeugdatenEditierenToolStripMenuItem_Click);
            // 
            // kommunikatonToolStripMenuItem
            // 
            this.kommunikatonToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.anrufmonitorLadenToolStripMenuItem});
            this.kommunikatonToolStripMenuItem.Name = "kommunikatonToolStripMenuItem";
            this.kommunikatonToolStripMenuItem.Size = new System.Drawing.Size(105, 20);
            this.kommunikatonToolStripMenuItem.Text = "Kommunikation";
            // 
            // anrufmonitorLadenToolStripMenuItem
            // 
            this.anrufmonitorLadenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("anrufmonitorLadenToolStripMenuItem.Image")));
            this.anrufmonitorLadenToolStripMenuItem.Name = "anrufmonitorLadenToolStripMenuItem";
            this.anrufmonitorLadenToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.anrufmonitorLadenToolStripMenuItem.Text = "Telefon-/Funkdisplay laden";
            this.anrufmonitorLadenToolStripMenuItem.Click += new System.EventHandler(this.anrufmonitorLadenToolStripMenuItem_Click);
            // 
            // einstellungenToolStripMenuItem
            // 
            this.einstellungenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.einstellungenToolStripMenuItem1});
            this.einstellungenToolStripMenuItem.Name = "einstellungenToolStripMenuItem";
            this.einstellungenToolStripMenuItem.Size = new System.Drawing.Size(90, 20);
            this.einstellungenToolStripMenuItem.Text = "Einstellungen";
            // 
            // einstellungenToolStripMenuItem1
            // 
            this.einstellungenToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("einstellungenToolStripMenuItem1.Image")));
            this.einstellungenToolStripMenuItem1.Name = "einstellungenToolStripMenuItem1";
            this.einstellungenToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.einstellungenToolStripMenuItem1.Text = "Einstellungen";
            this.einstellungenToolStripMenuItem1.Click += new System.EventHandler(this.einstellungenToolStripMenuItem1_Click);
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.handbuchSimulationÖffnenToolStripMenuItem,
            this.handbuchEditorÖffnenToolStripMenuItem,
            this.toolStripMenuItem3,
            this.simulationBestellenToolStripMenuItem,
            this.toolStripMenuItem32,
            this.bugMeldenToolStripMenuItem,
            this.onlinesupportStartenToolStripMenuItem,
            this.toolStripMenuItem33,
            this.infoToolStripMenuItem1});
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.infoToolStripMenuItem.Text = "Info";
            // 
            // handbuchSimulationÖffnenToolStripMenuItem
            // 
            this.handbuchSimulationÖffnenToolStripMenuItem.Name = "handbuchSimulationÖffnenToolStripMenuItem";
            this.handbuchSimulationÖffnenToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.handbuchSimulationÖffnenToolStripMenuItem.Text = "Handbuch Simulation öffnen";
            this.handbuchSimulationÖffnenToolStripMenuItem.Click += new System.EventHandler(this.handbuchSimulationÖffnenToolStripMenuItem_Click);
            // 
            // handbuchEditorÖffnenToolStripMenuItem
            // 
            this.handbuchEditorÖffnenToolStripMenuItem.Name = "handbuchEditorÖffnenToolStripMenuItem";
            this.handbuchEditorÖffnenToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.handbuchEditorÖffnenToolStripMenuItem.Text = "Handbuch Editor öffnen";
            this.handbuchEditorÖffnenToolStripMenuItem.Click += new System.EventHandler(this.handbuchEditorÖffnenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(225, 6);
            // 
            // simulationBestellenToolStripMenuItem
            // 
            this.simulationBestellenToolStripMenuItem.Image = global::ILS_Sim_V4.Properties.Resources.WebForm;
            this.simulationBestellenToolStripMenuItem.Name = "simulationBestellenToolStripMenuItem";
            this.simulationBestellenToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.simulationBestellenToolStripMenuItem.Text = "Simulation bestellen";
            this.simulationBestellenToolStripMenuItem.Click += new System.EventHandler(this.simulationBestellenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem32
            // 
            this.toolStripMenuItem32.Name = "toolStripMenuItem32";
            this.toolStripMenuItem32.Size = new System.Drawing.Size(225, 6);
            // 
            // bugMeldenToolStripMenuItem
            // 
            this.bugMeldenToolStripMenuItem.Image = global::ILS_Sim_V4.Properties.Resources.Message;
            this.bugMeldenToolStripMenuItem.Name = "bugMeldenToolStripMenuItem";
            this.bugMeldenToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.bugMeldenToolStripMenuItem.Text = "Bug melden";
            this.bugMeldenToolStripMenuItem.Click += new System.EventHandler(this.bugMeldenToolStripMenuItem_Click);
            // 
            // onlinesupportStartenToolStripMenuItem
            // 
            this.onlinesupportStartenToolStripMenuItem.Name = "onlinesupportStartenToolStripMenuItem";
            this.onlinesupportStartenToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.onlinesupportStartenToolStripMenuItem.Text = "Onlinesupport starten";
            this.onlinesupportStartenToolStripMenuItem.Click += new System.EventHandler(this.onlinesupportStartenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem33
            // 
            this.toolStripMenuItem33.Name = "toolStripMenuItem33";
            this.toolStripMenuItem33.Size = new System.Drawing.Size(225, 6);
            // 
            // infoToolStripMenuItem1
            // 
            this.infoToolStripMenuItem1.Image = global::ILS_Sim_V4.Properties.Resources.Information;
            this.infoToolStripMenuItem1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.infoToolStripMenuItem1.Name = "infoToolStripMenuItem1";
            this.infoToolStripMenuItem1.Size = new System.Drawing.Size(228, 22);
            this.infoToolStripMenuItem1.Text = "Info";
            this.infoToolStripMenuItem1.Click += new System.EventHandler(this.infoToolStripMenuItem1_Click);
            // 
            // Uhrzeit
            // 
            this.Uhrzeit.Interval = 900;
            this.Uhrzeit.Tick += new System.EventHandler(this.Uhrzeit_Tick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Controls.Add(this.pan_Sprechwunsch);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.btnFunkstille);
            this.panel1.Controls.Add(this.pan_AMT);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.pb_Wetter);
            this.panel1.Controls.Add(this.btn_Funken);
            this.panel1.Controls.Add(this.pan_BMA);
            this.panel1.Controls.Add(this.pan_Fax);
            this.panel1.Controls.Add(this.pan_19222);
            this.panel1.Controls.Add(this.pan_112);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(974, 95);
            this.panel1.TabIndex = 2;
            // 
            // pan_Sprechwunsch
            // 
            this.pan_Sprechwunsch.BackColor = System.Drawing.Color.Green;
            this.pan_Sprechwunsch.Location = new System.Drawing.Point(87, 50);
            this.pan_Sprechwunsch.Name = "pan_Sprechwunsch";
            this.pan_Sprechwunsch.Size = new System.Drawing.Size(21, 16);
            this.pan_Sprechwunsch.TabIndex = 27;
            this.pan_Sprechwunsch.Click += new System.EventHandler(this.pan_112_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Italic);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(109, 50);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 15);
            this.label8.TabIndex = 26;
            this.label8.Text = "Sprechwunsch";
            // 
            // btnFunkstille
            // 
            this.btnFunkstille.BackColor = System.Drawing.Color.DarkGray;
            this.btnFunkstille.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFunkstille.Image = global::ILS_Sim_V4.Properties.Resources.SpeechMicHS;
            this.btnFunkstille.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFunkstille.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFunkstille.Location = new System.Drawing.Point(218, 55);
            this.btnFunkstille.Name = "btnFunkstille";
            this.btnFunkstille.Size = new System.Drawing.Size(124, 26);
            this.btnFunkstille.TabIndex = 25;
            this.btnFunkstille.Text = "Funkstille Alarm";
            this.btnFunkstille.UseVisualStyleBackColor = false;
            this.btnFunkstille.Click += new System.EventHandler(this.btnFunkstille_Click);
            // 
            // pan_AMT
            // 
            this.pan_AMT.BackColor = System.Drawing.Color.Green;
            this.pan_AMT.Location = new System.Drawing.Point(12, 50);
            this.pan_AMT.Name = "pan_AMT";
            this.pan_AMT.Size = new System.Drawing.Size(21, 16);
            this.pan_AMT.TabIndex = 24;
            this.pan_AMT.Click += new System.EventHandler(this.pan_112_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Italic);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(33, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 15);
            this.label3.TabIndex = 23;
            this.label3.Text = "Amt";
            // 
            // pb_Wetter
            // 
            this.pb_Wetter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_Wetter.ErrorImage = null;
            this.pb_Wetter.Location = new System.Drawing.Point(677, 5);
            this.pb_Wetter.Name = "pb_Wetter";
            this.pb_Wetter.Size = new System.Drawing.Size(51, 50);
            this.pb_Wetter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_Wetter.TabIndex = 22;
            this.pb_Wetter.TabStop = false;
            // 
            // btn_Funken
            // 
            this.btn_Funken.BackColor = System.Drawing.Color.DarkGray;
            this.btn_Funken.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Funken.Image = global::ILS_Sim_V4.Properties.Resources.Funk1;
            this.btn_Funken.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Funken.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Funken.Location = new System.Drawing.Point(218, 5);
            this.btn_Funken.Name = "btn_Funken";
            this.btn_Funken.Size = new System.Drawing.Size(124, 43);
            this.btn_Funken.TabIndex = 21;
            this.btn_Funken.Text = "Kein Funkkanal ausgewählt";
            this.btn_Funken.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Funken.UseVisualStyleBackColor = false;
            this.btn_Funken.Click += new System.EventHandler(this.btn_Funken_Click);
            this.btn_Funken.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Funken_MouseDown);
            this.btn_Funken.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_Funken_MouseUp);
            // 
            // pan_BMA
            // 
            this.pan_BMA.BackColor = System.Drawing.Color.Green;
            this.pan_BMA.Location = new System.Drawing.Point(87, 27);
            this.pan_BMA.Name = "pan_BMA";
            this.pan_BMA.Size = new System.Drawing.Size(21, 16);
            this.pan_BMA.TabIndex = 18;
            this.pan_BMA.Click += new System.EventHandler(this.pan_112_Click);
            // 
            // pan_Fax
            // 
            this.pan_Fax.BackColor = System.Drawing.Color.Green;
            this.pan_Fax.Location = new System.Drawing.Point(87, 5);
            this.pan_Fax.Name = "pan_Fax";
            this.pan_Fax.Size = new System.Drawing.Size(21, 16);
            this.pan_Fax.TabIndex = 17;
            this.pan_Fax.Click += new System.EventHandler(this.pan_112_Click);
            // 
            // pan_19222
            // 
            this.pan_19222.BackColor = System.Drawing.Color.Green;
            this.pan_19222.Location = new System.Drawing.Point(12, 27);
            this.pan_19222.Name = "pan_19222";
            this.pan_19222.Size = new System.Drawing.Size(21, 16);
            this.pan_19222.TabIndex = 16;
            this.pan_19222.Click += new System.EventHandler(this.pan_112_Click);
            // 
            // pan_112
            // 
            this.pan_112.BackColor = System.Drawing.Color.Green;
            this.pan_112.Location = new System.Drawing.Point(12, 5);
            this.pan_112.Name = "pan_112";
            this.pan_112.Size = new System.Drawing.Size(21, 16);
            this.pan_112.TabIndex = 15;
            this.pan_112.Click += new System.EventHandler(this.pan_112_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Italic);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(109, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 15);
            this.label7.TabIndex = 14;
            this.label7.Text = "BMA";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Italic);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(109, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 15);
            this.label6.TabIndex = 13;
            this.label6.Text = "Fax";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Italic);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(33, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 15);
            this.label5.TabIndex = 12;
            this.label5.Text = "19222";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Italic);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(33, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 15);
            this.label4.TabIndex = 11;
            this.label4.Text = "112";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(746, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "label2";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(734, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 56);
            this.label1.TabIndex = 0;
            this.label1.Text = "00:00:00";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgv_Planung);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 119);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(974, 173);
            this.panel2.TabIndex = 3;
            // 
            // dgv_Planung
            // 
            this.dgv_Planung.AllowUserToAddRows = false;
            this.dgv_Planung.AllowUserToDeleteRows = false;
            this.dgv_Planung.AllowUserToResizeRows = false;
            this.dgv_Planung.BackgroundColor = System.Drawing.Color.DarkGray;
            this.dgv_Planung.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Planung.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cVID,
            this.cVZeit,
            this.cVTermin,
            this.cVVorplanung,
            this.cVSchlagwort,
            this.cVEinsatzort,
            this.cVEinsatzstrasse,
            this.cVZielort,
            this.cVZielstrasse,
            this.cVSoRe,
            this.cVEinsatznummer,
            this.cVEinsatzid});
            this.dgv_Planung.ContextMenuStrip = this.cms_Vorplanung;
            this.dgv_Planung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Planung.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_Planung.Location = new System.Drawing.Point(0, 0);
            this.dgv_Planung.MultiSelect = false;
            this.dgv_Planung.Name = "dgv_Planung";
            this.dgv_Planung.ReadOnly = true;
            this.dgv_Planung.RowHeadersVisible = false;
            this.dgv_Planung.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_Planung.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Planung.ShowCellErrors = false;
            this.dgv_Planung.ShowCellToolTips = false;
            this.dgv_Planung.ShowEditingIcon = false;
            this.dgv_Planung.ShowRowErrors = false;
            this.dgv_Planung.Size = new System.Drawing.Size(974, 173);
            this.dgv_Planung.TabIndex = 0;
            this.dgv_Planung.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Planung_CellClick);
            this.dgv_Planung.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Planung_CellDoubleClick);
            this.dgv_Planung.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_Planung_DataBindingComplete);
            this.dgv_Planung.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Planung_RowEnter);
            this.dgv_Planung.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_Planung_KeyDown);
            // 
            // cVID
            // 
            this.cVID.HeaderText = "ID";
            this.cVID.Name = "cVID";
            this.cVID.ReadOnly = true;
            this.cVID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cVID.Visible = false;
            // 
            // cVZeit
            // 
            this.cVZeit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cVZeit.HeaderText = "Aufn-Zeit";
            this.cVZeit.Name = "cVZeit";
            this.cVZeit.ReadOnly = true;
            this.cVZeit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cVZeit.Width = 59;
            // 
            // cVTermin
            // 
            this.cVTermin.HeaderText = "Termin";
            this.cVTermin.Name = "cVTermin";
            this.cVTermin.ReadOnly = true;
            this.cVTermin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cVVorplanung
            // 
            this.cVVorplanung.HeaderText = "FZ-Vorplanung";
            this.cVVorplanung.Name = "cVVorplanung";
            this.cVVorplanung.ReadOnly = true;
            this.cVVorplanung.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cVSchlagwort
            // 
            this.cVSchlagwort.HeaderText = "Schlagwort";
            this.cVSchlagwort.Name = "cVSchlagwort";
            this.cVSchlagwort.ReadOnly = true;
            this.cVSchlagwort.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cVEinsatzort
            // 
            this.cVEinsatzort.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cVEinsatzort.HeaderText = "Einsatzort";
            this.cVEinsatzort.Name = "cVEinsatzort";
            this.cVEinsatzort.ReadOnly = true;
            this.cVEinsatzort.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cVEinsatzstrasse
            // 
            this.cVEinsatzstrasse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cVEinsatzstrasse.HeaderText = "Strasse";
            this.cVEinsatzstrasse.Name = "cVEinsatzstrasse";
            this.cVEinsatzstrasse.ReadOnly = true;
            this.cVEinsatzstrasse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cVZielort
            // 
            this.cVZielort.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cVZielort.HeaderText = "Zielort";
            this.cVZielort.Name = "cVZielort";
            this.cVZielort.ReadOnly = true;
            this.cVZielort.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cVZielstrasse
            // 
            this.cVZielstrasse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cVZielstrasse.HeaderText = "Strasse";
            this.cVZielstrasse.Name = "cVZielstrasse";
            this.cVZielstrasse.ReadOnly = true;
            this.cVZielstrasse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cVSoRe
            // 
            this.cVSoRe.HeaderText = "SORE";
            this.cVSoRe.Name = "cVSoRe";
            this.cVSoRe.ReadOnly = true;
            this.cVSoRe.Visible = false;
            // 
            // cVEinsatznummer
            // 
            this.cVEinsatznummer.HeaderText = "EINSATZNUMMER";
            this.cVEinsatznummer.Name = "cVEinsatznummer";
            this.cVEinsatznummer.ReadOnly = true;
            this.cVEinsatznummer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cVEinsatznummer.Visible = false;
            // 
            // cVEinsatzid
            // 
            this.cVEinsatzid.HeaderText = "EINSATZID";
            this.cVEinsatzid.Name = "cVEinsatzid";
            this.cVEinsatzid.ReadOnly = true;
            this.cVEinsatzid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cVEinsatzid.Visible = false;
            // 
            // cms_Vorplanung
            // 
            this.cms_Vorplanung.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.terminierungToolStripMenuItem,
            this.toolStripMenuItem4,
            this.auftragToolStripMenuItem,
            this.alarmToolStripMenuItem,
            this.statusToolStripMenuItem,
            this.toolStripMenuItem2});
            this.cms_Vorplanung.Name = "contextMenuStrip1";
            this.cms_Vorplanung.Size = new System.Drawing.Size(130, 104);
            this.cms_Vorplanung.Opened += new System.EventHandler(this.cms_Vorplanung_Opened);
            // 
            // terminierungToolStripMenuItem
            // 
            this.terminierungToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alleEinsätzeToolStripMenuItem,
            this.nurNotfälleToolStripMenuItem,
            this.nurKTPToolStripMenuItem,
            this.nurFeuerwehrToolStripMenuItem,
            this.nurTHWToolStripMenuItem,
            this.nurTerminierteToolStripMenuItem});
            this.terminierungToolStripMenuItem.Name = "terminierungToolStripMenuItem";
            this.terminierungToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.terminierungToolStripMenuItem.Text = "Sortierung";
            // 
            // alleEinsätzeToolStripMenuItem
            // 
            this.alleEinsätzeToolStripMenuItem.Name = "alleEinsätzeToolStripMenuItem";
            this.alleEinsätzeToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.alleEinsätzeToolStripMenuItem.Text = "alle Einsätze";
            this.alleEinsätzeToolStripMenuItem.Click += new System.EventHandler(this.alleEinsätzeToolStripMenuItem_Click);
            // 
            // nurNotfälleToolStripMenuItem
            // 
            this.nurNotfälleToolStripMenuItem.Name = "nurNotfälleToolStripMenuItem";
            this.nurNotfälleToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.nurNotfälleToolStripMenuItem.Text = "nur Notfälle";
            this.nurNotfälleToolStripMenuItem.Click += new System.EventHandler(this.nurNotfälleToolStripMenuItem_Click);
            // 
            // nurKTPToolStripMenuItem
            // 
            this.nurKTPToolStripMenuItem.Name = "nurKTPToolStripMenuItem";
            this.nurKTPToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.nurKTPToolStripMenuItem.Text = "nur KTP";
            this.nurKTPToolStripMenuItem.Click += new System.EventHandler(this.nurKTPToolStripMenuItem_Click);
            // 
            // nurFeuerwehrToolStripMenuItem
            // 
            this.nurFeuerwehrToolStripMenuItem.Name = "nurFeuerwehrToolStripMenuItem";
            this.nurFeuerwehrToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.nurFeuerwehrToolStripMenuItem.Text = "nur Feuerwehr";
            this.nurFeuerwehrToolStripMenuItem.Click += new System.EventHandler(this.nurFeuerwehrToolStripMenuItem_Click);
            // 
            // nurTHWToolStripMenuItem
            // 
            this.nurTHWToolStripMenuItem.Name = "nurTHWToolStripMenuItem";
            this.nurTHWToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.nurTHWToolStripMenuItem.Text = "nur THW";
            this.nurTHWToolStripMenuItem.Click += new System.EventHandler(this.nurTHWToolStripMenuItem_Click);
            // 
            // nurTerminierteToolStripMenuItem
            // 
            this.nurTerminierteToolStripMenuItem.Name = "nurTerminierteToolStripMenuItem";
            this.nurTerminierteToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.nurTerminierteToolStripMenuItem.Text = "nur terminierte ";
            this.nurTerminierteToolStripMenuItem.Click += new System.EventHandler(this.nurTerminierteToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(126, 6);
            // 
            // auftragToolStripMenuItem
            // 
            this.auftragToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cm_PlanAuftragKopieren,
            this.cm_PlanAuftragRueckfahrt,
            this.cm_PlanAuftragAbschliessen,
            this.unterbrechenToolStripMenuItem,
            this.rückmeldungToolStripMenuItem});
            this.auftragToolStripMenuItem.Name = "auftragToolStripMenuItem";
            this.auftragToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.auftragToolStripMenuItem.Text = "Auftrag";
            // 
            // cm_PlanAuftragKopieren
            // 
            this.cm_PlanAuftragKopieren.Image = global::ILS_Sim_V4.Properties.Resources.Copy;
            this.cm_PlanAuftragKopieren.Name = "cm_PlanAuftragKopieren";
            this.cm_PlanAuftragKopieren.Size = new System.Drawing.Size(172, 22);
            this.cm_PlanAuftragKopieren.Text = "Kopieren";
            this.cm_PlanAuftragKopieren.Click += new System.EventHandler(this.cm_PlanAuftragKopieren_Click);
            // 
            // cm_PlanAuftragRueckfahrt
            // 
            this.cm_PlanAuftragRueckfahrt.Name = "cm_PlanAuftragRueckfahrt";
            this.cm_PlanAuftragRueckfahrt.Size = new System.Drawing.Size(172, 22);
            this.cm_PlanAuftragRueckfahrt.Text = "Rückfahrt erstellen";
            this.cm_PlanAuftragRueckfahrt.Click += new System.EventHandler(this.cm_PlanAuftragRueckfahrt_Click);
            // 
            // cm_PlanAuftragAbschliessen
            // 
            this.cm_PlanAuftragAbschliessen.Name = "cm_PlanAuftragAbschliessen";
            this.cm_PlanAuftragAbschliessen.Size = new System.Drawing.Size(172, 22);
            this.cm_PlanAuftragAbschliessen.Text = "Abschliessen";
            this.cm_PlanAuftragAbschliessen.Click += new System.EventHandler(this.cm_PlanAuftragAbschliessen_Click);
            // 
            // unterbrechenToolStripMenuItem
            // 
            this.unterbrechenToolStripMenuItem.Enabled = false;
            this.unterbrechenToolStripMenuItem.Name = "unterbrechenToolStripMenuItem";
            this.unterbrechenToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.unterbrechenToolStripMenuItem.Text = "Unterbrechen";
            // 
            // rückmeldungToolStripMenuItem
            // 
            this.rückmeldungToolStripMenuItem.Enabled = false;
            this.rückmeldungToolStripMenuItem.Name = "rückmeldungToolStripMenuItem";
            this.rückmeldungToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.rückmeldungToolStripMenuItem.Text = "Rückmeldung";
            // 
            // alarmToolStripMenuItem
            // 
            this.alarmToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.melderAuslösenToolStripMenuItem,
            this.anrufenToolStripMenuItem,
            this.nachalarmToolStripMenuItem});
            this.alarmToolStripMenuItem.Enabled = false;
            this.alarmToolStripMenuItem.Name = "alarmToolStripMenuItem";
            this.alarmToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.alarmToolStripMenuItem.Text = "Alarm";
            // 
            // melderAuslösenToolStripMenuItem
            // 
            this.melderAuslösenToolStripMenuItem.Name = "melderAuslösenToolStripMenuItem";
            this.melderAuslösenToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.melderAuslösenToolStripMenuItem.Text = "Melder auslösen";
            // 
            // anrufenToolStripMenuItem
            // 
            this.anrufenToolStripMenuItem.Name = "anrufenToolStripMenuItem";
            this.anrufenToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.anrufenToolStripMenuItem.Text = "Anrufen";
            // 
            // nachalarmToolStripMenuItem
            // 
            this.nachalarmToolStripMenuItem.Name = "nachalarmToolStripMenuItem";
            this.nachalarmToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.nachalarmToolStripMenuItem.Text = "Nachalarm";
            // 
            // statusToolStripMenuItem
            // 
            this.statusToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.status1ToolStripMenuItem,
            this.status2ToolStripMenuItem,
            this.status3ToolStripMenuItem,
            this.status4ToolStripMenuItem,
            this.status6ToolStripMenuItem,
            this.status7ToolStripMenuItem,
            this.status8ToolStripMenuItem,
            this.status9ToolStripMenuItem});
            this.statusToolStripMenuItem.Enabled = false;
            this.statusToolStripMenuItem.Name = "statusToolStripMenuItem";
            this.statusToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.statusToolStripMenuItem.Text = "Status";
            // 
            // status1ToolStripMenuItem
            // 
            this.status1ToolStripMenuItem.Name = "status1ToolStripMenuItem";
            this.status1ToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.status1ToolStripMenuItem.Text = "Status 1";
            // 
            // status2ToolStripMenuItem
            // 
            this.status2ToolStripMenuItem.Name = "status2ToolStripMenuItem";
            this.status2ToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.status2ToolStripMenuItem.Text = "Status 2";
            // 
            // status3ToolStripMenuItem
            // 
            this.status3ToolStripMenuItem.Name = "status3ToolStripMenuItem";
            this.status3ToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.status3ToolStripMenuItem.Text = "Status 3";
            // 
            // status4ToolStripMenuItem
            // 
            this.status4ToolStripMenuItem.Name = "status4ToolStripMenuItem";
            this.status4ToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.status4ToolStripMenuItem.Text = "Status 4";
            // 
            // status6ToolStripMenuItem
            // 
            this.status6ToolStripMenuItem.Name = "status6ToolStripMenuItem";
            this.status6ToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.status6ToolStripMenuItem.Text = "Status 6";
            // 
            // status7ToolStripMenuItem
            // 
            this.status7ToolStripMenuItem.Name = "status7ToolStripMenuItem";
            this.status7ToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.status7ToolStripMenuItem.Text = "Status 7";
            // 
            // status8ToolStripMenuItem
            // 
            this.status8ToolStripMenuItem.Name = "status8ToolStripMenuItem";
            this.status8ToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.status8ToolStripMenuItem.Text = "Status 8";
            // 
            // status9ToolStripMenuItem
            // 
            this.status9ToolStripMenuItem.Name = "status9ToolStripMenuItem";
            this.status9ToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.status9ToolStripMenuItem.Text = "Status 9";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(126, 6);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dgv_Laufend);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 292);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(974, 385);
            this.panel3.TabIndex = 0;
            // 
            // dgv_Laufend
            // 
            this.dgv_Laufend.AllowUserToAddRows = false;
            this.dgv_Laufend.AllowUserToDeleteRows = false;
            this.dgv_Laufend.AllowUserToResizeRows = false;
            this.dgv_Laufend.BackgroundColor = System.Drawing.Color.DarkGray;
            this.dgv_Laufend.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Laufend.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cLEinsatznummer,
            this.cLID,
            this.cLZeit,
            this.cLFahrzeug,
            this.cLStatus,
            this.cLSchlagwort,
            this.cLEinsatzort,
            this.cLEinsatzstrasse,
            this.cLEinsatzhausnummer,
            this.cLEinsatzstation,
            this.cLName,
            this.cLZielort,
            this.cLZielstrasse,
            this.cLZielhausnummer,
            this.cLZielstation,
            this.cLSoRe,
            this.cLEinsatzid,
            this.cLFahrzeugid});
            this.dgv_Laufend.ContextMenuStrip = this.cms_Laufend;
            this.dgv_Laufend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Laufend.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_Laufend.Location = new System.Drawing.Point(0, 0);
            this.dgv_Laufend.MultiSelect = false;
            this.dgv_Laufend.Name = "dgv_Laufend";
            this.dgv_Laufend.ReadOnly = true;
            this.dgv_Laufend.RowHeadersVisible = false;
            this.dgv_Laufend.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_Laufend.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Laufend.ShowCellErrors = false;
            this.dgv_Laufend.ShowCellToolTips = false;
            this.dgv_Laufend.ShowEditingIcon = false;
            this.dgv_Laufend.ShowRowErrors = false;
            this.dgv_Laufend.Size = new System.Drawing.Size(974, 385);
            this.dgv_Laufend.TabIndex = 0;
            this.dgv_Laufend.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Laufend_CellClick);
            this.dgv_Laufend.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Laufend_CellDoubleClick);
            this.dgv_Laufend.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_Laufend_DataBindingComplete);
            this.dgv_Laufend.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Laufend_RowEnter);
            this.dgv_Laufend.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_Laufend_KeyDown);
            // 
            // cLEinsatznummer
            // 
            this.cLEinsatznummer.HeaderText = "Nr.";
            this.cLEinsatznummer.Name = "cLEinsatznummer";
            this.cLEinsatznummer.ReadOnly = true;
            this.cLEinsatznummer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cLEinsatznummer.Width = 70;
            // 
            // cLID
            // 
            this.cLID.HeaderText = "ID";
            this.cLID.Name = "cLID";
            this.cLID.ReadOnly = true;
            this.cLID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cLID.Visible = false;
            // 
            // cLZeit
            // 
            this.cLZeit.HeaderText = "Zeit";
            this.cLZeit.Name = "cLZeit";
            this.cLZeit.ReadOnly = true;
            this.cLZeit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cLZeit.Width = 75;
            // 
            // cLFahrzeug
            // 
            this.cLFahrzeug.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cLFahrzeug.HeaderText = "Rufname";
            this.cLFahrzeug.Name = "cLFahrzeug";
            this.cLFahrzeug.ReadOnly = true;
            this.cLFahrzeug.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cLStatus
            // 
            this.cLStatus.HeaderText = "Stat";
            this.cLStatus.Name = "cLStatus";
            this.cLStatus.ReadOnly = true;
            this.cLStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cLStatus.Width = 30;
            // 
            // cLSchlagwort
            // 
            this.cLSchlagwort.HeaderText = "Schlagwort";
            this.cLSchlagwort.Name = "cLSchlagwort";
            this.cLSchlagwort.ReadOnly = true;
            this.cLSchlagwort.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cLEinsatzort
            // 
            this.cLEinsatzort.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cLEinsatzort.HeaderText = "Einsatzort";
            this.cLEinsatzort.Name = "cLEinsatzort";
            this.cLEinsatzort.ReadOnly = true;
            this.cLEinsatzort.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cLEinsatzstrasse
            // 
            this.cLEinsatzstrasse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cLEinsatzstrasse.HeaderText = "Strasse";
            this.cLEinsatzstrasse.Name = "cLEinsatzstrasse";
            this.cLEinsatzstrasse.ReadOnly = true;
            this.cLEinsatzstrasse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cLEinsatzhausnummer
            // 
            this.cLEinsatzhausnummer.HeaderText = "Nr.";
            this.cLEinsatzhausnummer.Name = "cLEinsatzhausnummer";
            this.cLEinsatzhausnummer.ReadOnly = true;
            this.cLEinsatzhausnummer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cLEinsatzhausnummer.Width = 35;
            // 
            // cLEinsatzstation
            // 
            this.cLEinsatzstation.HeaderText = "St";
            this.cLEinsatzstation.Name = "cLEinsatzstation";
            this.cLEinsatzstation.ReadOnly = true;
            this.cLEinsatzstation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cLEinsatzstation.Width = 35;
            // 
            // cLName
            // 
            this.cLName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cLName.HeaderText = "Name";
            this.cLName.Name = "cLName";
            this.cLName.ReadOnly = true;
            this.cLName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cLZielort
            // 
            this.cLZielort.HeaderText = "Zielort";
            this.cLZielort.Name = "cLZielort";
            this.cLZielort.ReadOnly = true;
            this.cLZielort.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cLZielstrasse
            // 
            this.cLZielstrasse.HeaderText = "Strasse";
            this.cLZielstrasse.Name = "cLZielstrasse";
            this.cLZielstrasse.ReadOnly = true;
            this.cLZielstrasse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cLZielhausnummer
            // 
            this.cLZielhausnummer.HeaderText = "Nr";
            this.cLZielhausnummer.Name = "cLZielhausnummer";
            this.cLZielhausnummer.ReadOnly = true;
            this.cLZielhausnummer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cLZielhausnummer.Width = 35;
            // 
            // cLZielstation
            // 
            this.cLZielstation.HeaderText = "St";
            this.cLZielstation.Name = "cLZielstation";
            this.cLZielstation.ReadOnly = true;
            this.cLZielstation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cLZielstation.Width = 35;
            // 
            // cLSoRe
            // 
            this.cLSoRe.HeaderText = "SORE";
            this.cLSoRe.Name = "cLSoRe";
            this.cLSoRe.ReadOnly = true;
            this.cLSoRe.Visible = false;
            // 
            // cLEinsatzid
            // 
            this.cLEinsatzid.HeaderText = "EINSATZID";
            this.cLEinsatzid.Name = "cLEinsatzid";
            this.cLEinsatzid.ReadOnly = true;
            this.cLEinsatzid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cLEinsatzid.Visible = false;
            // 
            // cLFahrzeugid
            // 
            this.cLFahrzeugid.HeaderText = "FAHRZEUGID";
            this.cLFahrzeugid.Name = "cLFahrzeugid";
            this.cLFahrzeugid.ReadOnly = true;
            this.cLFahrzeugid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cLFahrzeugid.Visible = false;
            // 
            // cms_Laufend
            // 
            this.cms_Laufend.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.toolStripSeparator1,
            this.cm_LaufAuftragKopieren,
            this.cm_LaufAlarm,
            this.cm_LaufStatus,
            this.toolStripMenuItem8,
            this.auftragInKHSAnmeldToolStripMenuItem});
            this.cms_Laufend.Name = "contextMenuStrip1";
            this.cms_Laufend.Size = new System.Drawing.Size(209, 126);
            this.cms_Laufend.Opened += new System.EventHandler(this.cms_Laufend_Opened);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cm_LaufSortAlle,
            this.cm_LaufSortNotfall,
            this.cm_LaufSortKTP,
            this.cm_LaufSortFW,
            this.cm_LaufSortTHW,
            this.cm_LaufSortBeendet});
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(208, 22);
            this.toolStripMenuItem5.Text = "Sortierung";
            // 
            // cm_LaufSortAlle
            // 
            this.cm_LaufSortAlle.Name = "cm_LaufSortAlle";
            this.cm_LaufSortAlle.Size = new System.Drawing.Size(150, 22);
            this.cm_LaufSortAlle.Text = "alle Einsätze";
            this.cm_LaufSortAlle.Click += new System.EventHandler(this.cm_LaufSortAlle_Click);
            // 
            // cm_LaufSortNotfall
            // 
            this.cm_LaufSortNotfall.Name = "cm_LaufSortNotfall";
            this.cm_LaufSortNotfall.Size = new System.Drawing.Size(150, 22);
            this.cm_LaufSortNotfall.Text = "nur Notfälle";
            this.cm_LaufSortNotfall.Click += new System.EventHandler(this.cm_LaufSortNotfall_Click);
            // 
            // cm_LaufSortKTP
            // 
            this.cm_LaufSortKTP.Name = "cm_LaufSortKTP";
            this.cm_LaufSortKTP.Size = new System.Drawing.Size(150, 22);
            this.cm_LaufSortKTP.Text = "nur KTP";
            this.cm_LaufSortKTP.Click += new System.EventHandler(this.cm_LaufSortKTP_Click);
            // 
            // cm_LaufSortFW
            // 
            this.cm_LaufSortFW.Name = "cm_LaufSortFW";
            this.cm_LaufSortFW.Size = new System.Drawing.Size(150, 22);
            this.cm_LaufSortFW.Text = "nur Feuerwehr";
            this.cm_LaufSortFW.Click += new System.EventHandler(this.cm_LaufSortFW_Click);
            // 
            // cm_LaufSortTHW
            // 
            this.cm_LaufSortTHW.Name = "cm_LaufSortTHW";
            this.cm_LaufSortTHW.Size = new System.Drawing.Size(150, 22);
            this.cm_LaufSortTHW.Text = "nur THW";
            this.cm_LaufSortTHW.Click += new System.EventHandler(this.cm_LaufSortTHW_Click);
            // 
            // cm_LaufSortBeendet
            // 
            this.cm_LaufSortBeendet.Name = "cm_LaufSortBeendet";
            this.cm_LaufSortBeendet.Size = new System.Drawing.Size(150, 22);
            this.cm_LaufSortBeendet.Text = "nur beendete";
            this.cm_LaufSortBeendet.Click += new System.EventHandler(this.cm_LaufSortBeendet_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(205, 6);
            // 
            // cm_LaufAuftragKopieren
            // 
            this.cm_LaufAuftragKopieren.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem13,
            this.cm_LaufAuftragRueckfahrt,
            this.cm_LaufAuftragAbschliessen,
            this.cm_LaufAuftragUnterbrechen,
            this.cm_LaufAuftragRueckmeldung});
            this.cm_LaufAuftragKopieren.Name = "cm_LaufAuftragKopieren";
            this.cm_LaufAuftragKopieren.Size = new System.Drawing.Size(208, 22);
            this.cm_LaufAuftragKopieren.Text = "Auftrag";
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Image = global::ILS_Sim_V4.Properties.Resources.Copy;
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(191, 22);
            this.toolStripMenuItem13.Text = "Kopieren";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            // 
            // cm_LaufAuftragRueckfahrt
            // 
            this.cm_LaufAuftragRueckfahrt.Name = "cm_LaufAuftragRueckfahrt";
            this.cm_LaufAuftragRueckfahrt.Size = new System.Drawing.Size(191, 22);
            this.cm_LaufAuftragRueckfahrt.Text = "Rückfahrt erstellen";
            this.cm_LaufAuftragRueckfahrt.Click += new System.EventHandler(this.cm_LaufAuftragRueckfahrt_Click);
            // 
            // cm_LaufAuftragAbschliessen
            // 
            this.cm_LaufAuftragAbschliessen.Name = "cm_LaufAuftragAbschliessen";
            this.cm_LaufAuftragAbschliessen.Size = new System.Drawing.Size(191, 22);
            this.cm_LaufAuftragAbschliessen.Text = "Abschliessen";
            this.cm_LaufAuftragAbschliessen.Click += new System.EventHandler(this.cm_LaufAuftragAbschliessen_Click);
            // 
            // cm_LaufAuftragUnterbrechen
            // 
            this.cm_LaufAuftragUnterbrechen.Name = "cm_LaufAuftragUnterbrechen";
            this.cm_LaufAuftragUnterbrechen.Size = new System.Drawing.Size(191, 22);
            this.cm_LaufAuftragUnterbrechen.Text = "Unterbrechen";
            this.cm_LaufAuftragUnterbrechen.Click += new System.EventHandler(this.cm_LaufAuftragUnterbrechen_Click);
            // 
            // cm_LaufAuftragRueckmeldung
            // 
            this.cm_LaufAuftragRueckmeldung.Image = global::ILS_Sim_V4.Properties.Resources.NoteHS;
            this.cm_LaufAuftragRueckmeldung.Name = "cm_LaufAuftragRueckmeldung";
            this.cm_LaufAuftragRueckmeldung.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
            this.cm_LaufAuftragRueckmeldung.Size = new System.Drawing.Size(191, 22);
            this.cm_LaufAuftragRueckmeldung.Text = "Rückmeldung";
            this.cm_LaufAuftragRueckmeldung.Click += new System.EventHandler(this.cm_LaufAuftragRueckmeldung_Click);
            // 
            // cm_LaufAlarm
            // 
            this.cm_LaufAlarm.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cm_LaufAlarmMelder,
            this.cm_LaufAlarmAnrufen,
            this.cm_LaufAlarmNachalarm,
            this.toolStripMenuItem6,
            this.auftragNeuSendenToolStripMenuItem,
            this.infomeldungAnFToolStripMenuItem,
            this.toolStripMenuItem9,
            this.abfrageNotarztAbkömmlichToolStripMenuItem});
            this.cm_LaufAlarm.Name = "cm_LaufAlarm";
            this.cm_LaufAlarm.Size = new System.Drawing.Size(208, 22);
            this.cm_LaufAlarm.Text = "Alarm";
            // 
            // cm_LaufAlarmMelder
            // 
            this.cm_LaufAlarmMelder.Image = global::ILS_Sim_V4.Properties.Resources.AudioHS;
            this.cm_LaufAlarmMelder.Name = "cm_LaufAlarmMelder";
            this.cm_LaufAlarmMelder.Size = new System.Drawing.Size(228, 22);
            this.cm_LaufAlarmMelder.Text = "Melder auslösen";
            this.cm_LaufAlarmMelder.Click += new System.EventHandler(this.cm_LaufAlarmMelder_Click);
            // 
            // cm_LaufAlarmAnrufen
            // 
            this.cm_LaufAlarmAnrufen.Image = global::ILS_Sim_V4.Properties.Resources.DialHS;
            this.cm_LaufAlarmAnrufen.Name = "cm_LaufAlarmAnrufen";
            this.cm_LaufAlarmAnrufen.Size = new System.Drawing.Size(228, 22);
            this.cm_LaufAlarmAnrufen.Text = "Anrufen";
            this.cm_LaufAlarmAnrufen.Click += new System.EventHandler(this.cm_LaufAlarmAnrufen_Click);
            // 
            // cm_LaufAlarmNachalarm
            // 
            this.cm_LaufAlarmNachalarm.Image = global::ILS_Sim_V4.Properties.Resources.AudioHS_1;
            this.cm_LaufAlarmNachalarm.Name = "cm_LaufAlarmNachalarm";
            this.cm_LaufAlarmNachalarm.Size = new System.Drawing.Size(228, 22);
            this.cm_LaufAlarmNachalarm.Text = "Nachalarm";
            this.cm_LaufAlarmNachalarm.Click += new System.EventHandler(this.cm_LaufAlarmNachalarm_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(225, 6);
            // 
            // auftragNeuSendenToolStripMenuItem
            // 
            this.auftragNeuSendenToolStripMenuItem.Name = "auftragNeuSendenToolStripMenuItem";
            this.auftragNeuSendenToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.auftragNeuSendenToolStripMenuItem.Text = "Auftrag an FZ senden";
            this.auftragNeuSendenToolStripMenuItem.Click += new System.EventHandler(this.auftragNeuSendenToolStripMenuItem_Click);
            // 
            // infomeldungAnFToolStripMenuItem
            // 
            this.infomeldungAnFToolStripMenuItem.Name = "infomeldungAnFToolStripMenuItem";
            this.infomeldungAnFToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.infomeldungAnFToolStripMenuItem.Text = "Infomeldung an FZ senden";
            this.infomeldungAnFToolStripMenuItem.Click += new System.EventHandler(this.infomeldungAnFToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(225, 6);
            // 
            // abfrageNotarztAbkömmlichToolStripMenuItem
            // 
            this.abfrageNotarztAbkömmlichToolStripMenuItem.Name = "abfrageNotarztAbkömmlichToolStripMenuItem";
            this.abfrageNotarztAbkömmlichToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.abfrageNotarztAbkömmlichToolStripMenuItem.Text = "Abfrage Notarzt abkömmlich";
            this.abfrageNotarztAbkömmlichToolStripMenuItem.Click += new System.EventHandler(this.abfrageNotarztAbkömmlichToolStripMenuItem_Click);
            // 
            // cm_LaufStatus
            // 
            this.cm_LaufStatus.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statiToolStripMenuItem,
            this.cm_LaufTelegramm});
            this.cm_LaufStatus.Name = "cm_LaufStatus";
            this.cm_LaufStatus.Size = new System.Drawing.Size(208, 22);
            this.cm_LaufStatus.Text = "Status";
            // 
            // statiToolStripMenuItem
            // 
            this.statiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cm_LaufStatus1,
            this.cm_LaufStatus2,
            this.cm_LaufStatus3,
            this.cm_LaufStatus4,
            this.cm_LaufStatus6,
            this.cm_LaufStatus7,
            this.cm_LaufStatus8,
            this.cm_LaufStatus9});
            this.statiToolStripMenuItem.Name = "statiToolStripMenuItem";
            this.statiToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.statiToolStripMenuItem.Text = "Stati";
            // 
            // cm_LaufStatus1
            // 
            this.cm_LaufStatus1.Name = "cm_LaufStatus1";
            this.cm_LaufStatus1.Size = new System.Drawing.Size(132, 22);
            this.cm_LaufStatus1.Text = "Status 1 (1)";
            this.cm_LaufStatus1.Click += new System.EventHandler(this.cm_LaufStatus1_Click);
            // 
            // cm_LaufStatus2
            // 
            this.cm_LaufStatus2.Name = "cm_LaufStatus2";
            this.cm_LaufStatus2.Size = new System.Drawing.Size(132, 22);
            this.cm_LaufStatus2.Text = "Status 2 (2)";
            this.cm_LaufStatus2.Click += new System.EventHandler(this.cm_LaufStatus2_Click);
            // 
            // cm_LaufStatus3
            // 
            this.cm_LaufStatus3.Name = "cm_LaufStatus3";
            this.cm_LaufStatus3.Size = new System.Drawing.Size(132, 22);
            this.cm_LaufStatus3.Text = "Status 3 (3)";
            this.cm_LaufStatus3.Click += new System.EventHandler(this.cm_LaufStatus3_Click);
            // 
            // cm_LaufStatus4
            // 
            this.cm_LaufStatus4.Name = "cm_LaufStatus4";
            this.cm_LaufStatus4.Size = new System.Drawing.Size(132, 22);
            this.cm_LaufStatus4.Text = "Status 4 (4)";
            this.cm_LaufStatus4.Click += new System.EventHandler(this.cm_LaufStatus4_Click);
            // 
            // cm_LaufStatus6
            // 
            this.cm_LaufStatus6.Name = "cm_LaufStatus6";
            this.cm_LaufStatus6.Size = new System.Drawing.Size(132, 22);
            this.cm_LaufStatus6.Text = "Status 6 (6)";
            this.cm_LaufStatus6.Click += new System.EventHandler(this.cm_LaufStatus6_Click);
            // 
            // cm_LaufStatus7
            // 
            this.cm_LaufStatus7.Name = "cm_LaufStatus7";
            this.cm_LaufStatus7.Size = new System.Drawing.Size(132, 22);
            this.cm_LaufStatus7.Text = "Status 7 (7)";
            this.cm_LaufStatus7.Click += new System.EventHandler(this.cm_LaufStatus7_Click);
            // 
            // cm_LaufStatus8
            // 
            this.cm_LaufStatus8.Name = "cm_LaufStatus8";
            this.cm_LaufStatus8.Size = new System.Drawing.Size(132, 22);
            this.cm_LaufStatus8.Text = "Status 8 (8)";
            this.cm_LaufStatus8.Click += new System.EventHandler(this.cm_LaufStatus8_Click);
            // 
            // cm_LaufStatus9
            // 
            this.cm_LaufStatus9.Name = "cm_LaufStatus9";
            this.cm_LaufStatus9.Size = new System.Drawing.Size(132, 22);
            this.cm_LaufStatus9.Text = "Status 9 (9)";
            this.cm_LaufStatus9.Click += new System.EventHandler(this.cm_LaufStatus9_Click);
            // 
            // cm_LaufTelegramm
            // 
            this.cm_LaufTelegramm.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cm_LaufTeleSprechaufforderung,
            this.cm_LaufTeleZielangemeldet,
            this.cm_LaufTeleEinsatzuebernahmemelden,
            this.cm_LaufTeleTransportzielangeben,
            this.cm_LaufTeleTelefon,
            this.cm_LaufTeleWacheanfahren,
            this.cm_LaufTeleEinsatzEnde,
            this.cm_LaufTeleLagemeldung,
            this.cm_LaufTeleNotarztAlarmiert,
            this.cm_LaufTeleStatuskorrigieren});
            this.cm_LaufTelegramm.Name = "cm_LaufTelegramm";
            this.cm_LaufTelegramm.Size = new System.Drawing.Size(141, 22);
            this.cm_LaufTelegramm.Text = "Telegramme";
            // 
            // cm_LaufTeleSprechaufforderung
            // 
            this.cm_LaufTeleSprechaufforderung.Name = "cm_LaufTeleSprechaufforderung";
            this.cm_LaufTeleSprechaufforderung.Size = new System.Drawing.Size(275, 22);
            this.cm_LaufTeleSprechaufforderung.Text = "Sprechaufforderung \"J\" (J)";
            this.cm_LaufTeleSprechaufforderung.Click += new System.EventHandler(this.cm_LaufTeleSprechaufforderung_Click);
            // 
            // cm_LaufTeleZielangemeldet
            // 
            this.cm_LaufTeleZielangemeldet.Name = "cm_LaufTeleZielangemeldet";
            this.cm_LaufTeleZielangemeldet.Size = new System.Drawing.Size(275, 22);
            this.cm_LaufTeleZielangemeldet.Text = "Am Zielort angemeldet \"h\" (H)";
            this.cm_LaufTeleZielangemeldet.Click += new System.EventHandler(this.cm_LaufTeleZielangemeldet_Click);
            // 
            // cm_LaufTeleEinsatzuebernahmemelden
            // 
            this.cm_LaufTeleEinsatzuebernahmemelden.Name = "cm_LaufTeleEinsatzuebernahmemelden";
            this.cm_LaufTeleEinsatzuebernahmemelden.Size = new System.Drawing.Size(275, 22);
            this.cm_LaufTeleEinsatzuebernahmemelden.Text = "Zur Einsatzübernahme melden \"C\" (C)";
            this.cm_LaufTeleEinsatzuebernahmemelden.Click += new System.EventHandler(this.cm_LaufTeleEinsatzuebernahmemelden_Click);
            // 
            // cm_LaufTeleTransportzielangeben
            // 
            this.cm_LaufTeleTransportzielangeben.Name = "cm_LaufTeleTransportzielangeben";
            this.cm_LaufTeleTransportzielangeben.Size = new System.Drawing.Size(275, 22);
            this.cm_LaufTeleTransportzielangeben.Text = "Transportziel angeben \"d\" (D)";
            this.cm_LaufTeleTransportzielangeben.Click += new System.EventHandler(this.cm_LaufTeleTransportzielangeben_Click);
            // 
            // cm_LaufTeleTelefon
            // 
            this.cm_LaufTeleTelefon.Name = "cm_LaufTeleTelefon";
            this.cm_LaufTeleTelefon.Size = new System.Drawing.Size(275, 22);
            this.cm_LaufTeleTelefon.Text = "Über Telefon melden \"F\" (F)";
            this.cm_LaufTeleTelefon.Click += new System.EventHandler(this.cm_LaufTeleTelefon_Click);
            // 
            // cm_LaufTeleWacheanfahren
            // 
            this.cm_LaufTeleWacheanfahren.Name = "cm_LaufTeleWacheanfahren";
            this.cm_LaufTeleWacheanfahren.Size = new System.Drawing.Size(275, 22);
            this.cm_LaufTeleWacheanfahren.Text = "Wache anfahren \"H\" (A)";
            this.cm_LaufTeleWacheanfahren.Click += new System.EventHandler(this.cm_LaufTeleWacheanfahren_Click);
            // 
            // cm_LaufTeleEinsatzEnde
            // 
            this.cm_LaufTeleEinsatzEnde.Name = "cm_LaufTeleEinsatzEnde";
            this.cm_LaufTeleEinsatzEnde.Size = new System.Drawing.Size(275, 22);
            this.cm_LaufTeleEinsatzEnde.Text = "Einsatz abbrechen/beenden \"E\" (U)";
            this.cm_LaufTeleEinsatzEnde.Click += new System.EventHandler(this.cm_LaufTeleEinsatzEnde_Click);
            // 
            // cm_LaufTeleLagemeldung
            // 
            this.cm_LaufTeleLagemeldung.Name = "cm_LaufTeleLagemeldung";
            this.cm_LaufTeleLagemeldung.Size = new System.Drawing.Size(275, 22);
            this.cm_LaufTeleLagemeldung.Text = "Lagemeldung abgeben \"L\" (L)";
            this.cm_LaufTeleLagemeldung.Click += new System.EventHandler(this.cm_LaufTeleLagemeldung_Click);
            // 
            // cm_LaufTeleNotarztAlarmiert
            // 
            this.cm_LaufTeleNotarztAlarmiert.Name = "cm_LaufTeleNotarztAlarmiert";
            this.cm_LaufTeleNotarztAlarmiert.Size = new System.Drawing.Size(275, 22);
            this.cm_LaufTeleNotarztAlarmiert.Text = "Notarzt alarmiert \"O\" (O)";
            this.cm_LaufTeleNotarztAlarmiert.Click += new System.EventHandler(this.cm_LaufTeleNotarztAlarmiert_Click);
            // 
            // cm_LaufTeleStatuskorrigieren
            // 
            this.cm_LaufTeleStatuskorrigieren.Name = "cm_LaufTeleStatuskorrigieren";
            this.cm_LaufTeleStatuskorrigieren.Size = new System.Drawing.Size(275, 22);
            this.cm_LaufTeleStatuskorrigieren.Text = "Status korrigieren \"c\"";
            this.cm_LaufTeleStatuskorrigieren.Click += new System.EventHandler(this.cm_LaufTeleStatuskorrigieren_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(205, 6);
            // 
            // auftragInKHSAnmeldToolStripMenuItem
            // 
            this.auftragInKHSAnmeldToolStripMenuItem.Name = "auftragInKHSAnmeldToolStripMenuItem";
            this.auftragInKHSAnmeldToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.auftragInKHSAnmeldToolStripMenuItem.Text = "Auftrag in KHS anmelden";
            this.auftragInKHSAnmeldToolStripMenuItem.Click += new System.EventHandler(this.auftragInKHSAnmeldToolStripMenuItem_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.LightSlateGray;
            this.panel4.Controls.Add(this.dgv_Statusleiste);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 677);
            this.panel4.MaximumSize = new System.Drawing.Size(0, 65);
            this.panel4.MinimumSize = new System.Drawing.Size(20, 65);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(974, 65);
            this.panel4.TabIndex = 5;
            // 
            // dgv_Statusleiste
            // 
            this.dgv_Statusleiste.AllowUserToAddRows = false;
            this.dgv_Statusleiste.AllowUserToDeleteRows = false;
            this.dgv_Statusleiste.AllowUserToResizeColumns = false;
            this.dgv_Statusleiste.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.dgv_Statusleiste.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Statusleiste.BackgroundColor = System.Drawing.SystemColors.ControlDark;
            this.dgv_Statusleiste.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Statusleiste.ColumnHeadersVisible = false;
            this.dgv_Statusleiste.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Statusleiste.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Statusleiste.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Statusleiste.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_Statusleiste.Location = new System.Drawing.Point(0, 0);
            this.dgv_Statusleiste.MultiSelect = false;
            this.dgv_Statusleiste.Name = "dgv_Statusleiste";
            this.dgv_Statusleiste.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Statusleiste.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Statusleiste.RowHeadersVisible = false;
            this.dgv_Statusleiste.RowTemplate.Height = 20;
            this.dgv_Statusleiste.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgv_Statusleiste.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_Statusleiste.ShowCellErrors = false;
            this.dgv_Statusleiste.ShowCellToolTips = false;
            this.dgv_Statusleiste.ShowEditingIcon = false;
            this.dgv_Statusleiste.ShowRowErrors = false;
            this.dgv_Statusleiste.Size = new System.Drawing.Size(974, 65);
            this.dgv_Statusleiste.TabIndex = 1;
            this.dgv_Statusleiste.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Statusleiste_CellDoubleClick);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Column4";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Column5";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Column6";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Column7";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "Column8";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // splitter1
            // 
            this.splitter1.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.splitter1.Location = new System.Drawing.Point(0, 292);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(974, 5);
            this.splitter1.TabIndex = 0;
            this.splitter1.TabStop = false;
            // 
            // Refresh
            // 
            this.Refresh.Interval = 1000;
            this.Refresh.Tick += new System.EventHandler(this.Refresh_Tick);
            // 
            // fHauptbild
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 742);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel4);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "fHauptbild";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Simulationsprogramm Integrierte Leitstelle ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Hauptbild_FormClosing);
            this.Load += new System.EventHandler(this.Hauptbild_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Hauptbild_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Hauptbild_KeyUp);
            this.Resize += new System.EventHandler(this.Hauptbild_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Wetter)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Planung)).EndInit();
            this.cms_Vorplanung.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Laufend)).EndInit();
            this.cms_Laufend.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Statusleiste)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
     #endregion
}
