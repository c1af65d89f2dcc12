using System;

namespace ILS_Sim_V4
{
    /// <summary>
    /// Klasse für einen bestimmten Einsatz als TROHB mit Patient
    /// </summary>
    [Serializable()]
    public class cEinsatz
    {
        /// <summary>
        /// Serialized with BinaryFormatter, so field names and types form part of the saved data
        /// format.
        /// </summary>
        private int einsatznummer;
        /// <summary>
        /// Index of the vehicle carrying this patient; 0 is both the default and a valid index.
        /// </summary>
        private int fahrzeugindex;
        /// <summary>
        /// Bool fields default to false, so a new transport is seated, not finished and not active
        /// until set.
        /// </summary>
        private bool liegend;
        private bool beendet;
        private bool aktiv;
        /// <summary>
        /// All strings default to null rather than empty, so readers must allow for null on an
        /// object that was never filled.
        /// </summary>
        private string diagnose;
        private string rueckmeldung;
        private string zielort;
        private string zielstrasse;
        private string zielhausnummer;
        private string zielstation;
        private string name;
        /// <summary>
        /// Einsatznummer
        /// </summary>
        public int Einsatznummer
        {
            get { return einsatznummer; }
            set { einsatznummer = value; }
        }
        /// <summary>
        /// Fahrzeugindex
        /// </summary>
        public int Fahrzeugindex
        {
            get { return fahrzeugindex; }
            set { fahrzeugindex = value; }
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
        /// muss der Patient während der Beförderung liegend untergebracht werden?
        /// </summary>
        public bool Liegend
        {
            get { return liegend; }
            set { liegend = value; }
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
        /// Rückmeldung des RA an das Krankenhaus
        /// </summary>
        public string Rueckmeldung
        {
            get { return rueckmeldung; }
            set { rueckmeldung = value; }
        }
        /// <summary>
        /// Diagnose des Patienten im Fahrzeug
        /// </summary>
        public string Diagnose
        {
            get { return diagnose; }
            set { diagnose = value; }
        }
        /// <summary>
        /// Zielort der Beförderung
        /// </summary>
        public string Zielort
        {
            get { return zielort; }
            set { zielort = value; }
        }
        /// <summary>
        /// Straße im Zielort der Beförderung
        /// </summary>
        public string Zielstrasse
        {
            get { return zielstrasse; }
            set { zielstrasse = value; }
        }
        /// <summary>
        /// Hausnummer im Zielort der Beförderung
        /// </summary>
        public string Zielhausnummer
        {
            get { return zielhausnummer; }
            set { zielhausnummer = value; }
        }
        /// <summary>
        /// Zielkrankenhaus des Patienten
        /// </summary>
        public string Zielstation
        {
            get { return zielstation; }
            set { zielstation = value; }
        }
        /// <summary>
        /// Name des Patienten im Fahrzeug
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}
