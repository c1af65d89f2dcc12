/*
 * Tests cSpiel's in-memory game data: incidents with sub-incidents, starting them per organisation
 * and ending them, changes to vehicle status and sequence, news, status, history and alarm
 * entries, and the next date of a recurring job. Speichern fills the long Einsatz_speichern
 * parameter list with fixed values. It varies only the incident number, the id, the appointment
 * time, the recurring flag and the Sunday flag. Every status sequence starts as "GIE#S3#", so the
 * tests can see which sequences anstarten changes.
 */
using System;
using Xunit;

namespace ILS_Sim_V4.Tests
{
    public class SpielTests
    {
        private static bool Speichern(cSpiel sp, int nr, int id, DateTime termin, bool dauerauftrag, bool sonntag)
        {
            // After dauerauftrag come seven weekday flags, Monday to Sunday, so only the seventh
            // carries sonntag. DauerauftragBekommtDenNaechstenTermin relies on this order.
            return sp.Einsatz_speichern(nr, id, 1, "Patient", "Melder", "0911 12345", "Musterstadt", "Hauptstr.", "1",
                "Wache 1", "Landkreis", "Gemeinde", 49.4, 11.0, "Wohnhaus", "Musterstadt", "Klinikstr.", "2", "Klinikum", termin,
                dauerauftrag, false, false, false, false, false, false, sonntag, "", "",
                "RD 1", "", "", "GIE#S3#", "GIE#S3#",
                "GIE#S3#", "", "", "", "",
                "", "", false, false,
                "", 1, false, false,
                false, false, false, false, false,
                true, "");
        }

        private static cSpiel SpielMitFahrzeug()
        {
            // One vehicle at index 0, with status 2 both as a number and as text.
            var sp = new cSpiel();
            var fz = new cFahrzeug();
            fz.Name = "RTW 1";
            fz.Lst_status = "2";
            fz.Fz_status = 2;
            sp.Fahrzeuge.Add(fz);
            return sp;
        }

        [Fact]
        public void EinsatzSpeichernAnstartenUndBeenden()
        {
            var sp = new cSpiel();
            // Main incident number 100 with id 7. The sub-incident 101 joins it through the id, so
            // em.Einsaetze holds two entries.
            Assert.True(Speichern(sp, 100, 7, DateTime.Now, false, false));
            Assert.True(sp.Untereinsatz_speichern(101, 7, 0, "Zweiter Patient", "3", "Musterstadt", "Klinikum", "Klinikstr.", false));
            cEinsatzMain em = sp.Einsaetze[0];
            Assert.Equal(2, em.Einsaetze.Count);
            Assert.Equal("Musterstadt", em.Einsatzort);

            // Rettungsdienst (2) startet nur die RD-Abläufe, die Feuerwehr behält ihre GIE-Meldung
            Assert.True(sp.Einsatz_anstarten(2, 7));
            Assert.Equal("S3#", em.Statusablauf_RD);
            Assert.Equal("S3#", em.Statusablauf_RDNA);
            Assert.Equal("GIE#S3#", em.Statusablauf_FW);
            sp.Einsatz_anstarten(1, 7);
            Assert.Equal("S3#", em.Statusablauf_FW);

            // der Haupteinsatz endet erst mit dem letzten Untereinsatz
            Assert.True(sp.Einsatz_beenden(100, 7));
            Assert.False(em.Beendet);
            Assert.True(sp.Einsatz_beenden(101, 7));
            Assert.True(em.Beendet);

            // An unknown incident number returns false, and so does a sub-incident for an id that
            // has no main incident.
            Assert.False(sp.Einsatz_beenden(999, 7));
            Assert.False(sp.Untereinsatz_speichern(102, 8, 0, "", "", "", "", "", false));
        }

