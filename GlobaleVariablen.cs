/*
 * Holds the simulator's program-wide settings and runtime state in static fields, so every part of
 * the program reads them through the Get methods instead of through the settings object.
 * FillParameter is the loading step: it builds an Einstellungen object, has it read the stored
 * settings, copies its control values into the fields and ends by loading the status colours
 * through SetStatusColor. Until it runs, most fields keep their type defaults and the announcement
 * texts are null. The simulated clock is the current system time shifted by three offsets, and it
 * moves only when Set_SimulationTime is called. Another group of methods writes and reads the
 * dispatcher's name and identification values under SOFTWARE\ILS_SIM\Install in the local machine
 * registry hive.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ILS_Sim_V4
{
    public static class GlobaleVariablen
    {
        /// <summary>
        /// Taken from the wall clock once, when the class is first used. It moves only when
        /// Set_SimulationTime recomputes it, so Get_SimulationTime returns a frozen value between
        /// those calls.
        /// </summary>
        private static DateTime simulationtime = DateTime.Now;
        /// <summary>
        /// These three shifts are applied by Set_SimulationTime to the current time, in minutes,
        /// hours and days. They are doubles passed to AddMinutes, AddHours and AddDays, so they may
        /// be negative or fractional.
        /// </summary>
        private static double minutenoffset = 0;
        private static double stundenoffset = 0;
        private static double tagesoffset = 0;
        /// <summary>
        /// The three name fields start as "Demoversion" and keep that value until SetData,
        /// SetDisponent or FillParameter overwrites them. A failed GetData resets only disponent to
        /// it.
        /// </summary>
        private static string disponent = "Demoversion";
        private static string disponent_vorname = "Demoversion";
        private static string disponent_nachname = "Demoversion";
        /// <summary>
        /// Starts with the #staerke# token and is replaced by the stored text in FillParameter.
        /// GetStaerkemeldungstext returns it unchanged, so no token substitution happens in this
        /// class.
        /// </summary>
        private static string text_staerkemeldung = "Unterwegs mit #staerke#";
        private static bool freeflag = false;
        /// <summary>
        /// Nine entries per array, one for each vehicle status 1 to 9 at index status minus 1.
        /// SetStatusColor fills them, and GetColorRD and GetColorFW read them. RD and FW keep
        /// separate background and text colour sets.
        /// </summary>
        private static Color[] RDBack = new Color[9];
        private static Color[] RDFront = new Color[9];
        private static Color[] FWBack = new Color[9];
        private static Color[] FWFront = new Color[9];

        private static bool isServer;
        /// <summary>
        /// Call frequency values copied from the sb_ controls. Being ints, they stay zero until
        /// FillParameter runs.
        /// </summary>
        private static int Aalle;
        private static int Anotfall;
        private static int Anotarzt;
        private static int AKTP;
        private static int Afeuerwehr;
        private static int Abma;
        private static int AohneEinsatz;
        private static int Asondereinsatz;
        private static int Asonderereignis;
        private static int Aproberuf;
        private static int AanforderungLst;
        private static int Afax;
        private static bool Abooster;
        private static bool Afeiertag;
        private static string mod_verzeichnis;
        private static string ansagetext_telefon;
        private static string ansagetext_telefon_112;
        private static string ansagetext_funk;
        /// <summary>
        /// LetzteAnrufZeit and NeueAnrufeVorhanden hold runtime call state. Only their Set methods
        /// change them; FillParameter does not touch them.
        /// </summary>
        private static DateTime LetzteAnrufZeit;
        private static bool NeueAnrufeVorhanden;
        private static bool SoundTelefonEin;
        private static bool SoundTelefonEinmal;
        /// <summary>
        /// Shared call display array. FillParameter replaces it with seven zero bytes, and
        /// SetAnrufanzeigen stores the caller's array reference without copying. After that, the
        /// caller and every reader of GetAnrufanzeigen work on the same array.
        /// </summary>
        private static byte[] Anrufanzeigen;
        private static int Einsatznummer;
        private static bool Autotelefonist;
        private static int AutotelefonistZahl;
        private static int AutotelefonistVorlauf;
        private static bool Status6alarmierbar;
        private static bool Status8alarmierbar;
        private static bool PolizeiAutoVerstaendigen;
        private static bool DispovorschlagAus;
        private static bool NEFstattRTH;
        private static bool Schichtummelden;
        private static bool SprechwunschEinsatzOeffnen;
        private static bool EinsatznummerNachEinsatz;
        private static bool SprechwunschSoReS9;
        /// <summary>
        /// rth_verfuegbar and rth_dienstflag are runtime helicopter state. Only SetRTHverfuegbar
        /// and SetRTHDienst change them, and they stay false until then.
        /// </summary>
        private static bool rth_verfuegbar;
        private static bool rth_dienstflag;
        private static bool SprechwunschBeep;
        private static bool KeinStatuston;
        private static bool KeinAlarmton;
        private static bool Zielortfolgetelegramm;
        private static bool Ortsnamenausblenden;
        private static int VorwarnzeitEinsatz;
        private static string FahrzeugDragDrop;
        private static bool KomFensterVordergrund;
        private static bool freimeldungS8FMS;
        private static bool auflegenBeiAlarmieren;
        private static bool fmstableauzerren;
        private static bool soundsprachansagen;
        private static bool sounddmealarm;
        /// <summary>
        /// statusberechnungsflag and funkalarmflag are runtime flags rather than stored settings.
        /// FillParameter resets both to false, and afterwards only their Set methods change them.
        /// </summary>
        private static bool statusberechnungsflag;
        private static bool kschutznachlandkreisalarmieren;
        private static bool fahrzeugeohnedienstzeits6;
        private static bool wecktoneinmalabspielen;
        private static bool keindoppeltergong;
        private static bool statusCsenden;
        private static bool keineAlarmfehler;
        private static bool alarmfehlerHVO;
        private static bool funkalarmflag;
        private static bool auftragautomatischschliessen;
        private static bool annahmedoppelklick;
        private static bool namenacheinsatz;
        private static bool sprechwunschnachDME;
        private static bool status3nefdoppelt;
        private static bool staerkemeldungff;
        private static bool sprachansagen1;
        private static bool gesamtezeilemitstatusfarbemarkieren;
        private static bool terminfahrtenmoeglich;
        private static bool einsaetzenachprogrammstart;
        private static bool unwetter_aus;
        /// <summary>
        /// Two status numbers read in FillParameter through an explicit cast to short and returned
        /// unchanged by GetNEF_S3_Status1 and GetNEF_S3_Status2.
        /// </summary>
        private static short nef_s3_status1;
        private static short nef_s3_status2;
        /// <summary>
        /// Approach times per station group, converted with Convert.ToInt16. A control value
        /// outside the short range makes FillParameter throw an OverflowException at that line,
        /// leaving later fields unloaded.
        /// </summary>
        private static short AnfahrtW1_min;
        private static short AnfahrtW1;
        private static short AnfahrtW2;
        private static short AnfahrtW3;
        private static short AnfahrtW4;
        private static bool AlleFWFZMelden;
        /// <summary>
        /// Report times for RD and FW vehicles, split into Wache and NichtWache cases, each with a
        /// Min counterpart. They are stored as decimal and handed out without conversion.
        /// </summary>
        private static decimal MeldezeitRDWache;
        private static decimal MeldezeitFWWache;
        private static decimal MeldezeitRDNichtWache;
        private static decimal MeldezeitFWNichtWache;
        private static decimal MinMeldezeitRDWache;
        private static decimal MinMeldezeitFWWache;
        private static decimal MinMeldezeitRDNichtWache;
        private static decimal MinMeldezeitFWNichtWache;
        /// <summary>
        /// Network settings. FillParameter forces istServer to true when netzwerkbetrieb is off,
        /// and GetIPAdresse normalises ipadresse when it is read.
        /// </summary>
        private static bool netzwerkbetrieb;
        private static bool istServer;
        private static bool istClient;
        private static string ipadresse;
        private static int port;
        /// <summary>
        /// Text from the GIS start fields, returned unchanged by GetGISStartort and GetGISStartstr.
        /// </summary>
        private static string gis_startort;
        private static string gis_startstr;

        /// <summary>
        /// Must run before the getters return real settings. Calling it again reloads every stored
        /// value, clears the call display array and resets the two runtime flags.
        /// </summary>
        public static void FillParameter()
        {
            // The settings object serves only as a data source here. ReadEinstellungen fills its
            // controls, and each field below is copied from the matching control's Value, Checked
            // state or Text.
            var einst = new Einstellungen(true);
            einst.ReadEinstellungen();
            minutenoffset = einst.minutenoffset;
            stundenoffset = einst.stundenoffset;
            tagesoffset = einst.tagesoffset;


            // Each sb_ value is later returned by the matching anruf_ getter. Nothing here checks
            // or normalises the range.
            Aalle = einst.sb_Anrufe.Value;
            Anotfall = einst.sb_Notfall.Value;
            Anotarzt = einst.sb_Notarzt.Value;
            AKTP = einst.sb_Krankentransport.Value;
            Afeuerwehr = einst.sb_Feuerwehr.Value;
            Abma = einst.sb_BMA.Value;
            AohneEinsatz = einst.sb_OhneEinsatz.Value;
            Asondereinsatz = einst.sb_Sonder.Value;
            Asonderereignis = einst.sb_Sonstige.Value;
            Aproberuf = einst.sb_Probealarm.Value;
            AanforderungLst = einst.sb_AnfLST.Value;
            Afax = einst.sb_Notruffax.Value;
            Abooster = einst.cb_TelBoost.Checked;
            Afeiertag = einst.cb_Feiertag.Checked;

            // The announcement texts may hold #disponent# or #disponentnn#. These tokens are
            // resolved lazily by GetAnsagetext_Telefon and GetAnsagetext_Telefon_112, not here.
            ansagetext_telefon = einst.tb_AnrufBeg.Text;
            ansagetext_telefon_112 = einst.tb_AnrufBeg112.Text;
            ansagetext_funk = einst.tb_Funkruf.Text;
            SoundTelefonEin = einst.cbSoundRufTel.Checked;
            SoundTelefonEinmal = einst.cbKlingelAnruf.Checked;
            // Starting mission number. GetEinsatznummer returns it, and no method in this class
            // increments it.
            Einsatznummer = Convert.ToInt32(einst.nud_ErsteEinsatznummer.Value);
            Autotelefonist = einst.cbAutoTel.Checked;
            AutotelefonistVorlauf = Convert.ToInt32(einst.AnnahmezeitAutotel.Value); //Anrufannahmezeitverkürzung
            AutotelefonistZahl = Convert.ToInt32(einst.nud_AutoTelefonist.Value); //Anrufsbegrenzung

            Status6alarmierbar = einst.cbStatus6Alarm.Checked;
            Status8alarmierbar = einst.cbStatus8Alarm.Checked;
            PolizeiAutoVerstaendigen = einst.cbPolizeiAlarm.Checked;
            DispovorschlagAus = einst.cbDispoVorschlag.Checked;
            NEFstattRTH = einst.cbAAORTH.Checked;
            Schichtummelden = einst.cbSchichtummeld.Checked;
            SprechwunschEinsatzOeffnen = einst.cbEinsatzSprechw.Checked;
            EinsatznummerNachEinsatz = einst.cbEinsatznummerSoRe.Checked;
            SprechwunschSoReS9 = einst.cbSprechwunschSoReS9.Checked;
            SprechwunschBeep = einst.cbSprechwBeep.Checked;
            KeinStatuston = einst.cbKeinStatuston.Checked;
            KeinAlarmton = einst.cbKeinAlarmton.Checked;
            VorwarnzeitEinsatz = Convert.ToInt32(einst.nud_VorwZeit.Value);
            Zielortfolgetelegramm = einst.cbZielortFolgetelegramm.Checked;
            
            // Plain checkbox states follow, each returned unchanged by one getter further down.
            KomFensterVordergrund = einst.cbKomFensterVordergrund.Checked;
            Ortsnamenausblenden = einst.cbOrtsnamen.Checked;
            freimeldungS8FMS = einst.cbFreimeldungS8FMS.Checked;
            auflegenBeiAlarmieren = einst.cbAuflegenAlarmieren.Checked;
            fmstableauzerren = einst.cbFMSTableauZerren.Checked;
            soundsprachansagen = einst.cbSoundSprach.Checked;
            sounddmealarm = einst.cbSoundDMEAlarm.Checked;
            kschutznachlandkreisalarmieren = einst.cbKSchutzLandkreisalarm.Checked;
            fahrzeugeohnedienstzeits6 = einst.cbFahrzeugohneDienstzeitS6.Checked;
            wecktoneinmalabspielen = einst.cbFMEWecktoneinmal.Checked;
            keindoppeltergong = einst.cbKeinDoppelterGong.Checked;
            statusCsenden = einst.cbStatusCsenden.Checked;
            keineAlarmfehler = einst.cbAlarmfehlerNichtZulassen.Checked;
            alarmfehlerHVO = einst.cbAlarmfehlerHVOZulassen.Checked;
            auftragautomatischschliessen = einst.cbAuftragAutoAbschliessen.Checked;
            annahmedoppelklick = einst.cbAnnahmeDoppelklick.Checked;
            namenacheinsatz = einst.cbNameNachEinsatz.Checked;
            sprechwunschnachDME = einst.cbSprechwunschNachDMEDAT.Checked;
            status3nefdoppelt = einst.cbNEFStatusfolge.Checked;
            sprachansagen1 = einst.cbSprachausgabe1.Checked;
            staerkemeldungff = einst.cbStaerkemeldungbeiFF.Checked;
            gesamtezeilemitstatusfarbemarkieren = einst.cbGesamteEinsatzzeilemarkieren.Checked;
            terminfahrtenmoeglich = einst.cbTerminfahrtenmoeglich.Checked;
            einsaetzenachprogrammstart = einst.cbBereitsEinsaetzenachSpielstart.Checked;
            unwetter_aus = einst.cbUnwetter.Checked;

            // Cast rather than Convert, so the conversion follows C# explicit cast rules for the
            // control's value type.
            nef_s3_status1 = (short)einst.nudNEF1.Value;
            nef_s3_status2 = (short)einst.nudNEF2.Value;

            // These are runtime flags, so each reload clears them no matter what the running
            // program set before.
            statusberechnungsflag = false;
            funkalarmflag = false;

            AnfahrtW1_min = Convert.ToInt16(einst.AbfZWache1Min.Value); //Wert Mindestanfahrtszeit Wache1
            AnfahrtW1 = Convert.ToInt16(einst.AbfZWache1.Value); //werte für Anfahrtszeit ohne Besatzung
            AnfahrtW2 = Convert.ToInt16(einst.AbfZWache2.Value);
            AnfahrtW3 = Convert.ToInt16(einst.AbfZWache3.Value);
            AnfahrtW4 = Convert.ToInt16(einst.AbfZWache4.Value);
            // The report-time settings follow: one checkbox and eight decimal values, four normal
            // and four minimum.
            AlleFWFZMelden = einst.cbFWUebernahme.Checked; //werte für Meldezeitpunkt
            MeldezeitRDWache = Convert.ToDecimal(einst.MZRDWache.Value);
            MeldezeitFWWache = Convert.ToDecimal(einst.MZFWWache.Value);
            MeldezeitRDNichtWache = Convert.ToDecimal(einst.MZRDNWache.Value);
            MeldezeitFWNichtWache = Convert.ToDecimal(einst.MZFWNWache.Value);
            MinMeldezeitRDWache = Convert.ToDecimal(einst.MinZRDWache.Value);
            MinMeldezeitFWWache = Convert.ToDecimal(einst.MinZFWWache.Value);
            MinMeldezeitRDNichtWache = Convert.ToDecimal(einst.MinZRDNWache.Value);
            MinMeldezeitFWNichtWache = Convert.ToDecimal(einst.MinZFWNWache.Value);

            disponent_nachname = einst.tb_DisponentName.Text;
            disponent_vorname = einst.tb_DisponentVorname.Text;
            // The full name is surname, a space, then first name, the same order SetData and
            // SetDisponent use. For example, surname A and first name B give "A B".
            disponent = disponent_nachname + " " + disponent_vorname;
            text_staerkemeldung = einst.tb_Staerkemeldung.Text;

            //GIS Parameter //GISParameter
            netzwerkbetrieb = einst.cbNetzwerkspiel.Checked;
            // Both radio states are stored separately, so istServer and istClient are not derived
            // from each other here.
            istServer = einst.rbServer.Checked;
            istClient = einst.rbClient.Checked;
            ipadresse = einst.tbServerIP.Text;
            port = Convert.ToInt32(einst.nudPort.Value);

            // Without network play there is no other machine, so this instance is treated as the
            // server whichever radio button was checked.
            if (netzwerkbetrieb == false)
                istServer = true; // muss Server sein, wenn kein Netzwerk ausgewählt ist

            // These are copied after the network block and do not depend on the server decision.
            gis_startort = einst.tbGISStartort.Text;
            gis_startstr = einst.tbGISStartstrasse.Text;

            // A new seven-byte array, all zero, replaces any array passed in through
            // SetAnrufanzeigen. Reloading therefore also clears the call display state.
            Anrufanzeigen = new Byte[7]; //7 Arrays auf 0 setzen = 0 Anrufe vorhanden für AnrufSim3
            // Colours are loaded last, and SetStatusColor reads the settings again through its own
            // Einstellungen instance.
            SetStatusColor();
        }

        #region Spielstartparameter
        /// <summary>
        /// Sets the three name fields first, then writes name, first name, the date text and the
        /// three identification strings as values under SOFTWARE\ILS_SIM\Install in the local
        /// machine hive. Any exception, for example missing write rights for that hive, is
        /// swallowed. Because the name fields are already assigned by then, the in-memory name
        /// takes effect even when nothing is stored.
        /// </summary>
        public static void SetData(string name, string vorname, string data, string re, string data1, DateTime date)
        {
            try
            {
                disponent = name + " " + vorname;
                disponent_nachname = name;
                disponent_vorname = vorname;
                // CreateSubKey opens a key that exists and creates one that does not. Repeated
                // calls therefore overwrite the values instead of failing.
                RegistryKey regkey = Registry.LocalMachine.CreateSubKey("SOFTWARE");
                regkey.CreateSubKey("ILS_SIM"); //ILS_Sim-Eintrag
                regkey = regkey.CreateSubKey("ILS_SIM\\Install");
                regkey.SetValue("(User)", name);
                regkey.SetValue("(User1)", vorname);
                // The date is stored as its ToString text, which follows the current culture's
                // format.
                regkey.SetValue("(Dir)", date.ToString());
                regkey.SetValue("(Reg-Nr)", re);
                regkey.SetValue("(Ident)", data);
                regkey.SetValue("(Ident1)", data1);
                regkey.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns true only when name, vorname, data and re all equal the stored (User), (User1),
        /// (Ident) and (Reg-Nr) values. On a match, disponent becomes name alone, without the first
        /// name; on a mismatch it becomes "Demoversion". A missing key or value yields null from
        /// the registry call, and using it throws. That exception is caught, the method returns
        /// false, and disponent keeps its previous value.
        /// </summary>
        public static bool GetData(string name, string vorname, string data, string re, string vv, DateTime date)
        {
            try
            {
                RegistryKey regkey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\ILS_SIM\\Install");
                object standard = regkey.GetValue("Standard");
                object regname = regkey.GetValue("(User)");
                object regvorname = regkey.GetValue("(User1)");
                object regnummer = regkey.GetValue("(Reg-Nr)");
                object regident = regkey.GetValue("(Ident)");
                regkey.GetValue("(Ident1)");
                regkey.Close();
                // The == operator compares strings ordinally and case-sensitively, so "a" and "A"
                // count as different.
                if (name == regname.ToString() && vorname == regvorname.ToString() && data == regident.ToString() && re == regnummer.ToString())
                {
                    disponent = name;
                    return true;
                }
                else
                {
                    disponent = "Demoversion";
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Copies the five stored values into the ref arguments. A missing key fails at the first
        /// GetValue, leaving all five unchanged. If one stored value is missing, its ToString
        /// throws: arguments assigned before it keep their new values, and the rest keep the
        /// caller's values.
        /// </summary>
        public static void GetReg(ref string name, ref string vorname, ref string data, ref string re, ref string vv)
        {
            try
            {
                RegistryKey regkey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\ILS_SIM\\Install");
                object regname = regkey.GetValue("(User)");
                object regvorname = regkey.GetValue("(User1)");
                object regnummer = regkey.GetValue("(Reg-Nr)");
                object regident = regkey.GetValue("(Ident)");
                object regident1 = regkey.GetValue("(Ident1)");
                regkey.Close();
                name = regname.ToString();
                vorname = regvorname.ToString();
                data = regident.ToString();
                re = regnummer.ToString();
                vv = regident1.ToString();

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same name composition as FillParameter and SetData, without touching the registry.
        /// </summary>
        public static void SetDisponent(string nachname, string vorname)
        {
            disponent = nachname + " " + vorname;
            disponent_nachname = nachname;
            disponent_vorname = vorname;
        }
        #endregion

        #region Simulationszeit
        public static DateTime Get_SimulationTime()
        {
            return simulationtime;
        }

        /// <summary>
        /// Setting an offset does not move the clock. It takes effect only at the next
        /// Set_SimulationTime call.
        /// </summary>
        public static double Minutenoffset {get {return minutenoffset;} set{minutenoffset = value; }}
        public static double Stundenoffset{get { return stundenoffset; } set { stundenoffset = value; }}
        public static double Tagesoffset { get { return tagesoffset; } set { tagesoffset = value; }	}

        /// <summary>
        /// Example: at 10:00 with a minute offset of 30, an hour offset of -2 and a day offset of
        /// 1, the result is 08:30 on the next day. The result replaces the value returned by
        /// Get_SimulationTime.
        /// </summary>
        public static void Set_SimulationTime()
        {
            DateTime dtime = DateTime.Now;

            dtime = dtime.AddMinutes(minutenoffset);
            dtime = dtime.AddHours(stundenoffset);
            dtime = dtime.AddDays(tagesoffset);


            simulationtime = dtime;

        }
        #endregion

        /// <summary>
        /// freeflag starts false; only this method changes it, and GetFreeFlag reads it.
        /// </summary>
        public static void SetFreeFlag(bool wert)
        {
            freeflag = wert;
        }

        #region Anrufsdaten
        public static void SetLetzteAnrufZeit(DateTime zeit)
        {
            LetzteAnrufZeit = zeit;
        }
        public static void SetNeueAnrufeVorhanden(bool status)
        {
            NeueAnrufeVorhanden = status;
        }
        /// <summary>
        /// Stores the reference as given. A null argument makes GetAnrufanzeigen return null until
        /// FillParameter runs again.
        /// </summary>
        public static void SetAnrufanzeigen(byte[] anzeige)
        {
            Anrufanzeigen = anzeige;
        }
        #endregion

        #region Rettungshubschrauber
        public static void SetRTHverfuegbar(bool status)
        {
            rth_verfuegbar = status;
        }
        public static void SetRTHDienst(bool status)
        {
            rth_dienstflag = status;
        }
        #endregion

        /// <summary>
        /// Reads the settings itself through a parameterless Einstellungen, so it can also be
        /// called alone to refresh the colours. For each status n from 1 to 9, it stores the
        /// ForeColor and BackColor of rd_Sn and fw_Sn at index n minus 1.
        /// </summary>
        public static void SetStatusColor()
        {
            Einstellungen einst = new Einstellungen();
            einst.ReadEinstellungen();
            RDFront[0] = einst.rd_S1.ForeColor;
            RDBack[0] = einst.rd_S1.BackColor;
            RDFront[1] = einst.rd_S2.ForeColor;
            RDBack[1] = einst.rd_S2.BackColor;
            RDFront[2] = einst.rd_S3.ForeColor;
            RDBack[2] = einst.rd_S3.BackColor;
            RDFront[3] = einst.rd_S4.ForeColor;
            RDBack[3] = einst.rd_S4.BackColor;
            RDFront[4] = einst.rd_S5.ForeColor;
            RDBack[4] = einst.rd_S5.BackColor;
            RDFront[5] = einst.rd_S6.ForeColor;
            RDBack[5] = einst.rd_S6.BackColor;
            RDFront[6] = einst.rd_S7.ForeColor;
            RDBack[6] = einst.rd_S7.BackColor;
            RDFront[7] = einst.rd_S8.ForeColor;
            RDBack[7] = einst.rd_S8.BackColor;
            RDFront[8] = einst.rd_S9.ForeColor;
            RDBack[8] = einst.rd_S9.BackColor;
            FWFront[0] = einst.fw_S1.ForeColor;
            FWBack[0] = einst.fw_S1.BackColor;
            FWFront[1] = einst.fw_S2.ForeColor;
            FWBack[1] = einst.fw_S2.BackColor;
            FWFront[2] = einst.fw_S3.ForeColor;
            FWBack[2] = einst.fw_S3.BackColor;
            FWFront[3] = einst.fw_S4.ForeColor;
            FWBack[3] = einst.fw_S4.BackColor;
            FWFront[4] = einst.fw_S5.ForeColor;
            FWBack[4] = einst.fw_S5.BackColor;
            FWFront[5] = einst.fw_S6.ForeColor;
            FWBack[5] = einst.fw_S6.BackColor;
            FWFront[6] = einst.fw_S7.ForeColor;
            FWBack[6] = einst.fw_S7.BackColor;
            FWFront[7] = einst.fw_S8.ForeColor;
            FWBack[7] = einst.fw_S8.BackColor;
            FWFront[8] = einst.fw_S9.ForeColor;
            FWBack[8] = einst.fw_S9.BackColor;
        }

        /// <summary>
        /// Keeps the last vehicle string until the next call replaces it. GetFahrzeugDragDrop
        /// returns it, or null before any call.
        /// </summary>
        public static void SetFahrzeugDragDrop(string fahrzeug)
        {
            FahrzeugDragDrop = fahrzeug;
        }
        public static void SetStatusberechnungsflag(bool value)
        {
            statusberechnungsflag = value;
        }
        public static void SetFunkAlarmflag(bool value)
        {
            funkalarmflag = value;
        }

        /// <summary>
        /// Not loaded by FillParameter. GetModverzeichnis returns null until this method has been
        /// called.
        /// </summary>
        public static void SetModverzeichnis(string value)
        {
            mod_verzeichnis = value;
        }
        public static string GetModverzeichnis()
        {
            return mod_verzeichnis;
        }

        #region Get Parameter
        public static bool GetFreeFlag()
        {
            return freeflag;
        }

        #region GetAnrufe
        /// <summary>
        /// Each anruf_ getter returns the value copied from its sb_ control in FillParameter, or
        /// zero before that.
        /// </summary>
        public static int anruf_haeufigkeit()
        {
            return Aalle;
        }
        public static int anruf_notfall()
        {
            return Anotfall;
        }
        public static int anruf_notarzt()
        {
            return Anotarzt;
        }
        public static int anruf_ktp()
        {
            return AKTP;
        }
        public static int anruf_feuerwehr()
        {
            return Afeuerwehr;
        }

        public static int anruf_bma()
        {
            return Abma;
        }
        public static int anruf_anforderunglst()
        {
            return AanforderungLst;
        }
        public static int anruf_proberuf()
        {
            return Aproberuf;
        }
        public static int anruf_ohneeinsatz()
        {
            return AohneEinsatz;
        }
        public static int anruf_sonderereignis()
        {
            return Asonderereignis;
        }
        public static int anruf_sondereinsatz()
        {
            return Asondereinsatz;
        }
        public static int anruf_fax()
        {
            return Afax;
        }
        /// <summary>
        /// Returns the cb_TelBoost state read in FillParameter.
        /// </summary>
        public static bool Get_Anrufbooster()
        {
            return Abooster;
        }
        /// <summary>
        /// Requires FillParameter first, because calling Contains on the still-null text throws a
        /// NullReferenceException.
        /// </summary>
        public static string GetAnsagetext_Telefon()
        {
            // The first matching rule wins. Text that already contains the full name or the
            // surname is returned as is. Otherwise #disponent# is replaced by the full name, or
            // #disponentnn# by the surname, or the full name is placed before and after the text.
            // Each rewrite is stored back into the field, so later calls find the name and return
            // the text unchanged. Example with full name "A B" and surname "A": "Guten Tag
            // #disponent#" becomes "Guten Tag A B", and "Guten Tag" becomes "A B Guten Tag A B".
            if (ansagetext_telefon.Contains(disponent) || ansagetext_telefon.Contains(disponent_nachname))
                return ansagetext_telefon;
            else if (ansagetext_telefon.Contains("#disponent#"))
                return ansagetext_telefon = ansagetext_telefon.Replace("#disponent#", disponent);
            else if (ansagetext_telefon.Contains("#disponentnn#"))
                return ansagetext_telefon = ansagetext_telefon.Replace("#disponentnn#", disponent_nachname);
            else
                return ansagetext_telefon = disponent + " " + ansagetext_telefon + " " + disponent;
        }
        /// <summary>
        /// Applies the same rules as GetAnsagetext_Telefon to the 112 text and stores the result in
        /// that text's own field. It likewise requires FillParameter to have run first.
        /// </summary>
        public static string GetAnsagetext_Telefon_112()
        {
            if (ansagetext_telefon_112.Contains(disponent) || ansagetext_telefon_112.Contains(disponent_nachname))
                return ansagetext_telefon_112;
            else if (ansagetext_telefon_112.Contains("#disponent#"))
                return ansagetext_telefon_112 = ansagetext_telefon_112.Replace("#disponent#", disponent);
            else if (ansagetext_telefon_112.Contains("#disponentnn#"))
                return ansagetext_telefon_112 = ansagetext_telefon_112.Replace("#disponentnn#", disponent_nachname);
            else
                return ansagetext_telefon_112 = disponent + " " + ansagetext_telefon_112 + " " + disponent;
        }
        /// <summary>
        /// Returned without any name substitution, unlike the two telephone texts.
        /// </summary>
        public static string GetAnsagetext_Funk()
        {
            return ansagetext_funk;
        }
        public static string GetStaerkemeldungstext()
        {
            return text_staerkemeldung;
        }

        public static bool GetFeiertag()
        {
            return Afeiertag;
        }
        /// <summary>
        /// Returns the name composed most recently. That is "surname first name" from
        /// FillParameter, SetData or SetDisponent, the bare name after a successful GetData, or
        /// "Demoversion".
        /// </summary>
        public static string GetDisponent()
        {
            return disponent;
        }
        public static string GetDisponentNachname()
        {
            return disponent_nachname;
        }

        public static DateTime GetLetzteAnrufZeit()
        {
            return LetzteAnrufZeit;
        }
        public static bool GetSoundTelefonEin()
        {
            return SoundTelefonEin;
        }
        public static bool GetSoundTelefonEinmal()
        {
            return SoundTelefonEinmal;
        }
        public static bool GetNeueAnrufeVorhanden()
        {
            return NeueAnrufeVorhanden;
        }
        /// <summary>
        /// Returns the shared array itself, so changes made by a caller are seen by every other
        /// reader.
        /// </summary>
        public static Byte[] GetAnrufanzeigen()
        {
            return Anrufanzeigen;
        }
        public static bool GetKomFensterVordergrund()
        {
            return KomFensterVordergrund;
        }
        #endregion

        #region Autotelefonist
        public static int GetEinsatznummer()
        {
            return Einsatznummer;
        }
        public static bool GetAutotelefonist()
        {
            return Autotelefonist;
        }
        public static int GetAutotelefonistVorlaufzeit()
        {
            return AutotelefonistVorlauf;
        }
        public static int GetAutotelefonistZahl()
        {
            return AutotelefonistZahl;
        }

        public static bool GetStatus6Alarm()
        {
            return Status6alarmierbar;
        }
        public static bool GetStatus3NEFDoppelt()
        {
            return status3nefdoppelt;
        }
        public static short GetNEF_S3_Status1()
        {
            return nef_s3_status1; //nach Absetzen des Status
 	    }
        public static short GetNEF_S3_Status2()
        {
            return nef_s3_status2; //nach Absetzen des Status
 	    }
        public static bool GetStatus8Alarm()
        {
            return Status8alarmierbar;
        }
        public static bool GetPolizeiAlarm()
        {
            return PolizeiAutoVerstaendigen;
        }
        /// <summary>
        /// Returns the cbDispoVorschlag state stored in DispovorschlagAus, so true means that
        /// checkbox was checked.
        /// </summary>
        public static bool GetDispoVorschlag() //900
        {
            return DispovorschlagAus;
        }
        public static bool GetAAO_NEFRTH()
        {
            return NEFstattRTH;
        }
        public static bool GetSchichtUmmelden()
        {
            return Schichtummelden;
        }
        /// <summary>
        /// Returns the cbUnwetter state stored in unwetter_aus.
        /// </summary>
        public static bool GetUnwettermodus() //905
        {
            return unwetter_aus;
        }
        #endregion

        #region Montagsparameter
        /// <summary>
        /// The approach and report-time getters return the values copied once in FillParameter,
        /// with no unit conversion here.
        /// </summary>
        public static short GetAnfahrtszeitWache1_Min()
        {
            return AnfahrtW1_min;
        }
        public static short GetAnfahrtszeitWache1()
        {
            return AnfahrtW1;
        }
        public static short GetAnfahrtszeitWache2()
        {
            return AnfahrtW2;
        }
        public static short GetAnfahrtszeitWache3()
        {
            return AnfahrtW3;
        }
        public static short GetAnfahrtszeitWache4()
        {
            return AnfahrtW4;
        }
        public static decimal GetMeldezeitRDWache()
        {
            return MeldezeitRDWache;
        }
        public static decimal GetMeldezeitFWWache()
        {
            return MeldezeitFWWache;
        }
        public static decimal GetMeldezeitRDNichtWache()
        {
            return MeldezeitRDNichtWache;
        }
        public static decimal GetMeldezeitFWNichtWache()
        {
            return MeldezeitFWNichtWache;
        }
        public static decimal GetMinMeldezeitRDWache()
        {
            return MinMeldezeitRDWache;
        }
        public static decimal GetMinMeldezeitFWWache()
        {
            return MinMeldezeitFWWache;
        }
        public static decimal GetMinMeldezeitRDNichtWache()
        {
            return MinMeldezeitRDNichtWache;
        }
        public static decimal GetMinMeldezeitFWNichtWache()
        {
            return MinMeldezeitFWNichtWache;
        }
        public static bool GetAlleFWUebernahmeMelden()
        {
            return AlleFWFZMelden;
        }
        #endregion
        #region Optionsparameter
        
        public static bool GetSpechwunschEinsatzOeffnen()
        {
            return SprechwunschEinsatzOeffnen;
        }
        public static bool GetEinsatznummerNachEinsatz()
        {
            return EinsatznummerNachEinsatz;
        }
        public static bool GetRTHDienstflag()
        {
            return rth_dienstflag;
        }
        public static bool GetRTHVerfuegbar()
        {
            return rth_verfuegbar;
        }
        /// <summary>
        /// Status is one-based: status 3 reads index 2, which holds the colours of rd_S3. A status
        /// outside 1 to 9 throws IndexOutOfRangeException. Before SetStatusColor runs, both outputs
        /// are default Color values.
        /// </summary>
        public static void GetColorRD(int status, ref Color Back, ref Color Front)
        {
            Back = RDBack[status - 1];
            Front = RDFront[status - 1];
        }
        /// <summary>
        /// Same indexing and range rule as GetColorRD, applied to the FW colour arrays.
        /// </summary>
        public static void GetColorFW(int status, ref Color Back, ref Color Front)
        {
            Back = FWBack[status - 1];
            Front = FWFront[status - 1];
        }
        public static bool GetSprechwunschSoRe()
        {
            return SprechwunschSoReS9;
        }
        public static bool GetSprechwunschBeep()
        {
            return SprechwunschBeep;
        }
        public static bool GetKeinStatuston()
        {
            return KeinStatuston;
        }
        public static bool GetKeinAlarmton()
        {
            return KeinAlarmton;
        }
        public static int GetVorwarnzeit()
        {
            return VorwarnzeitEinsatz;
        }
        public static bool GetZielortFolgetelegramm()
        {
            return Zielortfolgetelegramm;
        }
        public static bool GetOrtsnamenausblenden()
        {
            return Ortsnamenausblenden;
        }
        public static string GetFahrzeugDragDrop()
        {
            return FahrzeugDragDrop;
        }
        public static bool GetFreimeldungS8FMS()
        {
            return freimeldungS8FMS;
        }
        public static bool GetAuflegenBeiAlarm()
        {
            return auflegenBeiAlarmieren;
        }
        public static bool GetFMSTableauZerren()
        {
            return fmstableauzerren;
        }
        public static bool GetSoundSprachansagen()
        {
            return soundsprachansagen;
        }
        /// <summary>
        /// Returns the state of the cbSoundDMEAlarm checkbox.
        /// </summary>
        public static bool GetKeinDMEAlarm()
        {
            return sounddmealarm;
        }
        /// <summary>
        /// Reflects the last SetStatusberechnungsflag call since the most recent FillParameter,
        /// which resets it to false.
        /// </summary>
        public static bool GetStatusberechnungsflag()
        {
            return statusberechnungsflag;
        }
        public static bool GetKSchutzNachLandkreisAlarmieren()
        {
            return kschutznachlandkreisalarmieren;
        }
        public static bool GetFahrzeugOhneDienstzeitS6()
        {
            return fahrzeugeohnedienstzeits6;
        }
        public static bool GetWecktonEinmalabspielen()
        {
            return wecktoneinmalabspielen;
        }
        public static bool GetKeinDoppelterGong()
        {
            return keindoppeltergong;
        }
        public static bool GetStatusCsenden()
        {
            return statusCsenden;
        }
        public static bool GetKeineAlarmfehler()
        {
            return keineAlarmfehler;
        }
        public static bool GetAlarmfehlerHvO()
        {
            return alarmfehlerHVO;
        }
        /// <summary>
        /// Reflects the last SetFunkAlarmflag call since the most recent FillParameter.
        /// </summary>
        public static bool GetFunkAlarmflag()
        {
            return funkalarmflag;
        }
        public static bool GetAuftragAutoSchliessen()
        {
            return auftragautomatischschliessen;
        }
        public static bool GetAnnahmeDoppelklick()
        {
            return annahmedoppelklick;
        }
        public static bool GetNameNachEinsatz()
        {
            return namenacheinsatz;
        }
        public static bool GetSprechwunschnachDME()
        {
            return sprechwunschnachDME;
        }
        public static bool GetSprachausgaben1()
        {
            return sprachansagen1;
        }
        public static bool GetStaerkemeldungFF()
        {
            return staerkemeldungff;
        }
        public static bool GetGesamteZeileStatusfarbe()
        {
            return gesamtezeilemitstatusfarbemarkieren;
        }
        public static bool GetTerminfahrtenmoeglich()
        {
            return terminfahrtenmoeglich;
        }
        public static bool GetEinsaetzeNachProgrammstart()
        {
            return einsaetzenachprogrammstart;
        }
        
        #endregion
        #region GIS-Parameter
        public static bool GetNetzwerkbetrieb()
        {
            return netzwerkbetrieb;
        }

        /// <summary>
        /// Also true whenever network play is off, because FillParameter forces istServer in that
        /// case.
        /// </summary>
        public static bool GetIstServer()
        {
            if (istServer)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Commas become dots, so "a,b,c,d" becomes "a.b.c.d". Before FillParameter, ipadresse is
        /// null and this call throws a NullReferenceException.
        /// </summary>
        public static string GetIPAdresse()
        {
            return ipadresse.Replace(',', '.');
        }

        /// <summary>
        /// Returns the port converted with Convert.ToInt32 in FillParameter, or zero before that.
        /// </summary>
        public static int GetPort()
        {
            try
            {
                return port;
            }
            catch (Exception)
            {
                return 19222;
            }
        }

        /// <summary>
        /// Returns the start place text from tbGISStartort exactly as stored, or null before
        /// FillParameter.
        /// </summary>
        public static string GetGISStartort()
        {
            return gis_startort;
        }

        public static string GetGISStartstr()
        {
            return gis_startstr;
        }

        #endregion

        #endregion
    }
}
