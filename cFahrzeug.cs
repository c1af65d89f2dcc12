using System;
using System.Collections.Generic;

namespace ILS_Sim_V4
{
    /// <summary>
    /// Klasse für die Fahrzeuge im ILS
    /// </summary>
    [Serializable()]
   public class cFahrzeug
    {
        /// <summary>
        /// Every field here is written by BinaryFormatter because of the Serializable attribute, so
        /// renaming, removing or retyping a field breaks loading of previously saved vehicle data.
        /// </summary>
        private int einsatznummer;
        private int einsatzid;
        private string name;
        private string funkkanal;
        private string landkreis;
        private string leitstelle;
        private string fztyp;
        private string probealarmgebiet;
        private string staerke;
        private bool ist_fahrzeug;
        private bool ab_wache;
        private bool hat_fms;
        private bool gps;
        private string fme1;
        private string fme2;
        private string fme3;
        /// <summary>
        /// Byte fields hold 0..255; their meaning is set by the code that reads them.
        /// </summary>
        private byte alarmart;
        private byte organisation;
        private bool fme;
        private bool dme;
        private bool telefon;
        private bool fax;
        private bool dat;
        private byte gong;
        private bool aufabsicherung;
        private short xpos;
        private short ypos;
        private short tab;
        /// <summary>
        /// Initialised here so a freshly constructed vehicle has an empty option list; the setter
        /// can still replace it with null, which SucheOption then answers with false.
        /// </summary>
        private List<string> optionen = new List<string>();
        private string schicht;
        /// <summary>
        /// DateTime defaults to DateTime.MinValue until the first status change is recorded.
        /// </summary>
        private DateTime statuszeit;
        private string standort_wache;
        private string standort_akt;
        /// <summary>
        /// Starts as an empty string so text can be appended without a null check; a deserialized
        /// object keeps whatever value was stored.
        /// </summary>
        private string statusablauf = "";
        private string patientenname;
        /// <summary>
        /// A short status number; zero is the default for a new vehicle before any status is set.
        /// </summary>
        private short fz_status;
        private string lst_status;
        /// <summary>
        /// Short count of patient places; nothing here stops a negative value being set.
        /// </summary>
        private short transportplaetze;
        /// <summary>
        /// Starts as an empty string like statusablauf, so a new vehicle has no event text but is
        /// never null until a caller sets it so.
        /// </summary>
        private string ereignis = "";
        /// <summary>
        /// Plain int index with a default of 0, so an unset index cannot be told apart from the
        /// first entry.
        /// </summary>
        private int na_fzindex;
        /// <summary>
        /// Like na_fzindex this defaults to 0, which is also a valid first index.
        /// </summary>
        private int zielortindex;
        private bool masterfahrzeug;

        /// <summary>
        ///  Zeitstempel des letzten Statuswechsels
        /// </summary>
        public DateTime Statuszeit
        {
            get { return statuszeit; }
            set { statuszeit = value; }
        }

        /// <summary>
        /// Nummer des Einsatzes
        /// </summary>
        public int Einsatznummer
        {
            get { return einsatznummer; }
            set { einsatznummer = value; }
        }
        /// <summary>
        /// Einsatz-ID
        /// </summary>
        public int Einsatzid
        {
            get { return einsatzid; }
            set { einsatzid = value; }
        }
        /// <summary>
        /// Rufname der Fahrzeugs
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Stärke der Besatztung
        /// </summary>
        public string Staerke
        {
            get { return staerke; }
            set { staerke = value; }
        }
        /// <summary>
        /// Funkkanal
        /// </summary>
        public string Funkkanal
        {
            get { return funkkanal; }
            set { funkkanal = value; }
        }
        /// <summary>
        /// Landkreis des zu alarmierenden Fahrzeugs
        /// </summary>
        public string Landkreis
        {
            get { return landkreis; }
            set { landkreis = value; }
        }
        /// <summary>
        /// Leitstelle des zu alarmierenden Fahrzeugs
        /// </summary>
        public string Leitstelle
        {
            get { return leitstelle; }
            set { leitstelle = value; }
        }
        /// <summary>
        /// Typ des Fahrzeugs
        /// </summary>
        public string FZTyp
        {
            get { return fztyp; }
            set { fztyp = value; }
        }
        /// <summary>
        /// Probealarmgebiet des zu alarmierenden Fahrzeugs
        /// </summary>
        public string Probealarmgebiet
        {
            get { return probealarmgebiet; }
            set { probealarmgebiet = value; }
        }
        /// <summary>
        /// erste Melderadresse des Gerätes
        /// </summary>
        public string FME1
        {
            get { return fme1; }
            set { fme1 = value; }
        }
        /// <summary>
        /// zweite Melderadresse des Gerätes
        /// </summary>
        public string FME2
        {
            get { return fme2; }
            set { fme2 = value; }
        }
        /// <summary>
        /// dritte Melderadresse des Gerätes
        /// </summary>
        public string FME3
        {
            get { return fme3; }
            set { fme3 = value; }
        }
        /// <summary>
        /// Schichtbezeichnung des Fahrzeugs
        /// </summary>
        public string Schicht
        {
            get { return schicht; }
            set { schicht = value; }
        }
        /// <summary>
        /// Name der Standortwache des zu alarmierenden Fahrzeugs
        /// </summary>
        public string Standort_wache
        {
            get { return standort_wache; }
            set { standort_wache = value; }
        }
        /// <summary>
        /// Zielort des zu alarmierenden Fahrzeugs
        /// </summary>
        public string Standort_akt
        {
            get { return standort_akt; }
            set { standort_akt = value; }
        }
        /// <summary>
        /// Status des Fahrzeugs
        /// </summary>
        public short Fz_status
        {
            get { return fz_status; }
            set { fz_status = value; }
        }
        /// <summary>
        /// Status der Leitstelle
        /// </summary>
        public string Lst_status
        {
            get { return lst_status; }
            set { lst_status = value; }
        }
        /// <summary>
        /// Anzahl der Transportplätze im Fahrzeug
        /// </summary>
        public short Transportplaetze
        {
            get { return transportplaetze; }
            set { transportplaetze = value; }
        }

