using System;
using System.Collections.Generic;

namespace ILS_Sim_V4
{
    /// <summary>
    /// Klasse für den Einsatz
    /// </summary>
    [Serializable()]
   public class cEinsatzMain
    {

        /// <summary>
        /// Field set is part of the BinaryFormatter layout; changing names or types breaks saved
        /// incidents.
        /// </summary>
        private List<cEinsatz> einsaetze;
        private int einsatzid;
        private bool beendet;
        private bool aktiv;
        private string einsatzort;
        private string einsatzstrasse;
        private string einsatzhausnummer;
        private string einsatzlandkreis;
        private string einsatzgemeinde;
        private string einsatzobjekt;
        private string einsatzstation;
        /// <summary>
        /// Coordinates default to 0.0, which is also a real position on the globe, so 0/0 cannot
        /// mark a missing location.
        /// </summary>
        private double einsatz_lat;
        private double einsatz_lon;
        private string melder;
        private string telefonnummer;
        private string memo;
        private string vorplanung;
        private bool sore;
        private bool absicherung;
        private string stichwort;
        private string schlagwort_brand;
        private string schlagwort_thl;
        private string schlagwort_rd;
        private string schlagwort_sonstige;
        private string schlagwort_info;
        private string module;
        /// <summary>
        /// Each entry is an int travel time; the array is returned by reference, so callers that
        /// change entries change the incident itself.
        /// </summary>
        private int[] anfahrtszeiten;
        /// <summary>
        /// Both times default to DateTime.MinValue until set.
        /// </summary>
        private DateTime aufnahmezeit;
        private DateTime terminzeit;
        private int szenarionummer;
        private string terminzyklus;
        /// <summary>
        /// The seven weekday flags are independent; all false is allowed and no check ties them to
        /// Dauerauftrag or Terminzyklus.
        /// </summary>
        private bool dauerauftrag;
        private bool montag;
        private bool dienstag;
        private bool mittwoch;
        private bool donnerstag;
        private bool freitag;
        private bool samstag;
        private bool sonntag;
        private string einsatzEreignis;
        private string statusablauf_rd;
        private string statusablauf_rdna;
        private string statusablauf_fw;
        /// <summary>
        /// Patient count is kept apart from the Einsaetze list, and nothing here keeps the two in
        /// step.
        /// </summary>
        private int patientenzahl;
        /// <summary>
        /// Service flags are independent of one another and of the AAO counts.
        /// </summary>
        private bool na_einsatz;
        private bool rth_einsatz;
        private bool fw_einsatz;
        private bool pol_einsatz;
        private bool kit_einsatz;
        private bool elrd_einsatz;
        private bool elfw_einsatz;
        private string erweitertelagemeldung;

