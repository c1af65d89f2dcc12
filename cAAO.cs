using System;

namespace ILS_Sim_V4
{
    /// <summary>
    /// Klasse für das Alarm- und Ausrückeordnung (AAO)
    /// </summary>
    [Serializable()]
   public class cAAO
    {
        /// <summary>
        /// Dispatch plan for one keyword, stored with BinaryFormatter; renaming or retyping any
        /// field breaks previously saved plans.
        /// </summary>
        private string stichwort;
        /// <summary>
        /// Each short holds the count of that vehicle type to send, 0 by default; nothing here
        /// rejects negative values or values over 32767.
        /// </summary>
        private short ortswehr;
        private short lf;
        private short tlf;
        private short trotlf;
        private short hlf;
        private short dl;
        private short rw;
        private short tsa;
        private short oel;
        private short tsf;
        private short ugoel;
        private short boot;
        private short gw_a;
        private short gw_li;
        private short gw_mess;
        private short gw_oel;
        private short gw_t;
        private short gw_g;
        private short gw_s;
        /// <summary>
        /// Fields are declared in a different order than the properties, with gw_w before gw_u and
        /// gw_v; BinaryFormatter matches fields by name, so reordering is harmless but renaming is
        /// not.
        /// </summary>
        private short gw_w;
        private short gw_u;
        private short gw_v;
        private short hr;
        private short mzf;
        private short sw;
        private short mtw;
        private short tw;
        private short vlkw;
        private short stw;
        private short tm;
        private short raupe;
        private short kran;
        private short dmf;
        private short kbm;
        private short kbi;
        private short kbr;
        private short kez;
        private short kdow;
        private short elw1;
        private short elw2;
        private short orgl;
        private short elrd;
        private short lna;
        private short brf;
        private short ugsanel;
        private short wrtf;
        private short ww;
        private short wrw;
        private short rhunde;
        private short rth;
        private short ith;
        private short ktw;
        private short rtw;
        private short itw;
        private short nef;
        private short hvo;
        private short segsan;
        private short segbet;
        private short segsic;
        private short segstr;
        private short kit;
        private short elwr;
        private short elbr;
        private short albr;
        private short babynaw;
        private short radlader;
        private short kipper;
        private short polizei;
        /// <summary>
        /// The AB_ fields are extra alarm counts kept next to the vehicle counts, each defaulting
        /// to 0 like the others.
        /// </summary>
        private short ab_ventilator;
        private short ab_atemschutz;
        private short ab_gefahrgut;
        private short ab_ruestmaterial;
        private short ab_rettmat;
        private short ab_lueftung;
        /// <summary>
        /// Alarmstichwort, für die die AAO gültig ist
        /// </summary>
        public string Stichwort
        {
            // Matching this keyword to an incident is done by callers; a null keyword is allowed
            // here.
            get { return stichwort; }
            set { stichwort = value; }
        }
        /// <summary>
        /// Ausrückeordnung für Ortswehr
        /// </summary>
        public short Ortswehr
        {
            get { return ortswehr; }
            set { ortswehr = value; }
        }
        /// <summary>
        /// Ausrückeordnung für LF
        /// </summary>
        public short LF
        {
            get { return lf; }
            set { lf = value; }
        }
        /// <summary>
        /// Ausrückeordnung für TLF
        /// </summary>
        public short TLF
        {
            get { return tlf; }
            set { tlf = value; }
        }
        /// <summary>
        /// Ausrückeordnung für TROTLF
        /// </summary>
        public short TROTLF
        {
            get { return trotlf; }
            set { trotlf = value; }
        }
        /// <summary>
        /// Ausrückeordnung für HLF
        /// </summary>
        public short HLF
        {
            get { return hlf; }
            set { hlf = value; }
        }
        /// <summary>
        /// Ausrückeordnung für DL
        /// </summary>
        public short DL
        {
            get { return dl; }
            set { dl = value; }
        }
        /// <summary>
        /// Ausrückeordnung für RW
        /// </summary>
        public short RW
        {
            get { return rw; }
            set { rw = value; }
        }
        /// <summary>
        /// Ausrückeordnung für TSA
        /// </summary>
        public short TSA
        {
            get { return tsa; }
            set { tsa = value; }
        }
        /// <summary>
        /// Ausrückeordnung für OEL
        /// </summary>
        public short OEL
        {
            get { return oel; }
            set { oel = value; }
        }
        /// <summary>
        /// Ausrückeordnung für TSF
        /// </summary>
        public short TSF
        {
            get { return tsf; }
            set { tsf = value; }
        }
        /// <summary>
        /// Ausrückeordnung für UGOEL
        /// </summary>
        public short UGOEL
        {
            get { return ugoel; }
            set { ugoel = value; }
        }
        /// <summary>
        /// Ausrückeordnung für BOOT
        /// </summary>
        public short BOOT
        {
            get { return boot; }
            set { boot = value; }
        }
        /// <summary>
        /// Ausrückeordnung für GW_A
        /// </summary>
        public short GW_A
        {
            get { return gw_a; }
            set { gw_a = value; }
        }
        /// <summary>
        /// Ausrückeordnung für GW_LI
        /// </summary>
        public short GW_LI
        {
            get { return gw_li; }
            set { gw_li = value; }
        }
        /// <summary>
        /// Ausrückeordnung für GW_MESS
        /// </summary>
        public short GW_MESS
        {
            get { return gw_mess; }
            set { gw_mess = value; }
        }
        /// <summary>
        /// Ausrückeordnung für GW_OEL
        /// </summary>
        public short GW_OEL
        {
            get { return gw_oel; }
            set { gw_oel = value; }
        }
        /// <summary>
        /// Ausrückeordnung für GW_T
        /// </summary>
        public short GW_T
        {
            get { return gw_t; }
            set { gw_t = value; }
        }
        /// <summary>
        /// Ausrückeordnung für GW_G
        /// </summary>
        public short GW_G
        {
            get { return gw_g; }
            set { gw_g = value; }
        }
        /// <summary>
        /// Ausrückeordnung für GW_S
        /// </summary>
        public short GW_S
        {
            get { return gw_s; }
            set { gw_s = value; }
        }
        /// <summary>
        /// Ausrückeordnung für GW_U
        /// </summary>
        public short GW_U
        {
            get { return gw_u; }
            set { gw_u = value; }
        }
        /// <summary>
        /// Ausrückeordnung für GW_V
        /// </summary>
        public short GW_V
        {
            get { return gw_v; }
            set { gw_v = value; }
        }
        /// <summary>
        /// Ausrückeordnung für GW_W
        /// </summary>
        public short GW_W
        {
            get { return gw_w; }
            set { gw_w = value; }
        }
        /// <summary>
        /// Ausrückeordnung für HR
        /// </summary>
        public short HR
        {
            get { return hr; }
            set { hr = value; }
        }
        /// <summary>
        /// Ausrückeordnung für MZF
        /// </summary>
        public short MZF
        {
            get { return mzf; }
            set { mzf = value; }
        }
        /// <summary>
        /// Ausrückeordnung für SW
        /// </summary>
        public short SW
        {
            get { return sw; }
            set { sw = value; }
        }
        /// <summary>
        /// Ausrückeordnung für MTW
        /// </summary>
        public short MTW
        {
            get { return mtw; }
            set { mtw = value; }
        }
        /// <summary>
        /// Ausrückeordnung für TW
        /// </summary>
        public short TW
        {
            get { return tw; }
            set { tw = value; }
        }
        /// <summary>
        /// Ausrückeordnung für VLKW
        /// </summary>
        public short VLKW
        {
            get { return vlkw; }
            set { vlkw = value; }
        }
        /// <summary>
        /// Ausrückeordnung für STW
        /// </summary>
        public short STW
        {
            get { return stw; }
            set { stw = value; }
        }
        /// <summary>
        /// Ausrückeordnung für TM
        /// </summary>
        public short TM
        {
            get { return tm; }
            set { tm = value; }
        }
        /// <summary>
        /// Ausrückeordnung für RAUPE
        /// </summary>
        public short RAUPE
        {
            get { return raupe; }
            set { raupe = value; }
        }
        /// <summary>
        /// Ausrückeordnung für KRAN
        /// </summary>
        public short KRAN
        {
            get { return kran; }
            set { kran = value; }
        }
        /// <summary>
        /// Ausrückeordnung für DMF
        /// </summary>
        public short DMF
        {
            get { return dmf; }
            set { dmf = value; }
        }
        /// <summary>
        /// Ausrückeordnung für KBM
        /// </summary>
        public short KBM
        {
            get { return kbm; }
            set { kbm = value; }
        }
        /// <summary>
        /// Ausrückeordnung für KBI
        /// </summary>
        public short KBI
        {
            get { return kbi; }
            set { kbi = value; }
        }
        /// <summary>
        /// Ausrückeordnung für KBR
        /// </summary>
        public short KBR
        {
            get { return kbr; }
            set { kbr = value; }
        }
        /// <summary>
        /// Ausrückeordnung für KEZ
        /// </summary>
        public short KEZ
        {
            get { return kez; }
            set { kez = value; }
        }
        /// <summary>
        /// Ausrückeordnung für KDOW
        /// </summary>
        public short KDOW
        {
            get { return kdow; }
            set { kdow = value; }
        }
        /// <summary>
        /// Ausrückeordnung für ELW1
        /// </summary>
        public short ELW1
        {
            get { return elw1; }
            set { elw1 = value; }
        }
        /// <summary>
        /// Ausrückeordnung für ELW2
        /// </summary>
        public short ELW2
        {
            get { return elw2; }
            set { elw2 = value; }
        }
        /// <summary>
        /// Ausrückeordnung für ORGL
        /// </summary>
        public short ORGL
        {
            get { return orgl; }
            set { orgl = value; }
        }
        /// <summary>
        /// Ausrückeordnung für ELRD
        /// </summary>
        public short ELRD
        {
            get { return elrd; }
            set { elrd = value; }
        }
        /// <summary>
        /// Ausrückeordnung für LNA
        /// </summary>
        public short LNA
        {
            get { return lna; }
            set { lna = value; }
        }
        /// <summary>
        /// Ausrückeordnung für BRF
        /// </summary>
        public short BRF
        {
            get { return brf; }
            set { brf = value; }
        }
        /// <summary>
        /// Ausrückeordnung für UGSANEL
        /// </summary>
        public short UGSANEL
        {
            get { return ugsanel; }
            set { ugsanel = value; }
        }
        /// <summary>
        /// Ausrückeordnung für WRTF
        /// </summary>
        public short WRTF
        {
            get { return wrtf; }
            set { wrtf = value; }
        }
        /// <summary>
        /// Ausrückeordnung für WW
        /// </summary>
        public short WW
        {
            get { return ww; }
            set { ww = value; }
        }
        /// <summary>
        /// Ausrückeordnung für WRW
        /// </summary>
        public short WRW
        {
            get { return wrw; }
            set { wrw = value; }
        }
        /// <summary>
        /// Ausrückeordnung für RHUNDE
        /// </summary>
        public short RHUNDE
        {
            get { return rhunde; }
            set { rhunde = value; }
        }
        /// <summary>
        /// Ausrückeordnung für RTH
        /// </summary>
        public short RTH
        {
            get { return rth; }
            set { rth = value; }
        }
        /// <summary>
        /// Ausrückeordnung für ITH
        /// </summary>
        public short ITH
        {
            get { return ith; }
            set { ith = value; }
        }
        /// <summary>
        /// Ausrückeordnung für KTW
        /// </summary>
        public short KTW
        {
            get { return ktw; }
            set { ktw = value; }
        }
        /// <summary>
        /// Ausrückeordnung für RTW
        /// </summary>
        public short RTW
        {
            get { return rtw; }
            set { rtw = value; }
        }
        /// <summary>
        /// Ausrückeordnung für ITW
        /// </summary>
        public short ITW
        {
            get { return itw; }
            set { itw = value; }
        }
        /// <summary>
        /// Ausrückeordnung für NEF
        /// </summary>
        public short NEF
        {
            get { return nef; }
            set { nef = value; }
        }
        /// <summary>
        /// Ausrückeordnung für HVO
        /// </summary>
        public short HVO
        {
            get { return hvo; }
            set { hvo = value; }
        }
        /// <summary>
        /// Ausrückeordnung für SEGSAN
        /// </summary>
        public short SEGSAN
        {
            get { return segsan; }
            set { segsan = value; }
        }
        /// <summary>
        /// Ausrückeordnung für SEGBET
        /// </summary>
        public short SEGBET
        {
            get { return segbet; }
            set { segbet = value; }
        }
        /// <summary>
        /// Ausrückeordnung für SEGSIC
        /// </summary>
        public short SEGSIC
        {
            get { return segsic; }
            set { segsic = value; }
        }
        /// <summary>
        /// Ausrückeordnung für SEGSTR
        /// </summary>
        public short SEGSTR
        {
            get { return segstr; }
            set { segstr = value; }
        }
        /// <summary>
        /// Ausrückeordnung für KIT
        /// </summary>
        public short KIT
        {
            get { return kit; }
            set { kit = value; }
        }
        /// <summary>
        /// Ausrückeordnung für ELWR
        /// </summary>
        public short ELWR
        {
            get { return elwr; }
            set { elwr = value; }
        }
        /// <summary>
        /// Ausrückeordnung für ELBR
        /// </summary>
        public short ELBR
        {
            get { return elbr; }
            set { elbr = value; }
        }
        /// <summary>
        /// Ausrückeordnung für ALBR
        /// </summary>
        public short ALBR
        {
            get { return albr; }
            set { albr = value; }
        }
        /// <summary>
        /// Ausrückeordnung für BABYNAW
        /// </summary>
        public short BABYNAW
        {
            get { return babynaw; }
            set { babynaw = value; }
        }
        /// <summary>
        /// Ausrückeordnung für RADLADER
        /// </summary>
        public short RADLADER
        {
            get { return radlader; }
            set { radlader = value; }
        }
        /// <summary>
        /// Ausrückeordnung für KIPPER
        /// </summary>
        public short KIPPER
        {
            get { return kipper; }
            set { kipper = value; }
        }
        /// <summary>
        /// Ausrückeordnung für POLIZEI
        /// </summary>
        public short POLIZEI
        {
            get { return polizei; }
            set { polizei = value; }
        }
        /// <summary>
        /// für eine zusätzliche Alarmierung des Atemschutzes
        /// </summary>
        public short AB_ATEMSCHUTZ
        {
            get { return ab_atemschutz; }
            set { ab_atemschutz = value; }
        }
        /// <summary>
        /// für eine zusätzliche Alarmierung des Gefahrguts im KTW/RTW
        /// </summary>
        public short AB_GEFAHRGUT
        {
            get { return ab_gefahrgut; }
            set { ab_gefahrgut = value; }
        }
        /// <summary>
        /// für eine zusätzliche Alarmierung des Rettungsmittels im KTW
        /// </summary>
        public short AB_RETTMAT
        {
            get { return ab_rettmat; }
            set { ab_rettmat = value; }
        }
        /// <summary>
        /// für eine zusätzliche Alarmierung der Lüftung im KTW/RTW
        /// </summary>
        public short AB_LUEFTUNG
        {
            get { return ab_lueftung; }
            set { ab_lueftung = value; }
        }
        /// <summary>
        /// für eine zusätzliche Alarmierung des Rüstmaterials im KTW/RTW
        /// </summary>
        public short AB_RUESTMATERIAL
        {
            get { return ab_ruestmaterial; }
            set { ab_ruestmaterial = value; }
        }
        /// <summary>
        /// für eine zusätzliche Alarmierung des Ventilators im KTW/RTW
        /// </summary>
        public short AB_VENTILATOR
        {
            get { return ab_ventilator; }
            set { ab_ventilator = value; }
        }
    }
}