        [Fact]
        public void FahrzeugstatusUndAblaufAendern()
        {
            cSpiel sp = SpielMitFahrzeug();
            cFahrzeug fz = sp.Fahrzeuge[0];
            // By index, the call sets the numeric status, the status text and the status time,
            // which must equal the current game time.
            Assert.True(sp.Change_Fahrzeugstatus(0, 3, "3"));
            Assert.Equal(3, fz.Fz_status);
            Assert.Equal("3", fz.Lst_status);
            Assert.Equal(GlobaleVariablen.Get_SimulationTime(), fz.Statuszeit);
            // The vehicle is found by name, and the sequence is stored exactly as given.
            Assert.True(sp.Fahrzeug_Ablauf_setzen("RTW 1", "S4#W00010#"));
            Assert.Equal("S4#W00010#", fz.Statusablauf);

            // ein zweites C auf der Wache bleibt ein C, ein leerer Status wird aus dem Fahrzeugstatus gebildet
            fz.Lst_status = "2CC";
            // Worked cases: 2CC with C gives 2C, and a blank status with empty text gives 3C
            // because Fz_status is 3 since the change above.
            sp.Change_Fahrzeugstatus("RTW 1", "C");
            Assert.Equal("2C", fz.Lst_status);
            fz.Lst_status = " ";
            sp.Change_Fahrzeugstatus("RTW 1", "");
            Assert.Equal("3C", fz.Lst_status);
            // An unknown name returns false, and so does index 5 in a list with one vehicle.
            Assert.False(sp.Change_Fahrzeugstatus("Unbekannt", "C"));
            Assert.False(sp.Change_Fahrzeugstatus(5, 2, "2"));
        }

        [Fact]
        public void NachrichtenStatusVerlaufUndAlarmEintraege()
        {
            var sp = new cSpiel();
            DateTime zeit = new DateTime(2014, 12, 8, 10, 0, 0);
            // A news entry keeps the time and the message it was given.
            Assert.True(sp.Insert_Newseintrag(zeit, 1, "Notruf", "112", "Meier", "Meier", false, 0, 3, -1, 5, -1, 100, false));
            Assert.Equal("Notruf", sp.News[0].Meldung);
            Assert.Equal(zeit, sp.News[0].Zeit);
            Assert.True(sp.Insert_Statuseintrag(5, "Sprechwunsch", "K1", "RTW 1", true));
            // A new status entry starts as not done.
            Assert.False(sp.Status[0].Erledigt);

            Assert.True(sp.Verlauf.NeuerEintrag("Alarmiert", "RTW 1", 100, 7));
            // A history entry without number and id stores -1 as its id.
            Assert.True(sp.Verlauf.NeuerEintrag("Status 2", "RTW 1"));
            Assert.Equal(100, sp.Verlauf.Verlauf[0].einsatznummer);
            Assert.Equal(-1, sp.Verlauf.Verlauf[1].einsatzid);

            // An alarm entry takes the game time and starts as not done. Its last argument sets
            // na_abfrage.
            Assert.True(sp.Alarm.NeuerEintrag("12345", "RTW 1", "K1", 100, 7, true));
            alarmtag a = sp.Alarm.Alarmliste[0];
            Assert.Equal(GlobaleVariablen.Get_SimulationTime(), a.zeit);
            Assert.False(a.erledigt);
            Assert.True(a.na_abfrage);
            // With the list set to null, NeuerEintrag returns false and does not throw.
            sp.Alarm.Alarmliste = null;
            Assert.False(sp.Alarm.NeuerEintrag("12345", "RTW 1", "K1", 100, 7, false));
        }

        [Fact]
        public void DauerauftragBekommtDenNaechstenTermin()
        {
            // Samstag 13.12.2014, Auftrag nur sonntags: der nächste Termin ist der folgende Tag
            var sp = new cSpiel();
            DateTime samstag = new DateTime(2014, 12, 13, 10, 0, 0);
            Speichern(sp, 100, 7, samstag, true, true);
            // Ending a recurring job moves it to the next allowed day and keeps it open: Saturday
            // plus one day is the allowed Sunday.
            Assert.True(sp.Einsatz_beenden(100, 7));
            Assert.Equal(samstag.AddDays(1), sp.Einsaetze[0].Terminzeit);
            Assert.False(sp.Einsaetze[0].Beendet);

            DateTime t = samstag;
            // Only the first flag, Monday, is set, so from Saturday the next date is two days
            // later.
            Assert.True(sp.Naechste_Terminzeit(ref t, true, false, false, false, false, false, false));
            Assert.Equal(samstag.AddDays(2), t);
            // Donnerstag, nur mittwochs: Sprung in die nächste Woche
            t = new DateTime(2014, 12, 11);
            // From Thursday 11 December, with only Wednesday allowed, the date jumps six days to
            // 17 December.
            Assert.True(sp.Naechste_Terminzeit(ref t, false, false, true, false, false, false, false));
            Assert.Equal(new DateTime(2014, 12, 17), t);
            t = samstag;
            // With no day allowed there is no next date, and the call returns false.
            Assert.False(sp.Naechste_Terminzeit(ref t, false, false, false, false, false, false, false));
        }
    }
}
