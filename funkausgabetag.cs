using System;

#region Funkausgabestructur
namespace ILS_Sim_V4
{
    /// <summary>
    /// Funkausgabe: Daten des zuletzt angenommenen Sprechwunsches für die Funkbuttons
    /// (Einsatzort, Name, Melder, Zielort, Auftrag) des Telefon-/Funkdisplays.
    /// </summary>
    public struct funkausgabetag
    {
        public string fahrzeuge;
        public string einsatzort;
        public string diagnose;
        public string melder;
        public string name;
        public string zielort;
        public bool sore;
    }
}
#endregion
