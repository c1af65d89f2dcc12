using System;

namespace ILS_Sim_V4
{
    /// <summary>
    /// Stichworte aus der Stichwortliste der Datenverwaltung
    /// </summary>
    [Serializable()]
   public class cStichworte
    {
       /// <summary>
       /// Keyword record stored with BinaryFormatter; field names and types are part of the saved
       /// format.
       /// </summary>
       private string schlagwort;
       private string sw_rd;
       private string sw_brand;
       private string sw_thl;
       private string sw_sonstige;
       private string sw_info;
       /// <summary>
       /// Module is a single string; any list format inside it is up to its readers.
       /// </summary>
       private string module;
       /// <summary>
       /// Both flags default to false, so a new keyword starts without special rights and without
       /// follow-up alarm.
       /// </summary>
       private bool sore;
       private bool absicherung;
       /// <summary>
       /// Stichwort
       /// </summary>
       public string Schlagwort
       {
           get { return schlagwort; }
           set { schlagwort = value; }
       }

        /// <summary>
        /// RD-Stichwort
        /// </summary>
        public string SW_RD
        {
            get { return sw_rd; }
            set { sw_rd = value; }
        }

        /// <summary>
        /// BRAND-Stichwort
        /// </summary>
        public string SW_Brand
        {
            get { return sw_brand; }
            set { sw_brand = value; }
        }
        /// <summary>
        /// THL-Stichwort
        /// </summary>
        public string SW_THL
        {
            get { return sw_thl; }
            set { sw_thl = value; }
        }

        /// <summary>
        /// INFO-Stichwort
        /// </summary>
        public string SW_Info
        {
            get { return sw_info; }
            set { sw_info = value; }
        }

        /// <summary>
        /// Sonstiges-Stichwort
        /// </summary>
        public string SW_Sonstige
        {
            get { return sw_sonstige; }
            set { sw_sonstige = value; }
        }
        /// <summary>
        /// Modul aus den Stichwortlisten
        /// </summary>
        public string Module
        {
            get { return module; }
            set { module = value; }
        }
        /// <summary>
        /// alle Einsätze mit diesem Stichwort mit SOKO/SORE alarmieren
        /// </summary>
        public bool SoRe
        {
            get { return sore; }
            set { sore = value; }
        }
        /// <summary>
        /// alle Einsätze mit diesem Stichwort nachalarmieren!
        /// </summary>
        public bool Absicherung
        {
            get { return absicherung; }
            set { absicherung = value; }
        }
    }
}