        /// <summary>
        /// ist der Gegenstand ein Fahrzeug?
        /// </summary>
        public bool Ist_fahrzeug
        {
            get { return ist_fahrzeug; }
            set { ist_fahrzeug = value; }
        }
        /// <summary>
        /// Status "Ab Wache" des zu alarmierenden Fahrzeugs
        /// </summary>
        public bool Ab_wache
        {
            get { return ab_wache; }
            set { ab_wache = value; }
        }
        /// <summary>
        /// ist ein GPS-Empfänger vorhanden?
        /// </summary>
        public bool GPS
        {
            get { return gps; }
            set { gps = value; }
        }
        /// <summary>
        /// ist ein FMS vorhanden?
        /// </summary>
        public bool Hat_fms
        {
            get { return hat_fms; }
            set { hat_fms = value; }
        }
        /// <summary>
        /// Organisationsform
        /// </summary>
        public byte Organisation
        {
            get { return organisation; }
            set { organisation = value; }
        }

        /// <summary>
        /// ist ein FME (Barocom) vorhanden?
        /// </summary>
        public bool FME
        {
            get { return fme; }
            set { fme = value; }
        }
        /// <summary>
        /// ist ein DME vorhanden?
        /// </summary>
        public bool DME
        {
            get { return dme; }
            set { dme = value; }
        }
        /// <summary>
        /// ist ein Telefon vorhanden?
        /// </summary>
        public bool Telefon
        {
            get { return telefon; }
            set { telefon = value; }
        }
        /// <summary>
        /// ist ein Fax vorhanden?
        /// </summary>
        public bool Fax
        {
            get { return fax; }
            set { fax = value; }
        }
        /// <summary>
        /// Gong des Fahrzeugs
        /// </summary>
        public byte Gong
        {
            get { return gong; }
            set { gong = value; }
        }
        /// <summary>
        /// wird das Fahrzeug zur Absicherung/Unterstützung alarmiert?
        /// </summary>
        public bool AufAbsicherung
        {
            get { return aufabsicherung; }
            set { aufabsicherung = value; }
        }
        /// <summary>
        /// Optionen des Fahrzeugs jeweils als Zeichenkette in der Liste
        /// </summary>
        public List<string> Optionen
        {
            get { return optionen; }
            set { optionen = value; }
        }

        /// <summary>
        /// Returns true only when the exact string is in the option list; the comparison is ordinal
        /// and case-sensitive, as List.Contains uses string equality.
        /// </summary>
        public bool SucheOption(string value)
        {
            // The catch turns any failure into false; in practice that is a NullReferenceException
            // when Optionen was set to null.
            try
            {
                // Duplicate entries in the list do not matter here; one match is enough.
                if (optionen.Contains(value))
                { return true; }
                else
                { return false; }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Hat das Fahrzeug ein DAT?
        /// </summary>
        public bool Dat
        {
            get { return dat; }
            set { dat = value; }
        }
        /// <summary>
        /// X-Position des Symbols auf der Fahrzeugliste
        /// </summary>
        public short Xpos
        {
            get { return xpos; }
            set { xpos = value; }
        }
        /// <summary>
        /// Y-Position des Symbols auf der Fahrzeugliste
        /// </summary>
        public short Ypos
        {
            get { return ypos; }
            set { ypos = value; }
        }
        /// <summary>
        /// Tabulatorposition bzw. Zeilenversatz des Symbols auf der Fahrzeugliste
        /// </summary>
        public short Tab
        {
            get { return tab; }
            set { tab = value; }
        }

        /// <summary>
        /// Statusablauf des Fahrzeug-Einsatzes als String
        /// </summary>
        public string Statusablauf
        {
            get { return statusablauf; }
            set { statusablauf = value; }
        }
        /// <summary>
        /// Zielort-Index als Zahl
        /// </summary>
        public int Zielort_Index
        {
            get { return zielortindex; }
            set { zielortindex = value; }
        }
        /// <summary>
        /// Patientenname
        /// </summary>
        public string Patientenname
        {
            get { return patientenname; }
            set { patientenname = value; }
        }
        /// <summary>
        /// Ereignis
        /// </summary>
        public string Ereignis
        {
            get { return ereignis; }
            set { ereignis = value; }
        }
        /// <summary>
        /// Masterfahrzeug des Einsatzes?
        /// </summary>
        public bool Masterfahrzeug
        {
            get { return masterfahrzeug; }
            set { masterfahrzeug = value; }
        }
        /// <summary>
        /// Index im Nachforderungsfeld
        /// </summary>
        public int NA_FZIndex
        {
            get { return na_fzindex; }
            set { na_fzindex = value; }
        }
    }
}
