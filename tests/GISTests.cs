/*
 * Exercises the GIS map wrapper on a bare GMapControl, with a game object that each test fills. It
 * covers markers for stations, hospitals, air rescue and incidents, vehicle routes moved tick by
 * tick, and the fallbacks when an address cannot be geocoded. The timer-driven UpdatePos is called
 * by reflection, so departure delay, driving and arrival can be checked without waiting.
 * Assertions read the public overlays and the status label handed to the constructor.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using Xunit;

namespace ILS_Sim_V4.Tests
{
    public class GISTests
    {
        /// <summary>
        /// xUnit creates the class anew for each test, so every test starts with an empty game and
        /// a fresh status label.
        /// </summary>
        private readonly cSpiel spiel = new cSpiel();
        private readonly Label lbStatus = new Label();

        private GIS NeuesGIS()
        {
            cSpiel s = spiel;
            // The constructor takes the game by ref, so a local copy of the field is passed. A
            // fixed street, house number and town go with it.
            return new GIS(new GMapControl(), ref s, "Hauptstraße", "1", "Musterstadt", lbStatus);
        }

        // Der 500-ms-Takt des GIS (UpdatePos), ohne auf die Uhr zu warten.
        private static void Takt(GIS gis, int anzahl)
        {
            // Found by name as a private instance method. If it is renamed, m is null and Invoke
            // throws.
            MethodInfo m = typeof(GIS).GetMethod("UpdatePos", BindingFlags.NonPublic | BindingFlags.Instance);
            for (int i = 0; i < anzahl; i++)
                m.Invoke(gis, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void WachenKrankenhaeuserRthUndEinsaetzeBekommenIhreMarker()
        {
            // Flugplatz is both Feuerwache and Luftrettung and must appear only in the RTH
            // overlay. That leaves FW Nord as the single fire-station marker.
            spiel.Orte.Add(new cOrte { Name = "FW Nord", Strasse = "Ring", LAT = 48.1, LON = 11.5, Feuerwache = true });
            spiel.Orte.Add(new cOrte { Name = "RW Süd", Strasse = "Weg", LAT = 48.0, LON = 11.5, Rettungswache = true });
            spiel.Orte.Add(new cOrte { Name = "Klinikum", LAT = 48.05, LON = 11.55, Krankenhaus = true });
            spiel.Orte.Add(new cOrte { Name = "Flugplatz", LAT = 48.2, LON = 11.6, Feuerwache = true, Luftrettung = true });
            spiel.Orte.Add(new cOrte { Name = "Schule", LAT = 48.3, LON = 11.6, Schule = true });
            // Standort_wache is the station's name and street joined by a comma and a space. In
            // that form the vehicle shows up in FW Nord's tooltip with its status 2.
            spiel.Fahrzeuge.Add(new cFahrzeug { Name = "Florian 1/44", Standort_wache = "FW Nord, Ring", Fz_status = 2 });
            cEinsatzMain fw = new cEinsatzMain { Einsatzid = 7, FW_Einsatz = true, Einsatz_Lat = 48.12, Einsatz_Lon = 11.52,
                Stichwort = "B2", Einsatzort = "Musterstadt", Einsatzstrasse = "Ring", Einsatzhausnummer = "3" };
            spiel.Einsaetze.Add(fw);
            spiel.Einsaetze.Add(new cEinsatzMain { Einsatzid = 8, Einsatz_Lat = 48.0, Einsatz_Lon = 11.4, Stichwort = "RD1", Einsatzhausnummer = "" });
            // Incident 9 is finished, so only 7 (fire) and 8 (rescue) get markers.
            spiel.Einsaetze.Add(new cEinsatzMain { Einsatzid = 9, Beendet = true, Einsatz_Lat = 48.0, Einsatz_Lon = 11.3 });
            GIS gis = NeuesGIS();

            gis.RefreshWachenAll();
            gis.RefreshEinsaetzeAll();

            GMapMarker wache = Assert.Single(gis.mo_FW_Wache.Markers);
            Assert.Equal(new PointLatLng(48.1, 11.5), wache.Position);
            // Station tooltip: 'FW ' plus the name, a blank line, then one line per vehicle as
            // name, ' - ' and status.
            Assert.Equal("FW FW Nord\n\nFlorian 1/44 - 2\n", wache.ToolTipText);
            Assert.Single(gis.mo_RD_Wache.Markers);
            Assert.Single(gis.mo_KH.Markers);
            Assert.StartsWith("Luftrettung Flugplatz", Assert.Single(gis.mo_RTH.Markers).ToolTipText);
            GMapMarker einsatz = Assert.Single(gis.mo_FW_Einsatz.Markers);
            Assert.Equal(new PointLatLng(48.12, 11.52), einsatz.Position);
            // Incident tooltip: the keyword, then the town, ' - ', the street and the house
            // number.
            Assert.Equal("B2\nMusterstadt - Ring 3", einsatz.ToolTipText);
            Assert.Single(gis.mo_RD_Einsatz.Markers);

            fw.EinsatzEreignis = "Feuer aus";
            // Once an event text is set, updateEinsatz replaces the tooltip with that text and a
            // newline.
            gis.updateEinsatz(fw);
            Assert.Equal("Feuer aus\n", einsatz.ToolTipText);
            // Deleting the fire incident leaves the rescue incident's marker in place. None of
            // these calls changes the status label.
            gis.deleteEinsatz(fw);
            Assert.Empty(gis.mo_FW_Einsatz.Markers);
            Assert.Single(gis.mo_RD_Einsatz.Markers);
            Assert.Equal("GIS bereit", lbStatus.Text);
        }

        [Fact]
        public void FahrzeugFaehrtVomStartZumZiel()
        {
            GIS gis = NeuesGIS();
            // Organisation 2 puts a vehicle into the RD vehicle overlay and organisation 1 into
            // the FW one. Both vehicles start in status 3.
            cFahrzeug rtw = new cFahrzeug { Name = "Rotkreuz 1/83-1", Organisation = 2, Fz_status = 3 };
            cFahrzeug hlf = new cFahrzeug { Name = "Florian 1/44", Organisation = 1, Fz_status = 3 };
            PointLatLng start = new PointLatLng(48.0, 11.0);
            PointLatLng ziel = new PointLatLng(48.1, 11.0);   // 11,12 km nach Norden
            gis.addFahrzeugRoute(start, ziel, rtw, 0, true, true);
            gis.addFahrzeugRoute(new PointLatLng(48.5, 11.0), ziel, hlf, 0, true, true);

            GMapMarker marker = Assert.Single(gis.mo_RD_Fzg.Markers);
            Assert.Equal(start, marker.Position);
            // The marker starts on the start point and hidden. It shows only after the ticks
            // below.
            Assert.False(marker.IsVisible);
            // The midpoint 48.05 is 0.05° from the RTW's start but 0.45° from the HLF's start at
            // 48.5, so the RTW must be the nearest vehicle.
            Assert.Same(rtw, gis.getNearestFahrzeug(new PointLatLng(48.05, 11.0)));
            // For the same 0.1° leg to the north, the flag gives two different driving times:
            // about 94.5 s and about 161.5 s.
            Assert.InRange(gis.getFahrzeit(start, ziel, true).TotalSeconds, 94.0, 95.0);
            Assert.InRange(gis.getFahrzeit(start, ziel, false).TotalSeconds, 161.0, 162.0);
            // ETA taken before any tick, to check later that it shrinks once the vehicle has
            // moved.
            TimeSpan eta = gis.getETA(rtw);

            Takt(gis, 32);   // zwei Fahrschritte; der erste kann auf dem Startpunkt bleiben
            Assert.True(marker.IsVisible);
            Assert.InRange(marker.Position.Lat, 48.001, 48.099);
            Assert.True(gis.getETA(rtw) < eta);
            // For a vehicle, getCoordinates returns its marker's current position.
            Assert.Equal(marker.Position, gis.getCoordinates(rtw));

            // Ticks one at a time, at most 2000 times, until the marker is removed on arrival.
            for (int i = 0; i < 2000 && gis.mo_RD_Fzg.Markers.Count > 0; i++)
                Takt(gis, 1);
            Assert.Empty(gis.mo_RD_Fzg.Markers);
            // The removed marker object stays at the target, and arrival sets status 4.
            Assert.Equal(ziel, marker.Position);
            Assert.Equal(4, rtw.Fz_status);
        }

        [Fact]
        public void AdresseOhneGeokodierungLaesstKarteBenutzbar()
        {
            GIS gis = NeuesGIS();

            // Nothing can be geocoded here, so an unknown address falls back to (0,0), a distance
            // of 0 and no nearest vehicle.
            Assert.Equal(new PointLatLng(0, 0), gis.getCoordinates("Nirgendweg", "1", "Irgendwo"));
            Assert.Equal(0.0, gis.getDistance("Nirgendweg", "1", "Irgendwo", "Hauptstraße", "2", "Musterstadt"));
            Assert.Null(gis.getNearestFahrzeug("Nirgendweg", "1", "Irgendwo"));
            // Ohne Treffer wirft p.Value; getAddress fängt das nicht ab.
            Assert.Throws<InvalidOperationException>(() => gis.getAddress(new PointLatLng(48.0, 11.0)));

            // An incident with an address that cannot be resolved still gets a marker at (0,0).
            // The marker goes into the RD overlay because FW_Einsatz is not set, and the status
            // label stays as it was.
            gis.newEinsatz(new cEinsatzMain { Einsatzid = 3, Einsatzstrasse = "Nirgendweg", Einsatzhausnummer = "1", Einsatzgemeinde = "Irgendwo" });
            Assert.Equal(new PointLatLng(0, 0), Assert.Single(gis.mo_RD_Einsatz.Markers).Position);
            Assert.Equal("GIS bereit", lbStatus.Text);
        }

        [Fact]
        public void NurVolleKoordinatenGeltenSonstWirdGeokodiert()
        {
            // LON 0 counts as missing, so this station is geocoded instead. That fails here, which
            // leaves its marker at (0,0).
            spiel.Orte.Add(new cOrte { Name = "RW Ost", LAT = 48.0, LON = 0, Rettungswache = true });
            spiel.Orte.Add(new cOrte { Name = "Wache", LAT = 48.1, LON = 11.5, Rettungswache = true, Feuerwache = true });
            GIS gis = NeuesGIS();

            gis.RefreshWachenAll();
            gis.RefreshWachenAll();
            // Einsatz_Lat 0 likewise forces geocoding, so this marker also lands at (0,0).
            gis.newEinsatz(new cEinsatzMain { Einsatzid = 4, FW_Einsatz = true, Einsatz_Lat = 0, Einsatz_Lon = 11.5, Einsatzhausnummer = "" });

            // Feuerwache schlägt Rettungswache; FW und RD werden vor jedem Neuaufbau geleert.
            Assert.Equal(new PointLatLng(48.1, 11.5), Assert.Single(gis.mo_FW_Wache.Markers).Position);
            Assert.Equal(new PointLatLng(0, 0), Assert.Single(gis.mo_RD_Wache.Markers).Position);
            Assert.Equal(new PointLatLng(0, 0), Assert.Single(gis.mo_FW_Einsatz.Markers).Position);
        }

        [Fact]
        public void AusrueckzeitGpsUndAbbruchDerFahrt()
        {
            GIS gis = NeuesGIS();
            cFahrzeug hlf = new cFahrzeug { Name = "Florian 1/44", Organisation = 1, Fz_status = 3 };
            cFahrzeug ktw = new cFahrzeug { Name = "Rotkreuz 1/85-1", Organisation = 2, Fz_status = 3 };
            PointLatLng start = new PointLatLng(48.0, 11.0);
            gis.addFahrzeugRoute(start, new PointLatLng(48.1, 11.0), hlf, 10, true, true);
            gis.addFahrzeugRoute(start, new PointLatLng(48.1, 11.0), ktw, 0, true, false);
            GMapMarker mHlf = Assert.Single(gis.mo_FW_Fzg.Markers);
            GMapMarker mKtw = Assert.Single(gis.mo_RD_Fzg.Markers);

            Takt(gis, 16);   // 10 s Ausrückzeit = 20 Takte: das HLF steht noch
            Assert.Equal(start, mHlf.Position);
            Assert.False(mHlf.IsVisible);
            // After 32 ticks the departure time is over and the HLF marker is shown.
            Takt(gis, 16);
            Assert.True(mHlf.IsVisible);
            // After another 16 ticks both vehicles have left the start point.
            Takt(gis, 16);
            Assert.NotEqual(start, mHlf.Position);
            Assert.NotEqual(start, mKtw.Position);   // ohne GPS fährt es unsichtbar
            Assert.False(mKtw.IsVisible);

            // gleicher Name, anderes Objekt: die Route wird über den Namen gefunden
            gis.stopFahrzeugRoute(new cFahrzeug { Name = "Florian 1/44" });
            // After one more tick the stopped HLF is in status 1 and no longer counts for
            // getNearestFahrzeug, even at its own marker position. The KTW keeps status 3.
            Takt(gis, 1);
            Assert.Equal(1, hlf.Fz_status);
            Assert.Same(ktw, gis.getNearestFahrzeug(mHlf.Position));
            Assert.Equal(3, ktw.Fz_status);
        }
    }
}
