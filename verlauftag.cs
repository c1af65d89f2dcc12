/*
 * Defines one serializable history entry: time, message text, vehicle name, mission number and
 * mission id.
 */
using System;

#region Einsatzstructur
namespace ILS_Sim_V4
{
    /// <summary>
    /// Verlaufsliste
    /// </summary>
    [Serializable()]
    public struct verlauftag
    {
        public DateTime zeit;
        public string meldung;
        public string fahrzeugname;
        public int einsatznummer;
        public int einsatzid;
    }
}
#endregion
