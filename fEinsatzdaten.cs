using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ILS_Sim_V4 {
    public partial class fEinsatzdaten : Form {
        #region Deklarationen

        private cSpiel gcspiel;
        private cSzenario_neu gcszenario;
        private fTelefon_Funkdisplay h_anrufemonitor;
        private fHauptbild h_hauptbild;
        private Funktion1 fu1;
        private cSimFunktion fu_sim;

        // 0 = neuer, noch nicht gespeicherter Einsatz
        private int einsatzid = 0;
        private int einsatznummer = 0;
        private int id = 0;
        private int patientenzahl = 0;
        private string einsatzereignis = "";
        private bool beendetflag = false;
        private double temp_lat = 0;
        private double temp_lon = 0;
        // von Einsatznummer() gesetzt
        private int neueEinsatzId = 0;
        private int neueEinsatznummer = 0;
        // Zeile der Alarmliste für das Kontextmenü
        private int row = -1;

        #endregion

        #region EventHandler und Aufrufe

        public event EventHandler RefreshEinsatz;

        protected virtual void OnRefreshEinsatz(EventArgs e)
        {
            EventHandler ev = RefreshEinsatz;
            if (ev != null)
                ev(this, e);
        }

        #endregion

        /// <summary>
        /// Einsatzfenster für einen neuen oder (über Einsatz_laden) einen bestehenden Einsatz
        /// </summary>
        /// <param name="spiel">Referenz auf Spielklasse</param>
        /// <param name="szen">Referenz auf Szenarioklasse</param>
        /// <param name="anrufemonitor">Telefon-/Funkdisplay</param>
        /// <param name="hauptbild">Hauptfenster</param>
        public fEinsatzdaten(ref cSpiel spiel, ref cSzenario_neu szen, fTelefon_Funkdisplay anrufemonitor, fHauptbild hauptbild)
        {
            InitializeComponent();

            gcspiel = spiel;
            gcszenario = szen;
            h_anrufemonitor = anrufemonitor;
            h_hauptbild = hauptbild;
            fu1 = new Funktion1();

            fu_sim = new cSimFunktion(ref gcspiel, ref gcszenario);
        }

        /// <summary>
        /// Builds the dispatch proposal for this incident. It totals the vehicles the response plan
        /// asks for from every keyword, subtracts the units already listed in dgv_Alarm, and then
        /// searches free units pass by pass: the location's stations in order, then the district,
        /// then the whole centre. Each counter holds the number of units of one type still missing.
        /// </summary>
        private void btn_Dispovorschlag_Click(object sender, System.EventArgs e) {
            int LFB = 0;
            int LF = 0;
            int TLF = 0;
            int TROTLF = 0;
            int HLF = 0;
            int DL = 0;
            int RW = 0;
            int TSA = 0;
            int OEL = 0;
            int TSF = 0;
            int UGOEL = 0;
            int BOOT = 0;
            int GW_A = 0;
            int GW_LI = 0;
            int GW_MESS = 0;
            int GW_OEL = 0;
            int GW_T = 0;
            int GW_G = 0;
            int GW_S = 0;
            int GW_U = 0;
            int GW_V = 0;
            int GW_W = 0;
            int HR = 0;
            int MZF = 0;
            int SW = 0;
            int MTW = 0;
            int TW = 0;
            int VLKW = 0;
            int STW = 0;
            int TM = 0;
            int RAUPE = 0;
            int KRAN = 0;
            int DMF = 0;
            int KBI = 0;
            int KBR = 0;
            int KBM = 0;
            int KEZ = 0;
            int KDOW = 0;
            int ELW1 = 0;
            int ELW2 = 0;
            int ELRD = 0;
            int ORGL = 0;
            int LNA = 0;
            int BRF = 0;
            int UGSANEL = 0;
            int WRTF = 0;
            int WW = 0;
            int WRW = 0;
            int RHUNDE = 0;
            int RTH = 0;
            int ITH = 0;
            int RTW = 0;
            int ITW = 0;
            int KTW = 0;
            int NEF = 0;
            int HVO = 0;
            int SEGSAN = 0;
            int SEGBET = 0;
            int SEGSIC = 0;
            int SEGSTR = 0;
            int KIT = 0;
            int ELWR = 0;
            int ELBR = 0;
            int ALBR = 0;
            int BABYNAW = 0;
            int KIPPER = 0;
            int RADLADER = 0;
            int POLIZEI = 0;
            int AB_VENTILATOR = 0;
            int AB_ATEMSCHUTZ = 0;
            int AB_GEFAHRGUT = 0;
            int AB_RUESTMATERIAL = 0;
            int AB_RETTMAT = 0;
            int AB_LUEFTUNG = 0;
            string Wache1;
            string Wache2;
            string Wache3;
            string Wache4;
            string Wache5;
            string Wache6;
            string Wache7;
            string Wache8;
            string Wache9;
            string Wache10;
            string Wache11;
            string Wache12;
            string Wache13;
            string Wache14;
            string Wache15;
            string Wache16;
            string Wache17;
            string Wache18;
            string Wache19;
            string Wache20;
            string Gemeinde = "";
            string Landkreis = "";

            GlobaleVariablen.GetDispoVorschlag();

            var Status6 = GlobaleVariablen.GetStatus6Alarm();
            var Status8 = GlobaleVariablen.GetStatus8Alarm();
            bool PolizeiStatus = GlobaleVariablen.GetPolizeiAlarm();

            try {
                // prüfen der bereits vorhandene Fahrzeuge im Ereignis
                string LSMeldung = "";
                // LSMeldung is filled by reference, and its text is split and matched below in the
                // same way as the keyword fields.
                Module_lesen(ref LSMeldung);

                //prüfen ob ein Stichworte vorhanden sind
                List<string> Stichworte = new List<string>();
                // Each keyword field may hold several comma-separated keywords. Leading blanks are
                // trimmed but trailing ones are kept, so "Brand, Person" gives "Brand" and
                // "Person". An empty field adds nothing.
                if (this.tb_SchlagwortBrand.Text.Length > 0)
                {
                    if (this.tb_SchlagwortBrand.Text.Contains(",")) {
                        string[] SplitString = this.tb_SchlagwortBrand.Text.Split(',');
                        for (int ffg = 0; ffg < SplitString.Length; ffg++) {
                            Stichworte.Add(SplitString[ffg].TrimStart());
                        }
                    } else {
                        Stichworte.Add(this.tb_SchlagwortBrand.Text);
                    }
                }

                if (this.tb_SchlagwortTHL.Text.Length > 0) {
                    if (this.tb_SchlagwortTHL.Text.Contains(",")) {
                        string[] SplitString = this.tb_SchlagwortTHL.Text.Split(',');
                        for (int ffg = 0; ffg < SplitString.Length; ffg++) {
                            Stichworte.Add(SplitString[ffg].TrimStart());
                        }
                    } else {
                        Stichworte.Add(this.tb_SchlagwortTHL.Text);
                    }
                }

                if (this.tb_SchlagwortRD.Text.Length > 0) {
                    if (this.tb_SchlagwortRD.Text.Contains(",")) {
                        string[] SplitString = this.tb_SchlagwortRD.Text.Split(',');
                        for (int ffg = 0; ffg < SplitString.Length; ffg++) {
                            Stichworte.Add(SplitString[ffg].TrimStart());
                        }
                    } else {
                        Stichworte.Add(this.tb_SchlagwortRD.Text);
                    }
                }

                if (this.tb_SchlagwortInfo.Text.Length > 0) {
                    if (this.tb_SchlagwortInfo.Text.Contains(",")) {
                        string[] SplitString = this.tb_SchlagwortInfo.Text.Split(',');
                        for (int ffg = 0; ffg < SplitString.Length; ffg++) {
                            Stichworte.Add(SplitString[ffg].TrimStart());
                        }
                    } else {
                        Stichworte.Add(this.tb_SchlagwortInfo.Text);
                    }
                }

                if (this.tb_SchlagwortSonstige.Text.Length > 0) {
                    if (this.tb_SchlagwortSonstige.Text.Contains(",")) {
                        string[] SplitString = this.tb_SchlagwortSonstige.Text.Split(',');
                        for (int ffg = 0; ffg < SplitString.Length; ffg++) {
                            Stichworte.Add(SplitString[ffg].TrimStart());
                        }
                    } else {
                        Stichworte.Add(this.tb_SchlagwortSonstige.Text);
                    }
                }

                if (LSMeldung.Length > 0) {
                    if (LSMeldung.Contains(",")) {
                        string[] SplitString = LSMeldung.Split(',');
                        for (int ffg = 0; ffg < SplitString.Length; ffg++) {
                            Stichworte.Add(SplitString[ffg].TrimStart());
                        }
                    } else {
                        Stichworte.Add(LSMeldung);
                    }
                }

                // Keywords are compared with the plan entries exactly and case-sensitively.
                // Demands add up, and a keyword that appears twice counts twice. For example, two
                // keywords that each ask for 1 LF give LF = 2. The plan's Ortswehr value goes into
                // LFB, which is the local-brigade request used in pass 0.
                foreach (string Wort in Stichworte) {
                    foreach (cAAO AAO in gcspiel.AAO) {
                        if (Wort == AAO.Stichwort) {
                            LFB = LFB + AAO.Ortswehr;
                            LF = LF + AAO.LF;
                            TLF = TLF + AAO.TLF;
                            TROTLF = TROTLF + AAO.TROTLF;
                            HLF = HLF + AAO.HLF;
                            DL = DL + AAO.DL;
                            RW = RW + AAO.RW;
                            TSA = TSA + AAO.TSA;
                            OEL = OEL + AAO.OEL;
                            TSF = TSF + AAO.TSF;
                            UGOEL = UGOEL + AAO.UGOEL;
                            BOOT = BOOT + AAO.BOOT;
                            GW_A = GW_A + AAO.GW_A;
                            GW_LI = GW_LI + AAO.GW_LI;
                            GW_MESS = GW_MESS + AAO.GW_MESS;
                            GW_OEL = GW_OEL + AAO.GW_OEL;
                            GW_T = GW_T + AAO.GW_T;
                            GW_G = GW_G + AAO.GW_G;
                            GW_S = GW_S + AAO.GW_S;
                            GW_U = GW_U + AAO.GW_U;
                            GW_V = GW_V + AAO.GW_V;
                            GW_W = GW_W + AAO.GW_W;
                            HR = HR + AAO.HR;
                            MZF = MZF + AAO.MZF;
                            SW = SW + AAO.SW;
                            MTW = MTW + AAO.MTW;
                            TW = TW + AAO.TW;
                            VLKW = VLKW + AAO.VLKW;
                            STW = STW + AAO.STW;
                            TM = TM + AAO.TM;
                            RAUPE = RAUPE + AAO.RAUPE;
                            KRAN = KRAN + AAO.KRAN;
                            DMF = DMF + AAO.DMF;
                            KBI = KBI + AAO.KBI;
                            KBR = KBR + AAO.KBR;
                            KBM = KBM + AAO.KBM;
                            KEZ = KEZ + AAO.KEZ;
                            KDOW = KDOW + AAO.KDOW;
                            ELW1 = ELW1 + AAO.ELW1;
                            ELW2 = ELW2 + AAO.ELW2;
                            ELRD = ELRD + AAO.ELRD;
                            ORGL = ORGL + AAO.ORGL;
                            LNA = LNA + AAO.LNA;
                            BRF = BRF + AAO.BRF;
                            UGSANEL = UGSANEL + AAO.UGSANEL;
                            WRTF = WRTF + AAO.WRTF;
                            WW = WW + AAO.WW;
                            WRW = WRW + AAO.WRW;
                            RHUNDE = RHUNDE + AAO.RHUNDE;
                            RTH = RTH + AAO.RTH;
                            ITH = ITH + AAO.ITH;
                            RTW = RTW + AAO.RTW;
                            ITW = ITW + AAO.ITW;
                            KTW = KTW + AAO.KTW;
                            NEF = NEF + AAO.NEF;
                            HVO = HVO + AAO.HVO;
                            SEGSAN = SEGSAN + AAO.SEGSAN;
                            SEGBET = SEGBET + AAO.SEGBET;
                            SEGSIC = SEGSIC + AAO.SEGSIC;
                            SEGSTR = SEGSTR + AAO.SEGSTR;
                            KIT = KIT + AAO.KIT;
                            ELWR = ELWR + AAO.ELWR;
                            ELBR = ELBR + AAO.ELBR;
                            ALBR = ALBR + AAO.ALBR;
                            BABYNAW = BABYNAW + AAO.BABYNAW;
                            KIPPER = KIPPER + AAO.KIPPER;
                            RADLADER = RADLADER + AAO.RADLADER;
                            POLIZEI = POLIZEI + AAO.POLIZEI;
                            AB_VENTILATOR = AB_VENTILATOR + AAO.AB_VENTILATOR;
                            AB_ATEMSCHUTZ = AB_ATEMSCHUTZ + AAO.AB_ATEMSCHUTZ;
                            AB_GEFAHRGUT = AB_GEFAHRGUT + AAO.AB_GEFAHRGUT;
                            AB_RUESTMATERIAL = AB_RUESTMATERIAL + AAO.AB_RUESTMATERIAL;
                            AB_RETTMAT = AB_RETTMAT + AAO.AB_RETTMAT;
                            AB_LUEFTUNG = AB_LUEFTUNG + AAO.AB_LUEFTUNG;
                        }
                    }
                }

                //ClearGrid
                for (int FFG2 = 0; FFG2 < this.dgv_Alarm.Rows.Count - 1; FFG2++) {
                    this.dgv_Alarm.Rows.Remove(this.dgv_Alarm.Rows[FFG2]);
                }

                // Leaves the grid with a single row before the already-assigned vehicles are added
                // again below.
                this.dgv_Alarm.RowCount = 1;

                Wache1 = "";
                Wache2 = "";
                Wache3 = "";
                Wache4 = "";
                Wache5 = "";
                Wache6 = "";
                Wache7 = "";
                Wache8 = "";
                Wache9 = "";
                Wache10 = "";
                Wache11 = "";
                Wache12 = "";
                Wache13 = "";
                Wache14 = "";
                Wache15 = "";
                Wache16 = "";
                Wache17 = "";
                Wache18 = "";
                Wache19 = "";
                Wache20 = "";

                // The location must match by name, and its street must match either "street
                // housenumber" or the street alone. If several entries match, the last one wins.
                // If none matches, all station names and Landkreis stay empty.
                foreach (cOrte ortep in gcspiel.Orte) {
                    if (ortep.Name == this.tb_OrtEinsatzort.Text) {
                        if (ortep.Strasse == (this.tb_OrtStrasse.Text + " " + this.tb_OrtHausnummer.Text) || ortep.Strasse == this.tb_OrtStrasse.Text)
                        {
                            //gefunden
                            Wache1 = ortep.Wache1;
                            Wache2 = ortep.Wache2;
                            Wache3 = ortep.Wache3;
                            Wache4 = ortep.Wache4;
                            Wache5 = ortep.Wache5;
                            Wache6 = ortep.Wache6;
                            Wache7 = ortep.Wache7;
                            Wache8 = ortep.Wache8;
                            Wache9 = ortep.Wache9;
                            Wache10 = ortep.Wache10;
                            Wache11 = ortep.Wache11;
                            Wache12 = ortep.Wache12;
                            Wache13 = ortep.Wache13;
                            Wache14 = ortep.Wache14;
                            Wache15 = ortep.Wache15;
                            Wache16 = ortep.Wache16;
                            Wache17 = ortep.Wache17;
                            Wache18 = ortep.Wache18;
                            Wache19 = ortep.Wache19;
                            Wache20 = ortep.Wache20;
                            Gemeinde = ortep.Gemeinde;
                            Landkreis = ortep.Landkreis;
                        }
                    }
                }

                // FFG is the position of FZ in gcspiel.Fahrzeuge and is what Fahrzeuge_pruefen
                // takes. It is incremented before the filter so that it stays aligned with the
                // list.
                int FFG = -1;
                foreach (cFahrzeug FZ in gcspiel.Fahrzeuge) {
                    FFG++;
                    if (FZ.Einsatzid == this.einsatzid) {
                        string FAHRZEUGART = FZ.FZTyp;
                        if (FZ.FME1.Contains("S") || FZ.FME2.Contains("S") || FZ.FME3.Contains("S")) {
                        }
                        // Vehicles already bound to this incident go through Fahrzeuge_pruefen
                        // first, so the grid holds them before the demand is reduced.
                        Fahrzeuge_pruefen(FFG);
                    }
                }

                //prüfen ob die polizeiappl gestartet ist
                foreach (verlauftag tag in gcspiel.Verlauf.Verlauf) {
                    if (tag.meldung == "Polizei alarmiert") {
                        if (tag.einsatzid == this.einsatzid) {
                            POLIZEI = 0;
                            Fahrzeuge_pruefen(-2);
                        }
                    }
                }

                // -2 is the argument used for the police entry rather than a position in
                // gcspiel.Fahrzeuge.
                if (POLIZEI > 0) {
                    if (PolizeiStatus) {
                        //wenn Polizeistatus 
                        Fahrzeuge_pruefen(-2);
                    } else {
                        Fahrzeuge_pruefen(-2);
                    }
                }

                // Every type already in the grid lowers its open demand by one. The > 0 guards
                // keep these counts from dropping below zero here. Several tests are substring
                // tests, so order and wording matter. "LF" excludes HLF and TLF. "TLF" also
                // matches TroTLF, so one TroTLF lowers both TLF and TROTLF.
                for (int i = 0; i < this.dgv_Alarm.Rows.Count; i++) {
                    if (this.dgv_Alarm.Rows[i].Cells["cEDFahrzeugtyp"].Value != null) {
                        string FZOrt = this.dgv_Alarm.Rows[i].Cells["cEDFahrzeugtyp"].Value.ToString().TrimEnd();
                        if (LF > 0) {
                            if (FZOrt.ToUpper().Contains("LF") && !FZOrt.ToUpper().Contains("HLF") && !FZOrt.ToUpper().Contains("TLF")) {
                                LF = LF - 1;
                            }
                        }

                        if (TLF > 0) {
                            if (FZOrt.ToUpper().Contains("TLF")) {
                                TLF = TLF - 1;
                            }
                        }

                        if (TROTLF > 0) {
                            if (FZOrt.ToUpper().Contains("TROTLF")) {
                                TROTLF = TROTLF - 1;
                            }
                        }

                        if (HLF > 0) {
                            if (FZOrt.ToUpper().Contains("HLF")) {
                                HLF = HLF - 1;
                            }
                        }

                        if (DL > 0) {
                            if (FZOrt.ToUpper().Contains("DL")) {
                                if (FZOrt.Length >= 2) {
                                    // Only types that begin with "DL" count as a turntable ladder.
                                    // A type that merely contains "DL" somewhere is ignored.
                                    if (FZOrt.ToUpper().TrimStart().Substring(0, 2) == "DL") {
                                        DL = DL - 1;
                                    }
                                }
                            }
                        }

                        if (RW > 0) {
                            if (FZOrt.ToUpper().TrimStart().StartsWith("RW")) {
                                RW = RW - 1;
                            }
                        }

                        if (TSA > 0) {
                            if (FZOrt.ToUpper().Contains("TSA")) {
                                TSA = TSA - 1;
                            }
                        }

                        if (TSF > 0) {
                            if (FZOrt.ToUpper().Contains("TSF")) {
                                TSF = TSF - 1;
                            }
                        }

                        if (OEL > 0)
                        {
                            if (FZOrt.ToUpper() == "OEL" || FZOrt.ToUpper() == "ÖEL")
                            {
                                OEL = OEL - 1;
                            }
                        }

                        if (UGOEL > 0)
                        {
                            if (FZOrt.ToUpper() == "UGÖEL" || FZOrt.ToUpper() == "UGOEL")
                            {
                                UGOEL = UGOEL - 1;
                            }
                        }

                        if (BOOT > 0)
                        {
                            if (FZOrt.ToUpper().Contains("BOOT") || FZOrt.ToUpper() == "LB" || FZOrt.ToUpper() == "MZB" || FZOrt.ToUpper() == "RTB")
                            {
                                BOOT = BOOT - 1;
                            }
                        }

                        if (GW_A > 0) {
                            if (FZOrt.ToUpper() == "GW-A") {
                                GW_A = GW_A - 1;
                            }
                        }

                        if (GW_LI > 0) {
                            if (FZOrt.ToUpper() == "GW-LI") {
                                GW_LI = GW_LI - 1;
                            }
                        }

                        if (GW_MESS > 0) {
                            if (FZOrt.ToUpper() == "GW-MESS") {
                                GW_MESS = GW_MESS - 1;
                            }
                        }

                        if (GW_OEL > 0) {
                            if (FZOrt.ToUpper() == "GW-ÖL") {
                                GW_OEL = GW_OEL - 1;
                            }
                        }

                        if (GW_G > 0) {
                            if (FZOrt.ToUpper().Contains("GW-G")) {
                                GW_G = GW_G - 1;
                            }
                        }

                        if (GW_T > 0) {
                            if (FZOrt.ToUpper() == "GW-T") {
                                GW_T = GW_T - 1;
                            }
                        }

                        if (GW_S > 0) {
                            if (FZOrt.ToUpper() == "GW-S") {
                                GW_S = GW_S - 1;
                            }
                        }

                        if (GW_U > 0) {
                            if (FZOrt.ToUpper() == "GW-U") {
                                GW_U = GW_U - 1;
                            }
                        }

                        if (GW_V > 0) {
                            if (FZOrt.ToUpper() == "GW-V") {
                                GW_V = GW_V - 1;
                            }
                        }

                        if (GW_W > 0) {
                            if (FZOrt.ToUpper() == "GW-W") {
                                GW_W = GW_W - 1;
                            }
                        }

                        if (HR > 0)
                        {
                            if (FZOrt.ToUpper() == "HRW" || FZOrt.ToUpper() == "HR")
                            {
                                HR = HR - 1;
                            }
                        }

                        if (MZF > 0) {
                            if (FZOrt.ToUpper() == "MZF") {
                                MZF = MZF - 1;
                            }
                        }

                        if (MTW > 0)
                        {
                            if (FZOrt.ToUpper() == "MTW" || FZOrt.ToUpper() == "MTF")
                            {
                                MTW = MTW - 1;
                            }
                        }

                        if (SW > 0)
                        {
                            if (FZOrt.ToUpper() == "SW1000" || FZOrt.ToUpper().Contains("SW2000"))
                            {
                                SW = SW - 1;
                            }
                        }

                        if (STW > 0) {
                            if (FZOrt.ToUpper() == "STW") {
                                STW = STW - 1;
                            }
                        }

                        if (TM > 0) {
                            if (FZOrt.ToUpper() == "TM") {
                                TM = TM - 1;
                            }
                        }

                        if (TW > 0) {
                            if (FZOrt.ToUpper() == "TW") {
                                TW = TW - 1;
                            }
                        }

                        if (VLKW > 0) {
                            if (FZOrt.ToUpper() == "VLKW") {
                                VLKW = VLKW - 1;
                            }
                        }

                        if (RAUPE > 0) {
                            if (FZOrt.ToUpper() == "RAUPE") {
                                RAUPE = RAUPE - 1;
                            }
                        }

                        if (KRAN > 0) {
                            if (FZOrt.ToUpper().Contains("KRAN")) {
                                KRAN = KRAN - 1;
                            }
                        }

                        if (DMF > 0) {
                            if (FZOrt.ToUpper() == "DMF") {
                                DMF = DMF - 1;
                            }
                        }

                        if (KBI > 0) {
                            if (FZOrt.ToUpper() == "KBI") {
                                KBI = KBI - 1;
                            }
                        }

                        if (KBM > 0) {
                            if (FZOrt.ToUpper() == "KBM") {
                                KBM = KBM - 1;
                            }
                        }

                        if (KBR > 0) {
                            if (FZOrt.ToUpper() == "KBR") {
                                KBR = KBR - 1;
                            }
                        }

                        if (KEZ > 0) {
                            if (FZOrt.ToUpper() == "KEZ") {
                                KEZ = KEZ - 1;
                            }
                        }

                        if (KDOW > 0) {
                            if (FZOrt.ToUpper() == "KDOW") {
                                KDOW = KDOW - 1;
                            }
                        }

                        if (ELW1 > 0) {
                            if (FZOrt.ToUpper() == "ELW1") {
                                ELW1 = ELW1 - 1;
                            }
                        }

                        if (ELW2 > 0) {
                            if (FZOrt.ToUpper() == "ELW2") {
                                ELW2 = ELW2 - 1;
                            }
                        }

                        if (ELRD > 0) {
                            if (FZOrt.ToUpper() == "ELRD") {
                                ELRD = ELRD - 1;
                            }
                        }

                        if (ORGL > 0) {
                            if (FZOrt.ToUpper() == "ORGL") {
                                ORGL = ORGL - 1;
                            }
                        }

                        if (LNA > 0) {
                            if (FZOrt.ToUpper() == "LNA") {
                                LNA = LNA - 1;
                            }
                        }

                        if (BRF > 0) {
                            if (FZOrt.ToUpper() == "BRF") {
                                BRF = BRF - 1;
                            }
                        }

                        if (UGSANEL > 0) {
                            if (FZOrt.ToUpper() == "UGSANEL") {
                                UGSANEL = UGSANEL - 1;
                            }
                        }

                        if (WRTF > 0) {
                            if (FZOrt.ToUpper() == "WRTF") {
                                WRTF = WRTF - 1;
                            }
                        }

                        if (WW > 0) {
                            if (FZOrt.ToUpper() == "WW") {
                                WW = WW - 1;
                            }
                        }

                        if (WRW > 0) {
                            if (FZOrt.ToUpper() == "WRW") {
                                WRW = WRW - 1;
                            }
                        }

                        if (RHUNDE > 0) {
                            if (FZOrt.ToUpper().Contains("HUND")) {
                                RHUNDE = RHUNDE - 1;
                            }
                        }

                        if (NEF > 0) {
                            if (FZOrt.ToUpper().Contains("NEF")) {
                                NEF = NEF - 1;
                            }
                        }

                        if (RTH > 0) {
                            if (FZOrt.ToUpper() == "RTH") {
                                RTH = RTH - 1;
                            }
                        }

                        if (ITH > 0) {
                            if (FZOrt.ToUpper() == "ITH") {
                                ITH = ITH - 1;
                            }
                        }

                        if (KTW > 0) {
                            if (FZOrt.ToUpper().Contains("KTW")) {
                                KTW = KTW - 1;
                            }
                        }

                        if (RTW > 0) {
                            if (FZOrt.ToUpper().Contains("RTW")) {
                                RTW = RTW - 1;
                                // An RTW from the first station on the location's list covers the
                                // first-responder demand, so HVO is cleared.
                                if (this.dgv_Alarm.Rows[i].Cells["cEDStandort"].Value.ToString().TrimEnd() == Wache1) {
                                    HVO = 0;
                                }
                            }
                        }

                        if (ITW > 0) {
                            if (FZOrt.ToUpper().Contains("ITW")) {
                                ITW = ITW - 1;
                            }
                        }

                        if (HVO > 0) {
                            if (FZOrt.ToUpper().Contains("HVO") || FZOrt.ToUpper().Contains("FIRSTRES")) {
                                HVO = HVO - 1;
                            }
                        }

                        if (SEGSAN > 0) {
                            if (FZOrt.ToUpper() == "SEG SAN") {
                                SEGSAN = SEGSAN - 1;
                            }
                        }

                        if (SEGBET > 0) {
                            if (FZOrt.ToUpper() == "SEG BT") {
                                SEGBET = SEGBET - 1;
                            }
                        }

                        if (SEGSIC > 0) {
                            if (FZOrt.ToUpper() == "SEG SICH") {
                                SEGSIC = SEGSIC - 1;
                            }
                        }

                        if (SEGSTR > 0) {
                            if (FZOrt.ToUpper() == "SEG STR") {
                                SEGSTR = SEGSTR - 1;
                            }
                        }

                        if (KIT > 0) {
                            if (FZOrt.ToUpper() == "KIT") {
                                KIT = KIT - 1;
                            }
                        }

                        if (ELWR > 0) {
                            if (FZOrt.ToUpper() == "ELWR") {
                                ELWR = ELWR - 1;
                            }
                        }

                        if (ALBR > 0) {
                            if (FZOrt.ToUpper() == "ALBW") {
                                ALBR = ALBR - 1;
                            }
                        }

                        if (ELBR > 0) {
                            if (FZOrt.ToUpper() == "ELBR") {
                                ELBR = ELBR - 1;
                            }
                        }

                        if (BABYNAW > 0) {
                            if (FZOrt.ToUpper() == "BABY-NAW") {
                                BABYNAW = BABYNAW - 1;
                            }
                        }

                        if (KIPPER > 0) {
                            if (FZOrt.ToUpper() == "KIPPER") {
                                KIPPER = KIPPER - 1;
                            }
                        }

                        if (RADLADER > 0) {
                            if (FZOrt.ToUpper() == "RADLADER") {
                                RADLADER = RADLADER - 1;
                            }
                        }

                        if (AB_ATEMSCHUTZ > 0) {
                            if (FZOrt.ToUpper() == "AB-ATEMSCHUTZ") {
                                AB_ATEMSCHUTZ = AB_ATEMSCHUTZ - 1;
                            }
                        }

                        if (AB_GEFAHRGUT > 0) {
                            if (FZOrt.ToUpper() == "AB-GEFAHRGUT") {
                                AB_GEFAHRGUT = AB_GEFAHRGUT - 1;
                            }
                        }

                        if (AB_RETTMAT > 0) {
                            if (FZOrt.ToUpper() == "AB-RETTMAT") {
                                AB_RETTMAT = AB_RETTMAT - 1;
                            }
                        }

                        if (AB_LUEFTUNG > 0) {
                            if (FZOrt.ToUpper() == "AB-LUEFTUNG") {
                                AB_LUEFTUNG = AB_LUEFTUNG - 1;
                            }
                        }

                        if (AB_RUESTMATERIAL > 0) {
                            if (FZOrt.ToUpper() == "AB-RUESTMATERIAL") {
                                AB_RUESTMATERIAL = AB_RUESTMATERIAL - 1;
                            }
                        }

                        if (AB_VENTILATOR > 0) {
                            if (FZOrt.ToUpper() == "AB-VENTILATOR") {
                                AB_VENTILATOR = AB_VENTILATOR - 1;
                            }
                        }
                    }
                }

                // With this setting on, any remaining helicopter demand is turned into
                // emergency-doctor demand. For example, RTH 1 and NEF 0 become NEF 1 and RTH 0.
                if (GlobaleVariablen.GetAAO_NEFRTH()) {
                    if (RTH > 0) {
                        NEF += RTH;
                        RTH = 0;
                    }
                }

                //suchen ob im Landkreis
                string FZOrtSTR = "";
                // The station-by-station search runs only when this setting returns false.
                if (!GlobaleVariablen.GetDispoVorschlag()) {
                    // Pass order: ik 0 to 19 are Wache1 to Wache20, 20 is the district, and 21 is
                    // the whole control centre. Earlier passes get first pick, so the nearest
                    // stations fill demand first.
                    for (int ik = 0; ik < 21+1; ik++) {
                        switch (ik) {
                            case 0:
                                FZOrtSTR = Wache1;
                                break;
                            case 1:
                                FZOrtSTR = Wache2;
                                break;
                            case 2:
                                FZOrtSTR = Wache3;
                                break;
                            case 3:
                                FZOrtSTR = Wache4;
                                break;
                            case 4:
                                FZOrtSTR = Wache5;
                                break;
                            case 5:
                                FZOrtSTR = Wache6;
                                break;
                            case 6:
                                FZOrtSTR = Wache7;
                                break;
                            case 7:
                                FZOrtSTR = Wache8;
                                break;
                            case 8:
                                FZOrtSTR = Wache9;
                                break;
                            case 9:
                                FZOrtSTR = Wache10;
                                break;
                            case 10:
                                FZOrtSTR = Wache11;
                                break;
                            case 11:
                                FZOrtSTR = Wache12;
                                break;
                            case 12:
                                FZOrtSTR = Wache13;
                                break;
                            case 13:
                                FZOrtSTR = Wache14;
                                break;
                            case 14:
                                FZOrtSTR = Wache15;
                                break;
                            case 15:
                                FZOrtSTR = Wache16;
                                break;
                            case 16:
                                FZOrtSTR = Wache17;
                                break;
                            case 17:
                                FZOrtSTR = Wache18;
                                break;
                            case 18:
                                FZOrtSTR = Wache19;
                                break;
                            case 19:
                                FZOrtSTR = Wache20;
                                break;
                            case 20:
                                FZOrtSTR = Landkreis;
                                break;
                            case 21:
                                FZOrtSTR = "";
                                break;
                            default:
                                break;
                        }

                        // On pass 0, a local-brigade request with no engine demanded forces at
                        // least one LF.
                        if (LFB > 0 && ik == 0) {
                            if (LF == 0 && TLF == 0 && HLF == 0) {
                                LF = 1;
                            }
                        }

                        // Each pass runs twice (t1 = 0 and 1) so that the RTW/KTW swap below can
                        // take effect in the second round. rtw_gemerkt and ktw_gemerkt hold the saved counts for
                        // that swap.
                        int t1 = 0;
                        int rtw_gemerkt = 0;
                        int ktw_gemerkt = 0;
                        do {
                            // Reset so that FFG again equals the index of FZ in gcspiel.Fahrzeuge.
                            FFG = -1;
                            foreach (cFahrzeug FZ in gcspiel.Fahrzeuge) {
                                FFG++;
                                //wenn außerhalb der Wache und auf Anfahrt und noch Absicherung aufbauen, so muss es berücksichtigt werden.
                                if ((FZ.Standort_akt == FZOrtSTR && FZ.Standort_akt.Length > 0 && FZ.AufAbsicherung || (FZ.Standort_wache == FZOrtSTR && FZ.Standort_wache.Length > 0 || (ik == 20 && FZ.Landkreis == FZOrtSTR && FZ.Leitstelle == gcspiel.Leitstelle.Name || (ik == 21 && FZ.Leitstelle == gcspiel.Leitstelle.Name || (ik == 0 && FZ.Standort_akt == FZOrtSTR))))) && ((FZ.Lst_status.Contains("1") || FZ.Lst_status.Contains("2") && FZ.Einsatznummer == -1 || (FZ.Lst_status.Contains("8") && Status8 != false) || FZ.Lst_status.Contains("6") && (FZ.Leitstelle == gcspiel.Leitstelle.Name) && Status6 != false || (FZ.Leitstelle != gcspiel.Leitstelle.Name) && FZ.Lst_status.Contains("6")) && !(gcspiel.Leitstelle.Leitstellenart == "RLST" && (FZ.Organisation == 1 || FZ.Organisation == 3)) && !(gcspiel.Leitstelle.Leitstellenart == "FWEZ" && FZ.Organisation == 2))) {
                                    // On pass 0 with a local-brigade request, local fire vehicles
                                    // (Organisation 1) of these types are proposed even when their
                                    // own demand is already zero. The counter may then go below
                                    // zero, which keeps later passes from adding more of that
                                    // type.
                                    if (LF > 0 || ik == 0 && LFB > 0 && FZ.Organisation == 1) {
                                        if (FZ.FZTyp.Contains("LF") && !FZ.FZTyp.Contains("HLF") && !FZ.FZTyp.Contains("TLF")) {
                                            // The demand is lowered only when Fahrzeuge_pruefen
                                            // returns 1. Any other result leaves the vehicle out
                                            // of the count.
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                LF = LF - 1;
                                            }
                                        }
                                    }

                                    if (TLF > 0 || ik == 0 && LFB > 0 && FZ.Organisation == 1) {
                                        if (FZ.FZTyp.Contains("TLF")) {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                TLF = TLF - 1;
                                            }
                                        }
                                    }

                                    if (TROTLF > 0 || ik == 0 && LFB > 0 && FZ.Organisation == 1) {
                                        if (FZ.FZTyp.Contains("TroTLF")) {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                TROTLF = TROTLF - 1;
                                            }
                                        }
                                    }

                                    if (HLF > 0 || ik == 0 && LFB > 0 && FZ.Organisation == 1) {
                                        if (FZ.FZTyp.Contains("HLF")) {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                HLF = HLF - 1;
                                            }
                                        }
                                    }

                                    if (DL > 0) {
                                        if (FZ.FZTyp.Length >= 2) {
                                            if (FZ.FZTyp.Contains("DL")) {
                                                // As in the grid check, the type must begin with
                                                // "DL".
                                                if (FZ.FZTyp.TrimStart().Substring(0, 2) == "DL") {
                                                    if (Fahrzeuge_pruefen(FFG) == 1) {
                                                        DL = DL - 1;
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    if (RW > 0) {
                                        if (FZ.FZTyp.TrimStart().StartsWith("RW")) {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                RW = RW - 1;
                                            }
                                        }
                                    }

                                    if (TSA > 0 || ik == 0 && LFB > 0 && FZ.Organisation == 1) {
                                        if (FZ.FZTyp.Contains("TSA")) {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                TSA = TSA - 1;
                                            }
                                        }
                                    }

                                    if (TSF > 0 || ik == 0 && LFB > 0 && FZ.Organisation == 1) {
                                        if (FZ.FZTyp.Contains("TSF")) {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                TSF = TSF - 1;
                                            }
                                        }
                                    }

                                    if (BOOT > 0)
                                    {
                                        // Any type containing "BOOT", or exactly LB, MZB or RTB,
                                        // counts as a boat.
                                        if (FZ.FZTyp.Contains("BOOT") || FZ.FZTyp == "LB" || FZ.FZTyp =="MZB" || FZ.FZTyp == "RTB")
                                        {
                                            if (Fahrzeuge_pruefen(FFG) == 1)
                                            {
                                                BOOT = BOOT - 1;
                                            }
                                        }
                                    }

                                    if (GW_A > 0) {
                                        if (FZ.FZTyp.ToUpper() == "GW-A") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                GW_A = GW_A - 1;
                                            }
                                        }
                                    }

                                    if (GW_LI > 0) {
                                        if (FZ.FZTyp.ToUpper() == "GW-LI") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                GW_LI = GW_LI - 1;
                                            }
                                        }
                                    }

                                    if (GW_MESS > 0) {
                                        if (FZ.FZTyp.ToUpper() == "GW-MESS") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                GW_MESS = GW_MESS - 1;
                                            }
                                        }
                                    }

                                    if (GW_OEL > 0)
                                    {
                                        if (FZ.FZTyp.ToUpper() == "GW-ÖL" || FZ.FZTyp.ToUpper() == "GW-OEL")
                                        {
                                            if (Fahrzeuge_pruefen(FFG) == 1)
                                            {
                                                GW_OEL = GW_OEL - 1;
                                            }
                                        }
                                    }

                                    if (GW_G > 0) {
                                        if (FZ.FZTyp.Contains("GW-G")) {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                GW_G = GW_G - 1;
                                            }
                                        }
                                    }

                                    if (GW_T > 0) {
                                        if (FZ.FZTyp.ToUpper() == "GW-T") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                GW_T = GW_T - 1;
                                            }
                                        }
                                    }

                                    if (GW_S > 0) {
                                        if (FZ.FZTyp.ToUpper() == "GW-S") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                GW_S = GW_S - 1;
                                            }
                                        }
                                    }

                                    if (GW_U > 0) {
                                        if (FZ.FZTyp.ToUpper() == "GW-U") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                GW_U = GW_U - 1;
                                            }
                                        }
                                    }

                                    if (GW_V > 0) {
                                        if (FZ.FZTyp.ToUpper() == "GW-V") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                GW_V = GW_V - 1;
                                            }
                                        }
                                    }

                                    if (GW_W > 0) {
                                        if (FZ.FZTyp.ToUpper() == "GW-W") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                GW_W = GW_W - 1;
                                            }
                                        }
                                    }

                                    if (AB_ATEMSCHUTZ > 0) {
                                        if (FZ.FZTyp.ToUpper() == "AB-ATEMSCHUTZ") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                AB_ATEMSCHUTZ = AB_ATEMSCHUTZ - 1;
                                            }
                                        }
                                    }

                                    if (AB_GEFAHRGUT > 0) {
                                        if (FZ.FZTyp.ToUpper() == "AB-GEFAHRGUT") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                AB_GEFAHRGUT = AB_GEFAHRGUT - 1;
                                            }
                                        }
                                    }

                                    if (AB_RETTMAT > 0) {
                                        if (FZ.FZTyp.ToUpper() == "AB-RETTMAT") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                AB_RETTMAT = AB_RETTMAT - 1;
                                            }
                                        }
                                    }

                                    if (AB_LUEFTUNG > 0) {
                                        if (FZ.FZTyp.ToUpper() == "AB-LUEFTUNG" || FZ.FZTyp.ToUpper() == "AB-LÜFTUNG") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                AB_LUEFTUNG = AB_LUEFTUNG - 1;
                                            }
                                        }
                                    }

                                    if (AB_RUESTMATERIAL > 0) {
                                        if (FZ.FZTyp.ToUpper() == "AB-RUESTMATERIAL" || FZ.FZTyp.ToUpper() == "AB-RÜSTMATERIAL") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                AB_RUESTMATERIAL = AB_RUESTMATERIAL - 1;
                                            }
                                        }
                                    }

                                    if (AB_VENTILATOR > 0) {
                                        if (FZ.FZTyp.ToUpper() == "AB-VENTILATOR") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                AB_VENTILATOR = AB_VENTILATOR - 1;
                                            }
                                        }
                                    }

                                    if (HR > 0)
                                    {
                                        if (FZ.FZTyp.ToUpper() == "HRW" || FZ.FZTyp.ToUpper() == "HR")
                                        {
                                            if (Fahrzeuge_pruefen(FFG) == 1)
                                            {
                                                HR = HR - 1;
                                            }
                                        }
                                    }

                                    if (MZF > 0 || ik == 0 && LFB > 0 && FZ.Organisation == 1) {
                                        if (FZ.FZTyp.ToUpper() == "MZF") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                MZF = MZF - 1;
                                            }
                                        }
                                    }

                                    if (MTW > 0 || ik == 0 && LFB > 0 && FZ.Organisation == 1) {
                                        if (FZ.FZTyp.ToUpper() == "MTW" || FZ.FZTyp.ToUpper() == "MTF")
                                        {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                MTW = MTW - 1;
                                            }
                                        }
                                    }

                                    if (SW > 0)
                                    {
                                        if (FZ.FZTyp.ToUpper() == "SW1000" || FZ.FZTyp.Contains("SW2000"))
                                        {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                SW = SW - 1;
                                            }
                                        }
                                    }

                                    if (STW > 0) {
                                        if (FZ.FZTyp.ToUpper() == "STW") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                STW = STW - 1;
                                            }
                                        }
                                    }

                                    if (TM > 0) {
                                        if (FZ.FZTyp.ToUpper() == "TM") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                TM = TM - 1;
                                            }
                                        }
                                    }

                                    if (TW > 0) {
                                        if (FZ.FZTyp.ToUpper() == "TW") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                TW = TW - 1;
                                            }
                                        }
                                    }

                                    if (VLKW > 0) {
                                        if (FZ.FZTyp.ToUpper() == "VLKW") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                VLKW = VLKW - 1;
                                            }
                                        }
                                    }

                                    if (RAUPE > 0) {
                                        if (FZ.FZTyp.ToUpper() == "RAUPE") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                RAUPE = RAUPE - 1;
                                            }
                                        }
                                    }

                                    if (KRAN > 0) {
                                        if (FZ.FZTyp.Contains("KRAN")) {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                KRAN = KRAN - 1;
                                            }
                                        }
                                    }

                                    if (DMF > 0) {
                                        if (FZ.FZTyp.ToUpper() == "DMF") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                DMF = DMF - 1;
                                            }
                                        }
                                    }

                                    if (KDOW > 0) {
                                        if (FZ.FZTyp.ToUpper() == "KDOW") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                KDOW = KDOW - 1;
                                            }
                                        }
                                    }

                                    if (ELW1 > 0) {
                                        if (FZ.FZTyp.ToUpper() == "ELW1") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                ELW1 = ELW1 - 1;
                                            }
                                        }
                                    }

                                    if (ELW2 > 0) {
                                        if (FZ.FZTyp.ToUpper() == "ELW2") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                ELW2 = ELW2 - 1;
                                            }
                                        }
                                    }

                                    if (BRF > 0) {
                                        if (FZ.FZTyp.ToUpper() == "BRF") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                BRF = BRF - 1;
                                            }
                                        }
                                    }

                                    if (WRTF > 0) {
                                        if (FZ.FZTyp.ToUpper() == "WRTF") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                WRTF = WRTF - 1;
                                            }
                                        }
                                    }

                                    if (WW > 0) {
                                        if (FZ.FZTyp.ToUpper() == "WW") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                WW = WW - 1;
                                            }
                                        }
                                    }

                                    if (WRW > 0) {
                                        if (FZ.FZTyp.ToUpper() == "WRW") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                WRW = WRW - 1;
                                            }
                                        }
                                    }

                                    if (RHUNDE > 0) {
                                        if (FZ.FZTyp.Contains("HUND")) {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                RHUNDE = RHUNDE - 1;
                                            }
                                        }
                                    }

                                    // A NAW covers one NEF and one RTW together. It is taken only
                                    // while both are still open.
                                    if (NEF > 0 && RTW > 0) {
                                        if (FZ.FZTyp.ToUpper().Contains("NAW")) {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                NEF = NEF - 1;
                                                RTW = RTW - 1;
                                            }
                                        }
                                    }

                                    if (NEF > 0) {
                                        if (FZ.FZTyp.Contains("NEF")) {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                NEF = NEF - 1;
                                            }
                                        }
                                    }

                                    // From pass 6 onward (ik > 5), an RTH may also cover open NEF
                                    // demand. It lowers RTH first and NEF only when no RTH is
                                    // asked for.
                                    if (RTH > 0 || NEF > 0 && FZ.FZTyp.ToUpper() == "RTH" && ik > 5) {
                                        if (FZ.FZTyp.ToUpper() == "RTH") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                if (RTH > 0) {
                                                    RTH = RTH - 1;
                                                } else {
                                                    NEF = NEF - 1;
                                                }
                                            }
                                        }
                                    }

                                    if (ITH > 0) {
                                        if (FZ.FZTyp.ToUpper() == "ITH") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                ITH = ITH - 1;
                                            }
                                        }
                                    }

                                    if (RTW > 0) {
                                        if (FZ.FZTyp.ToUpper() == "RTW") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                RTW = RTW - 1;
                                                // An RTW found in pass 0 removes the first-responder
                                                // demand, in the same way as an RTW from Wache1
                                                // already in the grid.
                                                if (HVO > 0 && ik == 0) {
                                                    HVO = 0;
                                                }
                                            }
                                        }
                                    }

                                    if (ITW > 0) {
                                        if (FZ.FZTyp.ToUpper() == "ITW") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                ITW = ITW - 1;
                                            }
                                        }
                                    }

                                    if (KTW > 0) {
                                        if (FZ.FZTyp.ToUpper() == "KTW") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                KTW = KTW - 1;
                                            }
                                        }
                                    }

                                   
                                    if (HVO > 0) {
                                        if (FZ.FZTyp.Contains("HVO") || FZ.FZTyp.Contains("FIRSTRES")) {
                                            // First responders are proposed only from the first
                                            // three passes (Wache1 to Wache3).
                                            if (ik < 3) {
                                                if (Fahrzeuge_pruefen(FFG) == 1) {
                                                    HVO = HVO - 1;
                                                }
                                            }
                                        }
                                    }

                                    if (BABYNAW > 0) {
                                        if (FZ.FZTyp.ToUpper() == "BABY-NAW") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                BABYNAW = BABYNAW - 1;
                                            }
                                        }
                                    }

                                    if (KIPPER > 0) {
                                        if (FZ.FZTyp.ToUpper() == "KIPPER") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                KIPPER = KIPPER - 1;
                                            }
                                        }
                                    }

                                    if (RADLADER > 0) {
                                        if (FZ.FZTyp.ToUpper() == "RADLADER") {
                                            if (Fahrzeuge_pruefen(FFG) == 1) {
                                                RADLADER = RADLADER - 1;
                                            }
                                        }
                                    }

                                    // When the setting is on, the following command and
                                    // disaster-protection units are taken only from the district
                                    // pass onward (ik >= 20). When it is off, they are taken from
                                    // any pass.
                                    if (ik >= 20 && GlobaleVariablen.GetKSchutzNachLandkreisAlarmieren() || !GlobaleVariablen.GetKSchutzNachLandkreisAlarmieren())
                                    {
                                        if (OEL > 0)
                                        {
                                            if (FZ.FZTyp.ToUpper() == "ÖEL" || FZ.FZTyp.ToUpper() == "OEL")
                                            {
                                                if (Fahrzeuge_pruefen(FFG) == 1)
                                                {
                                                    OEL = OEL - 1;
                                                }
                                            }
                                        }

                                        if (UGOEL > 0)
                                        {
                                            if (FZ.FZTyp.ToUpper() == "UGÖEL" || FZ.FZTyp.ToUpper() == "UGOEL")
                                            {
                                                if (Fahrzeuge_pruefen(FFG) == 1)
                                                {
                                                    UGOEL = UGOEL - 1;
                                                }
                                            }
                                        }

                                        if (KBI > 0) {
                                            if (FZ.FZTyp.ToUpper() == "KBI") {
                                                if (Fahrzeuge_pruefen(FFG) == 1) {
                                                    KBI = KBI - 1;
                                                }
                                            }
                                        }

                                        if (KBM > 0) {
                                            if (FZ.FZTyp.ToUpper() == "KBM") {
                                                if (Fahrzeuge_pruefen(FFG) == 1) {
                                                    KBM = KBM - 1;
                                                }
                                            }
                                        }

                                        if (KBR > 0) {
                                            if (FZ.FZTyp.ToUpper() == "KBR") {
                                                if (Fahrzeuge_pruefen(FFG) == 1) {
                                                    KBR = KBR - 1;
                                                }
                                            }
                                        }

                                        if (KEZ > 0) {
                                            if (FZ.FZTyp.ToUpper() == "KEZ") {
                                                if (Fahrzeuge_pruefen(FFG) == 1) {
                                                    KEZ = KEZ - 1;
                                                }
                                            }
                                        }

                                        if (ELRD > 0) {
                                            if (FZ.FZTyp.ToUpper() == "ELRD") {
                                                if (Fahrzeuge_pruefen(FFG) == 1) {
                                                    ELRD = ELRD - 1;
                                                }
                                            }
                                        }

                                        if (ORGL > 0) {
                                            if (FZ.FZTyp.ToUpper() == "ORGL") {
                                                if (Fahrzeuge_pruefen(FFG) == 1) {
                                                    ORGL = ORGL - 1;
                                                }
                                            }
                                        }

                                        if (LNA > 0) {
                                            if (FZ.FZTyp.ToUpper() == "LNA") {
                                                if (Fahrzeuge_pruefen(FFG) == 1) {
                                                    LNA = LNA - 1;
                                                }
                                            }
                                        }

                                        if (UGSANEL > 0) {
                                            if (FZ.FZTyp.ToUpper() == "UGSANEL") {
                                                if (Fahrzeuge_pruefen(FFG) == 1) {
                                                    UGSANEL = UGSANEL - 1;
                                                }
                                            }
                                        }

                                        if (SEGSAN > 0) {
                                            if (FZ.FZTyp.ToUpper() == "SEG SAN") {
                                                if (Fahrzeuge_pruefen(FFG) == 1) {
                                                    SEGSAN = SEGSAN - 1;
                                                }
                                            }
                                        }

                                        if (SEGBET > 0) {
                                            if (FZ.FZTyp.ToUpper() == "SEG BT") {
                                                if (Fahrzeuge_pruefen(FFG) == 1) {
                                                    SEGBET = SEGBET - 1;
                                                }
                                            }
                                        }

                                        if (SEGSIC > 0) {
                                            if (FZ.FZTyp.ToUpper() == "SEG SICH") {
                                                if (Fahrzeuge_pruefen(FFG) == 1) {
                                                    SEGSIC = SEGSIC - 1;
                                                }
                                            }
                                        }

                                        if (SEGSTR > 0) {
                                            if (FZ.FZTyp.ToUpper() == "SEG STR") {
                                                if (Fahrzeuge_pruefen(FFG) == 1) {
                                                    SEGSTR = SEGSTR - 1;
                                                }
                                            }
                                        }

                                        if (KIT > 0) {
                                            if (FZ.FZTyp.ToUpper() == "KIT") {
                                                if (Fahrzeuge_pruefen(FFG) == 1) {
                                                    KIT = KIT - 1;
                                                }
                                            }
                                        }

                                        if (ELWR > 0) {
                                            if (FZ.FZTyp.ToUpper() == "ELWR") {
                                                if (Fahrzeuge_pruefen(FFG) == 1) {
                                                    ELWR = ELWR - 1;
                                                }
                                            }
                                        }

                                        if (ALBR > 0) {
                                            if (FZ.FZTyp.ToUpper() == "ALBW") {
                                                if (Fahrzeuge_pruefen(FFG) == 1) {
                                                    ALBR = ALBR - 1;
                                                }
                                            }
                                        }

                                        if (ELBR > 0) {
                                            if (FZ.FZTyp.ToUpper() == "ELBR") {
                                                if (Fahrzeuge_pruefen(FFG) == 1) {
                                                    ELBR = ELBR - 1;
                                                }
                                            }
                                        }
                                    }

                                }
                            }

                            //prüfen ob doppelt hvo alarmiert wird

                            bool DopHVO = false;
                            // If an RTW from Wache1 is in the grid, any HVO or FIRSTRES rows are
                            // removed, so that both are not alerted for the same call.
                            for (int FFG2 = 0; FFG2 < this.dgv_Alarm.Rows.Count; FFG2++) {
                                if (this.dgv_Alarm.Rows[FFG2].Cells["cEDFahrzeugtyp"].Value != null) {
                                    string FZTyp = this.dgv_Alarm.Rows[FFG2].Cells["cEDFahrzeugtyp"].Value.ToString().TrimEnd().ToUpper();
                                    string FZStandort = this.dgv_Alarm.Rows[FFG2].Cells["cEDStandort"].Value.ToString().TrimEnd();
                                    if (FZTyp == "RTW" && FZStandort == Wache1) {
                                        DopHVO = true;
                                    }
                                }
                            }

                            if (DopHVO) {
                                for (int FFG2 = 0; FFG2 < this.dgv_Alarm.Rows.Count; FFG2++) {
                                    if (this.dgv_Alarm.Rows[FFG2].Cells["cEDFahrzeugtyp"].Value != null) {
                                        string FZTyp = this.dgv_Alarm.Rows[FFG2].Cells["cEDFahrzeugtyp"].Value.ToString().TrimEnd().ToUpper();
                                        if (FZTyp == "HVO" || FZTyp == "FIRSTRES") {
                                            this.dgv_Alarm.Rows.RemoveAt(FFG2);
                                            // Steps back after RemoveAt so the row that moved into
                                            // this index is not skipped.
                                            FFG2--;
                                        }
                                    }
                                }
                            }

                            //fehlende KTW in der zweiten Runde durch RTW ersetzen
                            //erste Runde unverändert, danach RTW- und KTW-Bedarf tauschen und nach der zweiten Runde zurücktauschen
                            if (t1 == 0)
                            {
                                // In the first round, open KTW demand is moved onto RTW so that
                                // the second round fills it with RTWs. The old RTW count is kept
                                // in rtw_gemerkt and the KTW count in ktw_gemerkt. For example, with RTW 1 and
                                // KTW 2 this gives RTW 2, KTW 0 and rtw_gemerkt 1.
                                if (KTW > 0) {
                                    rtw_gemerkt = RTW;
                                    ktw_gemerkt = KTW;
                                    RTW = KTW;
                                    KTW = 0;
                                }
                            }
                            else if (t1 == 1)
                            {
                                if (ktw_gemerkt > 0)
                                {
                                    // After the second round, whatever RTW demand is left becomes
                                    // the KTW shortfall, and the saved RTW count is restored.
                                    // Continuing the example: if one RTW was found, KTW = 1 and
                                    // RTW = 1 for the next pass.
                                    KTW = RTW;
                                    RTW = rtw_gemerkt;
                                }
                            }
                            
                            t1++;
                        } while (t1 < 2);
                    }
                }
            } catch (System.Exception ex) {
                // The exception detail is not shown. Any failure stops the remaining search and
                // shows only a generic message.
                ex.ToString();
                System.Windows.Forms.MessageBox.Show("Ein Dispo-Vorschlag konnte nicht erstellt werden", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }

            // The refresh runs both after success and after the error message, so the grid always
            // shows whatever was proposed up to that point.
            this.aktualisierenToolStripMenuItem_Click(this, null);
        }
    }
}