        /// <summary>
        /// The constructor creates the patient list and travel-time array so a new incident never
        /// has them null; deserialization skips this constructor and restores the stored values
        /// instead.
        /// </summary>
        public cEinsatzMain() {
            einsaetze= new List<cEinsatz>();
            // Fixed length of 21 entries; indices 0..20 are valid and each starts at 0. Assigning
            // a different array through Anfahrtszeiten changes that length.
            anfahrtszeiten = new int[21];
        }
        /// <summary>
        /// neue Patientenliste
        /// </summary>
        public List<cEinsatz> Einsaetze
        {
            // The setter replaces the whole list, and it may be set to null; the getter returns
            // the live list, not a copy.
            get { return einsaetze; }
            set { einsaetze = value; }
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
        /// wurde der Einsatz vom Fahrzeug beendet?
        /// </summary>
        public bool Beendet
        {
            get { return beendet; }
            set { beendet = value; }
        }
        /// <summary>
        /// ist der Einsatz in der Simulation aktiv?
        /// </summary>
        public bool Aktiv
        {
            get { return aktiv; }
            set { aktiv = value; }
        }
        /// <summary>
        /// Einsatzort
        /// </summary>
        public string Einsatzort
        {
            get { return einsatzort; }
            set { einsatzort = value; }
        }
        /// <summary>
        /// Straße im Einsatzort
        /// </summary>
        public string Einsatzstrasse
        {
            get { return einsatzstrasse; }
            set { einsatzstrasse = value; }
        }
        /// <summary>
        /// Hausnummer im Einsatzort
        /// </summary>
        public string Einsatzhausnummer
        {
            get { return einsatzhausnummer; }
            set { einsatzhausnummer = value; }
        }
        /// <summary>
        /// nächstgelegenes Krankenhaus im Einsatzort
        /// </summary>
        public string Einsatzstation
        {
            get { return einsatzstation; }
            set { einsatzstation = value; }
        }
        /// <summary>
        /// Einsatzlandkreis
        /// </summary>
        public string Einsatzlandkreis
        {
            get { return einsatzlandkreis; }
            set { einsatzlandkreis = value; }
        }
        /// <summary>
        /// Einsatzgemeinde
        /// </summary>
        public string Einsatzgemeinde
        {
            get { return einsatzgemeinde; }
            set { einsatzgemeinde = value; }
        }
        /// <summary>
        /// Einsatzobjekt
        /// </summary>
        public string Einsatzobjekt
        {
            get { return einsatzobjekt; }
            set { einsatzobjekt = value; }
        }
        /// <summary>
        /// Breitengrad im Einsatzort (Latitude)
        /// </summary>
        public double Einsatz_Lat
        {
            get { return einsatz_lat; }
            set { einsatz_lat = value; }
        }
        /// <summary>
        /// Längengrad im Einsatzort (Longitude)
        /// </summary>
        public double Einsatz_Lon
        {
            get { return einsatz_lon; }
            set { einsatz_lon = value; }
        }
        /// <summary>
        /// Melder des Einsatzes
        /// </summary>
        public string Melder
        {
            get { return melder; }
            set { melder = value; }
        }
        /// <summary>
        /// Telefonnummer des Einsatzortes
        /// </summary>
        public string Telefonnummer
        {
            get { return telefonnummer; }
            set { telefonnummer = value; }
        }
        /// <summary>
        /// Memofeld im Einsatz
        /// </summary>
        public string Memo
        {
            get { return memo; }
            set { memo = value; }
        }
        /// <summary>
        /// Vorreservierungen
        /// </summary>
        public string Vorplanung
        {
            get { return vorplanung; }
            set { vorplanung = value; }
        }
        /// <summary>
        /// Soll eine sonderrechte-Alarmierung stattfinden?
        /// </summary>
        public bool SoRe
        {
            get { return sore; }
            set { sore = value; }
        }
        /// <summary>
        /// Soll eine Absicherung/Unterstützung alarmiert werden?
        /// </summary>
        public bool Absicherung
        {
            get { return absicherung; }
            set { absicherung = value; }
        }
        /// <summary>
        /// Stichwort des Einsatzes im Zielsystem
        /// </summary>
        public string Stichwort
        {
            get { return stichwort; }
            set { stichwort = value; }
        }
        /// <summary>
        /// BRAND-Stichwort des Einsatzes
        /// </summary>
        public string Schlagwort_brand
        {
            get { return schlagwort_brand; }
            set { schlagwort_brand = value; }
        }
        /// <summary>
        /// THL-Stichwort des Einsatzes
        /// </summary>
        public string Schlagwort_thl
        {
            get { return schlagwort_thl; }
            set { schlagwort_thl = value; }
        }
        /// <summary>
        /// RD-Stichwort des Einsatzes
        /// </summary>
        public string Schlagwort_rd
        {
            get { return schlagwort_rd; }
            set { schlagwort_rd = value; }
        }
        /// <summary>
        /// Sonstiges-Stichwort des Einsatzes
        /// </summary>
        public string Schlagwort_sonstige
        {
            get { return schlagwort_sonstige; }
            set { schlagwort_sonstige = value; }
        }
        /// <summary>
        /// INFO-Stichwort des Einsatzes
        /// </summary>
        public string Schlagwort_info
        {
            get { return schlagwort_info; }
            set { schlagwort_info = value; }
        }
        /// <summary>
        /// Module der Stichwortlisten
        /// </summary>
        public string Module
        {
            get { return module; }
            set { module = value; }
        }
        /// <summary>
        /// Anfahrtszeit für die einzelnen Verbände
        /// </summary>
        public int[] Anfahrtszeiten
        {
            get { return anfahrtszeiten; }
            set { anfahrtszeiten = value; }
        }

        /// <summary>
        /// Einsatzerstellung
        /// </summary>
        public DateTime Aufnahmezeit
        {
            get { return aufnahmezeit; }
            set { aufnahmezeit = value; }
        }
        /// <summary>
        /// Terminzeit des Einsatzes
        /// </summary>
        public DateTime Terminzeit
        {
            get { return terminzeit; }
            set { terminzeit = value; }
        }
        /// <summary>
        /// Szenarionummer, in der der Einsatz gealttaer worden ist.
        /// </summary>
        public int Szenarionummer
        {
            get { return szenarionummer; }
            set { szenarionummer = value; }
        }
        /// <summary>
        /// Terminzyklus des Einsatzes
        /// </summary>
        public string Terminzyklus
        {
            get { return terminzyklus; }
            set { terminzyklus = value; }
        }
        /// <summary>
        /// Soll der Einsatz als Dauerauftrag simuliert werden?
        /// </summary>
        public bool Dauerauftrag
        {
            get { return dauerauftrag; }
            set { dauerauftrag = value; }
        }
        /// <summary>
        /// Soll der Einsatz am Montag simuliert werden?
        /// </summary>
        public bool Montag
        {
            get { return montag; }
            set { montag = value; }
        }
        /// <summary>
        /// Soll der Einsatz am Dienstag simuliert werden?
        /// </summary>
        public bool Dienstag
        {
            get { return dienstag; }
            set { dienstag = value; }
        }
        /// <summary>
        /// Soll der Einsatz am Mittwoch simuliert werden?
        /// </summary>
        public bool Mittwoch
        {
            get { return mittwoch; }
            set { mittwoch = value; }
        }
        /// <summary>
        /// Soll der Einsatz am Donnerstag simuliert werden?
        /// </summary>
        public bool Donnerstag
        {
            get { return donnerstag; }
            set { donnerstag = value; }
        }
        /// <summary>
        /// Soll der Einsatz am Freitag simuliert werden?
        /// </summary>
        public bool Freitag
        {
            get { return freitag; }
            set { freitag = value; }
        }
        /// <summary>
        /// Soll der Einsatz am Samstag simuliert werden?
        /// </summary>
        public bool Samstag
        {
            get { return samstag; }
            set { samstag = value; }
        }
        /// <summary>
        /// Soll der Einsatz am Sonntag simuliert werden?
        /// </summary>
        public bool Sonntag
        {
            get { return sonntag; }
            set { sonntag = value; }
        }

        /// <summary>
        /// Ereignis des Einsatzes, Einsatzmittel ausgelassen
        /// </summary>
        public string EinsatzEreignis
        {
            get { return einsatzEreignis; }
            set { einsatzEreignis = value; }
        }

        /// <summary>
        /// Statusablauf für den RD als String
        /// </summary>
        public string Statusablauf_RD
        {
            get { return statusablauf_rd; }
            set { statusablauf_rd = value; }
        }

        /// <summary>
        /// Statusablauf für den RDNA als String
        /// </summary>
        public string Statusablauf_RDNA
        {
            get { return statusablauf_rdna; }
            set { statusablauf_rdna = value; }
        }
        /// <summary>
        /// Statusablauf für die FW als String
        /// </summary>
        public string Statusablauf_FW
        {
            get { return statusablauf_fw; }
            set { statusablauf_fw = value; }
        }
        /// <summary>
        /// Anzahl der Patienten im Einsatz
        /// </summary>
        public int Patientenzahl
        {
            get { return patientenzahl; }
            set { patientenzahl = value; }
        }
        /// <summary>
        /// Gibt es einen NA-Einsatz?
        /// </summary>
        public bool NA_Einsatz
        {
            get { return na_einsatz; }
            set { na_einsatz = value; }
        }
        /// <summary>
        /// Gibt es einen (R)TH-Einsatz?
        /// </summary>
        public bool RTH_Einsatz
        {
            get { return rth_einsatz; }
            set { rth_einsatz = value; }
        }
        /// <summary>
        /// Gibt es einen FW-Einsatz?
        /// </summary>
        public bool FW_Einsatz
        {
            get { return fw_einsatz; }
            set { fw_einsatz = value; }
        }
        /// <summary>
        /// Gibt es einen POL-Einsatz?
        /// </summary>
        public bool POL_Einsatz
        {
            get { return pol_einsatz; }
            set { pol_einsatz = value; }
        }
        /// <summary>
        /// Gibt es einen KIT-Einsatz?
        /// </summary>
        public bool KIT_Einsatz
        {
            get { return kit_einsatz; }
            set { kit_einsatz = value; }
        }
        /// <summary>
        /// Gibt es einen ELRD-Einsatz?
        /// </summary>
        public bool ELRD_Einsatz
        {
            get { return elrd_einsatz; }
            set { elrd_einsatz = value; }
        }
        /// <summary>
        /// Gibt es einen ELFW-Einsatz?
        /// </summary>
        public bool ELFW_Einsatz
        {
            get { return elfw_einsatz; }
            set { elfw_einsatz = value; }
        }
        /// <summary>
        /// Erweiterte Lagemeldung aus ZAS-Format
        /// </summary>
        public string Erweiterte_Lagemeldung
        {
            get { return erweitertelagemeldung; }
            set { erweitertelagemeldung = value; }
        }
    }
}
