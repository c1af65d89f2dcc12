using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
namespace ILS_Sim_V4
{
    public class cSimFunktion
    {
        #region Variablen
        private cSzenario_neu gcszenario;
        private cSpiel gcspiel;
        public Funktion1 fu;
        #endregion

        #region Initialisierung
        public cSimFunktion(ref cSpiel spiel, ref cSzenario_neu szen)
        {
            gcspiel = spiel;
            gcszenario = szen;
            fu = new Funktion1();
            return;
        }
        #endregion

        #region Masterablauf anhand Szenario erzeugen
        /// <summary>
        /// Every sequence starts with "GIE#". Event codes are only appended to ereignis, never
        /// cleared, so the caller has to pass a fresh or cumulative string deliberately.
        /// </summary>
        public void Masterablauf_Einsatz(ref string ablaufrd, ref string ablaufrdna, ref string ablauffw, int  szenarioid, 
                                        ref string ereignis, ref int patientenzahl,
                                        ref bool flag_NA, ref bool flag_RTH, ref bool flag_FW,ref bool flag_POL,
                                        ref bool flag_KIT, ref bool flag_ELRD, ref bool flag_ELFW)
        {
            string rettungsdienst = "";
            string feuerwehr = "";
            string rettungsdienstna = "";
            bool notarzt = false;
            bool polizei = false;
            bool feuerwehrb = false;
            bool rth = false;
            if (szenarioid != -1)
            {
                feuerwehr = gcszenario.Szenario[szenarioid].Lagemeldungfw;
                rettungsdienst = gcszenario.Szenario[szenarioid].Lagemeldungrd;
                rettungsdienstna = gcszenario.Szenario[szenarioid].Lagemeldungrdna;
                rth = gcszenario.Szenario[szenarioid].RTH_Erforderlich;
                notarzt = gcszenario.Szenario[szenarioid].Notarzt_erf;
                polizei = gcszenario.Szenario[szenarioid].Polizei_erf;
                feuerwehrb = gcszenario.Szenario[szenarioid].Feuerwehr_erf;
                patientenzahl = Convert.ToInt32(gcszenario.Szenario[szenarioid].Patientenzahl);
            }
            else
            {
                feuerwehr = "Hier hat uns niemand bestellt - wir sind wieder frei";
                rettungsdienst = "Hier hat niemand angerufen - wir sind wieder einsatzklar";
                rettungsdienstna = "Hier hat niemand angerufen - wir sind wieder einsatzklar";
                rth = false;
                notarzt = false;
                polizei = false;
                feuerwehrb = false;
                patientenzahl = 0;
            }
            ablaufrd = "GIE#";
            ablaufrdna = "GIE#";
            ablauffw = "GIE#";
            try
            {
                //HAUSNUMMER	
                if (Zufallszahl(21) == 10)
                {
                    ereignis = ereignis + "HNR;";
                }
                //NAME_ERFRAGEN
                if (Zufallszahl(31) == 12)
                {
                    ereignis = ereignis + "NFNAME;";
                }
                //EINSATZ_ÜBER	
                if (Zufallszahl(300) == 212)
                {
                    ereignis = ereignis + "EIU;";
                }
                //UNFALL	
                if (Zufallszahl(300) == 212)
                {
                    ereignis = ereignis + "UNF;";
                }
                //DEFEKT	
                if (Zufallszahl(400) == 112)
                {
                    ereignis = ereignis + "DEFEKT;";
                }
                // "NEF_A" (a later emergency doctor request) is not added when the scenario
                // already has "NEF_E" or "RTH". "POL_A" follows the same rule with "POL_E".
                if (Zufallszahl(400) == 369 && (!ereignis.Contains("NEF_E")) && (!ereignis.Contains("RTH")))
                {
                    ereignis = ereignis + "NEF_A;";
                }
                if (Zufallszahl(400) == 369 && (!ereignis.Contains("POL_E")))
                {
                    ereignis = ereignis + "POL_A;";
                }
                //TANK
                if (Zufallszahl(50) == 31)
                {
                    ereignis = ereignis + "TANK;";
                }
                //DESINFEKTION
                if (Zufallszahl(50) == 31)
                {
                    ereignis = ereignis + "DESINF;";
                }
                //DEFEKT Reinigung
                if (Zufallszahl(300) == 201 && (!ereignis.Contains("DESINF")))
                {
                    ereignis = ereignis + "DEFEKT_Z;";
                }
            }
            
            catch (Exception)
            {
            }
            
            #region Bericht schreiben Ablaufsplan erzeugen
            //Bericht Leitstelle (Überabeitet am 26.10.2012)

            //Wenn kein Szenario vorhanden wird nur ein einfacher Auftrag ablauf erzeugt
            if (szenarioid == -1 && patientenzahl == 0)
            {
                ablauffw += Wartezeit(Zufallszahl(18) + 18) + "S5#" + feuerwehr + "#WALLE#EE#";
                ablaufrd += Wartezeit(Zufallszahl(18) + 18) + "S5#" + rettungsdienst + "#WALLE#EE#";
                ablaufrdna += Wartezeit(Zufallszahl(18) + 18) + "S5#" + rettungsdienst + "#WALLE#EE#";
                return;
            }

            //Transport zwischen 2 KHS
            if (gcszenario.Szenario[szenarioid].Einsatztyp == 3 && patientenzahl == 1)
            {
                ablauffw += feuerwehr + "#EE#";
                ablaufrd += Wartezeit(Zufallszahl(60) + 30) + "WALLE#EE#";
                ablaufrdna += Wartezeit(Zufallszahl(60) + 30) + "WALLE#EE#";
            }
            else if(gcszenario.Szenario[szenarioid].Einsatztyp == 5 )
            {
                
                ablauffw += Wartezeit(Zufallszahl(50) + 220) + "WALLE#EE#";
                ablaufrd += Wartezeit(Zufallszahl(50) + 220) + "WALLE#EE#";
                ablaufrdna += Wartezeit(Zufallszahl(50) + 220) + "WALLE#EE#";
            }
            else
            {
                ablauffw += feuerwehr + Wartezeit(Zufallszahl(10) + 6) + "EE#";
                ablaufrd += rettungsdienst + Wartezeit(Zufallszahl(10) + 6) + "EE#";
                ablaufrdna += rettungsdienstna + Wartezeit(Zufallszahl(10) + 6) + "EE#";
            }
            flag_FW = feuerwehrb;
            flag_NA = notarzt;
            flag_POL = polizei;
            flag_RTH = rth;
            #endregion
            return;
        }
        #endregion
        //Hilfsfunktionen
        #region Zufallszahl erzeugen
        public int Zufallszahl(int bereich)
        {
            return new Funktion1().Zufallszahl(bereich);
        }
        #endregion
        #region erzeuge Wartezeit in Sekunden
        /// <summary>
        /// Produces the wait token "W", a five-digit zero-padded number and "#", e.g. 42 →
        /// "W00042#".
        /// </summary>
        public string Wartezeit(int zeit)
        {
            return "W" + zeit.ToString("00000") + "#";
        }
        #endregion
        #region WacheID ermitteln
        public void WachID_ermitteln(ref int wacheID, string einsatzort, string einsatzstrasse, int fahrzeugindex, ref int zeit_einsatzort, ref int zeit_heimfahrt, ref int zeit_abfahrt)
        {
            Funktion1 funktion1 = new Funktion1();
            wacheID = 1;
            if (fahrzeugindex != -1)
            {
                string standort = "";
                // A vehicle on standby cover is timed from its current position, not its home
                // station.
                if (gcspiel.Fahrzeuge[fahrzeugindex].AufAbsicherung)
                {
                    standort = gcspiel.Fahrzeuge[fahrzeugindex].Standort_akt;
                }
                else
                {
                    standort = gcspiel.Fahrzeuge[fahrzeugindex].Standort_wache;
                }
                byte organisation = gcspiel.Fahrzeuge[fahrzeugindex].Organisation;
                foreach (cOrte place in gcspiel.Orte)
                {
                    // If no place matches, or the station is not among Wache1–19, the id stays at
                    // 1 or becomes 20. Matching is by place name plus street.
                    if (place.Name == einsatzort && place.Strasse == einsatzstrasse)
                    {
                        if (standort == place.Wache1) { wacheID = 1; }
                        else if (standort == place.Wache2) { wacheID = 2; }
                        else if (standort == place.Wache3) { wacheID = 3; }
                        else if (standort == place.Wache4) { wacheID = 4; }
                        else if (standort == place.Wache5) { wacheID = 5; }
                        else if (standort == place.Wache6) { wacheID = 6; }
                        else if (standort == place.Wache7) { wacheID = 7; }
                        else if (standort == place.Wache8) { wacheID = 8; }
                        else if (standort == place.Wache9) { wacheID = 9; }
                        else if (standort == place.Wache10) { wacheID = 10; }
                        else if (standort == place.Wache11) { wacheID = 11; }
                        else if (standort == place.Wache12) { wacheID = 12; }
                        else if (standort == place.Wache13) { wacheID = 13; }
                        else if (standort == place.Wache14) { wacheID = 14; }
                        else if (standort == place.Wache15) { wacheID = 15; }
                        else if (standort == place.Wache16) { wacheID = 16; }
                        else if (standort == place.Wache17) { wacheID = 17; }
                        else if (standort == place.Wache18) { wacheID = 18; }
                        else if (standort == place.Wache19) { wacheID = 19; }
                        else wacheID = 20;
                    }
                }
                if (organisation == 1)
                {
                    // Station slots are grouped 1–4, 5–10, 11–15 and 16–20, with minimum offsets
                    // of 12, 30, 48 and 60. Both organisation branches compute the same values.
                    if (wacheID <= 4)
                    {
                        zeit_heimfahrt = funktion1.Zufallszahl(GlobaleVariablen.GetAnfahrtszeitWache1() * 2) + 12;
                        zeit_abfahrt = funktion1.Zufallszahl(GlobaleVariablen.GetAnfahrtszeitWache1() * 2) + 12;
                    }
                    else if (wacheID <= 10)
                    {
                        zeit_heimfahrt = funktion1.Zufallszahl(GlobaleVariablen.GetAnfahrtszeitWache2() * 2) + 30;
                        zeit_abfahrt = funktion1.Zufallszahl(GlobaleVariablen.GetAnfahrtszeitWache2() * 2) + 30;
                    }
                    else if (wacheID <= 15)
                    {
                        zeit_heimfahrt = funktion1.Zufallszahl(GlobaleVariablen.GetAnfahrtszeitWache3() * 2) + 48;
                        zeit_abfahrt = funktion1.Zufallszahl(GlobaleVariablen.GetAnfahrtszeitWache3() * 2) + 48;
                    }
                    else
                    {
                        zeit_heimfahrt = funktion1.Zufallszahl(GlobaleVariablen.GetAnfahrtszeitWache4() * 2) + 60;
                        zeit_abfahrt = funktion1.Zufallszahl(GlobaleVariablen.GetAnfahrtszeitWache4() * 2) + 60;
                    }

                }
                else
                {
                    if (wacheID <= 4)
                    {
                        zeit_heimfahrt = funktion1.Zufallszahl(GlobaleVariablen.GetAnfahrtszeitWache1() * 2) + 12;
                        zeit_abfahrt = funktion1.Zufallszahl(GlobaleVariablen.GetAnfahrtszeitWache1() * 2) + 12;
                    }
                    else if (wacheID <= 10)
                    {
                        zeit_heimfahrt = funktion1.Zufallszahl(GlobaleVariablen.GetAnfahrtszeitWache2() * 2) + 30;
                        zeit_abfahrt = funktion1.Zufallszahl(GlobaleVariablen.GetAnfahrtszeitWache2() * 2) + 30;
                    }
                    else if (wacheID <= 15)
                    {
                        zeit_heimfahrt = funktion1.Zufallszahl(GlobaleVariablen.GetAnfahrtszeitWache3() * 2) + 48;
                        zeit_abfahrt = funktion1.Zufallszahl(GlobaleVariablen.GetAnfahrtszeitWache3() * 2) + 48;
                    }
                    else
                    {
                        zeit_heimfahrt = funktion1.Zufallszahl(GlobaleVariablen.GetAnfahrtszeitWache4() * 2) + 60;
                        zeit_abfahrt = funktion1.Zufallszahl(GlobaleVariablen.GetAnfahrtszeitWache4() * 2) + 60;
                    }

                }
            }
        }
        #endregion
        #region Ort in der Ortsliste suchen
        public int Orts_Index_ermitteln(string ort, string strasse)
        {
            try
            {
                // Empty place or street gives -1.
                if (ort.Length > 0 && strasse.Length > 0)
                {
                    int orts_id = -1;
                    foreach (cOrte place in gcspiel.Orte)
                    {
                        orts_id++;
                        if (place.Name == ort && place.Strasse == strasse)
                        {
                            return orts_id;
                        }
                    }
                    return -1;
                }
                return -1;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        #endregion
        #region Fahrzeug im Fahrzeugarray suchen
        public int Fahrzeug_Index_ermitteln(string rufname)
        {
            try
            {
                if (rufname.Length > 0)
                {
                    int fahrzeugid = -1;
                    foreach (cFahrzeug fahrzeug in gcspiel.Fahrzeuge)
                    {
                        fahrzeugid++;
                        if (fahrzeug.Name == rufname)
                        {
                            return fahrzeugid;
                        }
                    }
                    return -1;
                }
                else
                    return -1;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        #endregion

        #region Anfahrtszeiten für die Wachengebundenen und Gemeinsamen ermitteln
        public int  Anfahrtszeiten_ermitteln(int einsatzid)
        {
            try
            {
                // Every incident with this id is updated, not only the first. A return of 1 does
                // not show that one was found.
                for (int i = 0; i < gcspiel.Einsaetze.Count; i++)
                {
                    if (gcspiel.Einsaetze[i].Einsatzid == einsatzid)
                    {
                        // Anfahrt gemeinsame Feuerwehr
                        gcspiel.Einsaetze[i].Anfahrtszeiten[0] = Zufallszahl(40) + 30;
                        // Anfahrt Wache1_MIN bis Wache1_MAX
                        gcspiel.Einsaetze[i].Anfahrtszeiten[1] = Zufallszahl(GlobaleVariablen.GetAnfahrtszeitWache1() * 6 - 6) / 4 + (GlobaleVariablen.GetAnfahrtszeitWache1_Min() * 6);
                        // Each further slot of a group builds on the one before plus a small
                        // random part, so later stations of a group are not scheduled earlier than
                        // the first.
                        gcspiel.Einsaetze[i].Anfahrtszeiten[2] = gcspiel.Einsaetze[i].Anfahrtszeiten[1] + Zufallszahl(6);
                        gcspiel.Einsaetze[i].Anfahrtszeiten[3] = gcspiel.Einsaetze[i].Anfahrtszeiten[2] + Zufallszahl(6);
                        gcspiel.Einsaetze[i].Anfahrtszeiten[4] = gcspiel.Einsaetze[i].Anfahrtszeiten[3] + Zufallszahl(6);
                        // Anfahrt Wache 2
                        gcspiel.Einsaetze[i].Anfahrtszeiten[5] = Zufallszahl(GlobaleVariablen.GetAnfahrtszeitWache2() * 6 - 30) / 6 + 30;
                        gcspiel.Einsaetze[i].Anfahrtszeiten[6] = gcspiel.Einsaetze[i].Anfahrtszeiten[5] + Zufallszahl(6);
                        gcspiel.Einsaetze[i].Anfahrtszeiten[7] = gcspiel.Einsaetze[i].Anfahrtszeiten[6] + Zufallszahl(6);
                        gcspiel.Einsaetze[i].Anfahrtszeiten[8] = gcspiel.Einsaetze[i].Anfahrtszeiten[7] + Zufallszahl(6);
                        gcspiel.Einsaetze[i].Anfahrtszeiten[9] = gcspiel.Einsaetze[i].Anfahrtszeiten[8] + Zufallszahl(6);
                        gcspiel.Einsaetze[i].Anfahrtszeiten[10] = gcspiel.Einsaetze[i].Anfahrtszeiten[9] + Zufallszahl(6);
                        // Anfahrt Wache 3
                        gcspiel.Einsaetze[i].Anfahrtszeiten[11] = Zufallszahl(GlobaleVariablen.GetAnfahrtszeitWache3() * 6 - 48) / 5 + 48;
                        gcspiel.Einsaetze[i].Anfahrtszeiten[12] = gcspiel.Einsaetze[i].Anfahrtszeiten[11] + Zufallszahl(6);
                        gcspiel.Einsaetze[i].Anfahrtszeiten[13] = gcspiel.Einsaetze[i].Anfahrtszeiten[12] + Zufallszahl(6);
                        gcspiel.Einsaetze[i].Anfahrtszeiten[14] = gcspiel.Einsaetze[i].Anfahrtszeiten[13] + Zufallszahl(6);
                        gcspiel.Einsaetze[i].Anfahrtszeiten[15] = gcspiel.Einsaetze[i].Anfahrtszeiten[14] + Zufallszahl(6);
                        // ANfahrt Wache 4
                        gcspiel.Einsaetze[i].Anfahrtszeiten[16] = Zufallszahl(GlobaleVariablen.GetAnfahrtszeitWache4() * 6 - 60) / 5 + 60;
                        gcspiel.Einsaetze[i].Anfahrtszeiten[17] = gcspiel.Einsaetze[i].Anfahrtszeiten[16] + Zufallszahl(6);
                        gcspiel.Einsaetze[i].Anfahrtszeiten[18] = gcspiel.Einsaetze[i].Anfahrtszeiten[17] + Zufallszahl(6);
                        gcspiel.Einsaetze[i].Anfahrtszeiten[19] = gcspiel.Einsaetze[i].Anfahrtszeiten[18] + Zufallszahl(6);
                        gcspiel.Einsaetze[i].Anfahrtszeiten[20] = gcspiel.Einsaetze[i].Anfahrtszeiten[19] + Zufallszahl(6);

                    }
                }
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion

        #region Einsatzort anhand des Szenario suchen
        public void Suche_Einsatzort(int szenarioid, ref int einsatzortid)
        {
            try
            {
                List<cOrte> ort = gcspiel.Orte.FindAll(delegate(cOrte og) {
                                                                    // Only places not marked destination-only qualify. A
                                                                    // place needs just one shared feature with the
                                                                    // scenario.
                                                                    return  og.NurZielort == false &&
                                                                           ((gcszenario.Szenario[szenarioid].Rettungswache == true && og.Rettungswache == true) ||
                                                                           (gcszenario.Szenario[szenarioid].Polizei == true && og.Polizei == true) ||
                                                                           (gcszenario.Szenario[szenarioid].Feuerwache == true && og.Feuerwache == true) ||
                                                                           (gcszenario.Szenario[szenarioid].Autobahn == true && og.Autobahn == true) ||
                                                                           (gcszenario.Szenario[szenarioid].Bundesstrasse == true && og.Bundesstrasse == true) ||
                                                                           (gcszenario.Szenario[szenarioid].Landstrasse == true && og.Landstrasse == true) ||
                                                                           (gcszenario.Szenario[szenarioid].Bahnstrecke == true && og.Bahnstrecke == true) ||
                                                                           (gcszenario.Szenario[szenarioid].Bahnhof == true && og.Bahnhof == true) ||
                                                                           (gcszenario.Szenario[szenarioid].SBahn == true && og.SBahn == true) ||
                                                                           (gcszenario.Szenario[szenarioid].UBahn == true && og.UBahn == true) ||
                                                                           (gcszenario.Szenario[szenarioid].Bahnuebergang == true && og.Bahnuebergang == true) ||
                                                                           (gcszenario.Szenario[szenarioid].Meer == true && og.Meer == true) ||
                                                                           (gcszenario.Szenario[szenarioid].Fluss == true && og.Fluss == true) ||
                                                                           (gcszenario.Szenario[szenarioid].Kanal == true && og.Kanal == true) ||
                                                                           (gcszenario.Szenario[szenarioid].See == true && og.See == true) ||
                                                                           (gcszenario.Szenario[szenarioid].Bach == true && og.Bach == true) ||
                                                                           (gcszenario.Szenario[szenarioid].Krankenhaus == true && og.Krankenhaus == true) ||
                                                                           (gcszenario.Szenario[szenarioid].Praxis == true && og.Praxis == true) ||
                                                                           (gcszenario.Szenario[szenarioid].Dialyse == true && og.Dialyse == true) ||
                                                                           (gcszenario.Szenario[szenarioid].Heim == true && og.Heim == true) ||
                                                                           (gcszenario.Szenario[szenarioid].Zuhause == true && og.Zuhause == true) ||
                                                                           (gcszenario.Szenario[szenarioid].Schule == true && og.Schule == true) ||
                                                                           (gcszenario.Szenario[szenarioid].Disko == true && og.Disko == true) ||
                                                                           (gcszenario.Szenario[szenarioid].Gaststaette == true && og.Gaststaette == true) ||
                                                                           (gcszenario.Szenario[szenarioid].Raststaette == true && og.Raststaette == true) ||
                                                                           (gcszenario.Szenario[szenarioid].Firma == true && og.Firma == true) ||
                                                                           (gcszenario.Szenario[szenarioid].Amt == true && og.Amt == true) ||
                                                                           (gcszenario.Szenario[szenarioid].Kirche == true && og.Kirche == true) ||
                                                                           (gcszenario.Szenario[szenarioid].Berg == true && og.Berg == true)||
                                                                           (gcszenario.Szenario[szenarioid].Wald == true && og.Wald == true)||
                                                                           (gcszenario.Szenario[szenarioid].Park == true && og.Park == true)||
                                                                           (gcszenario.Szenario[szenarioid].Ski == true && og.Ski == true)||
                                                                           (gcszenario.Szenario[szenarioid].Sportanlage == true && og.Sportanlage == true)||
                                                                           (gcszenario.Szenario[szenarioid].BMA == true && og.BMA == true)||
                                                                           (gcszenario.Szenario[szenarioid].Hochhaus == true && og.Hochhaus == true)||
                                                                           (gcszenario.Szenario[szenarioid].Tunnel == true && og.Tunnel == true)||
                                                                           (gcszenario.Szenario[szenarioid].Fest == true && og.Fest == true)||
                                                                           (gcszenario.Szenario[szenarioid].Grossindustrie == true && og.Grossindustrie == true)||
                                                                           (gcszenario.Szenario[szenarioid].Hotel == true && og.Hotel == true)||
                                                                           (gcszenario.Szenario[szenarioid].GrosseGeschaefte == true && og.GrosseGeschaefte == true)||
                                                                           (gcszenario.Szenario[szenarioid].Strassenbahn == true && og.StrBahn == true)||
                                                                           (gcszenario.Szenario[szenarioid].Strassenkreuzung == true && og.StrKreuzung == true)||
                                                                           (gcszenario.Szenario[szenarioid].Flughafen == true && og.Flughafen == true)||
                                                                           (gcszenario.Szenario[szenarioid].Tankstelle == true && og.Tankstelle == true)||
                                                                           (gcszenario.Szenario[szenarioid].Center == true && og.Center == true)||
                                                                           (gcszenario.Szenario[szenarioid].Geschaefte == true && og.Geschaefte == true));
                
                                                                });
                
                if (ort.Count > 0)
                {
                    // The draw indexes the filtered list directly. The hit is then mapped back to
                    // its position in the full Orte list by name and street, so duplicate
                    // name/street pairs resolve to the first one.
                    int index = Zufallszahl(ort.Count);
                    int i = 0;
                    foreach (cOrte place in gcspiel.Orte)
                    {
                        if (place.Name == ort[index].Name && place.Strasse == ort[index].Strasse)
                        {
                            einsatzortid = i;
                            break;
                        }
                        i++;
                    }
                }
                else
                    einsatzortid = -1;
                return;
            }
            catch (Exception)
            {
                einsatzortid = -1;
            }
            return;
        }
        #endregion
        #region Zielort zu einem Ort suchen
        public void Suche_Zielort(int einsatzortid, ref int zielortid, bool ZielKhs, bool ZielPraxis, bool ZielHeim, bool ZielAllg)
        {
            try
            {
                // An invalid einsatzortid throws and is caught, giving -1.
                string einsatzwache1 = gcspiel.Orte[einsatzortid].Wache1;
                string einsatzwache2 = gcspiel.Orte[einsatzortid].Wache2;
                string einsatzwache3 = gcspiel.Orte[einsatzortid].Wache3;
                string einsatzwache4 = gcspiel.Orte[einsatzortid].Wache4;
                string einsatzwache5 = gcspiel.Orte[einsatzortid].Wache5;
                string einsatzwache6 = gcspiel.Orte[einsatzortid].Wache6;
                string einsatzwache7 = gcspiel.Orte[einsatzortid].Wache7;
                string einsatzwache8 = gcspiel.Orte[einsatzortid].Wache8;
                string einsatzwache9 = gcspiel.Orte[einsatzortid].Wache9;
                string einsatzwache10 = gcspiel.Orte[einsatzortid].Wache10;
                if (einsatzwache1.Length > 0 ||
                                     einsatzwache2.Length > 0 ||
                                     einsatzwache3.Length > 0 ||
                                     einsatzwache4.Length > 0 ||
                                     einsatzwache5.Length > 0 ||
                                     einsatzwache6.Length > 0 ||
                                     einsatzwache7.Length > 0 ||
                                     einsatzwache8.Length > 0 ||
                                     einsatzwache9.Length > 0 ||
                                     einsatzwache10.Length > 0)
                {

                    // The hospital lists come from the first station in Wache1–10 order that
                    // appears in the centre's station list and has any list filled.
                    if (ZielKhs)
                    {
                        // Welches Krankenhaus
                        string liste_krankenhaeuser_akut = "";
                        string liste_krankenhaeuser_MinNF = "";
                        string liste_krankenhaeuser_MaxNF = "";
                        string liste_krankenhaeuser_kinder = "";
                        List<string> wachen = new List<string>();
                        if (einsatzwache1.Length > 0)
                        {
                            wachen.Add(einsatzwache1);
                        }
                        if (einsatzwache2.Length > 0)
                        {
                            wachen.Add(einsatzwache2);
                        }
                        if (einsatzwache3.Length > 0)
                        {
                            wachen.Add(einsatzwache3);
                        }
                        if (einsatzwache4.Length > 0)
                        {
                            wachen.Add(einsatzwache4);
                        }
                        if (einsatzwache5.Length > 0)
                        {
                            wachen.Add(einsatzwache5);
                        }
                        if (einsatzwache6.Length > 0)
                        {
                            wachen.Add(einsatzwache6);
                        }
                        if (einsatzwache7.Length > 0)
                        {
                            wachen.Add(einsatzwache7);
                        }
                        if (einsatzwache8.Length > 0)
                        {
                            wachen.Add(einsatzwache8);
                        }
                        if (einsatzwache9.Length > 0)
                        {
                            wachen.Add(einsatzwache9);
                        }
                        if (einsatzwache10.Length > 0)
                        {
                            wachen.Add(einsatzwache10);
                        }
                        if (wachen.Count > 0)
                        {
                            for (int k = 0; k < wachen.Count; k++)
                            {
                                foreach (wachentag wache in gcspiel.Leitstelle.Wachen)
                                {
                                    if (wache.name == wachen[k])
                                    {
                                        liste_krankenhaeuser_akut = wache.khs1;
                                        liste_krankenhaeuser_MinNF = wache.khs2;
                                        liste_krankenhaeuser_MaxNF = wache.khs3;
                                        liste_krankenhaeuser_kinder = wache.khs4;
                                        break;
                                    }
                                }
                                if (liste_krankenhaeuser_akut.Length > 0 ||
                                    liste_krankenhaeuser_MinNF.Length > 0 ||
                                    liste_krankenhaeuser_MaxNF.Length > 0 ||
                                    liste_krankenhaeuser_kinder.Length > 0)
                                {
                                    break;
                                }
                            }
                            string zielkrankenhaus = "";
                            string zielohnestrasse = "";
                            for (int i = 0; i < 10; i++)
                            {
                                // The draw picks the acute list most often, then MinNF, MaxNF and
                                // paediatric. Up to ten draws are tried until a list gives a
                                // non-empty street and name.
                                int klinikwahl = Zufallszahl(10);
                                if (klinikwahl < 6)
                                {
                                    zielkrankenhaus = liste_krankenhaeuser_akut;
                                }
                                else if (klinikwahl < 8)
                                {
                                    zielkrankenhaus = liste_krankenhaeuser_MinNF;
                                }
                                else if (klinikwahl == 9)
                                {
                                    zielkrankenhaus = liste_krankenhaeuser_MaxNF;
                                }
                                else
                                {
                                    zielkrankenhaus = liste_krankenhaeuser_kinder;
                                }
                                // A hospital entry must look like "street, name" with a comma and
                                // a space. An entry without a comma throws and is caught, giving
                                // -1.
                                zielohnestrasse = zielkrankenhaus.Substring(0, zielkrankenhaus.IndexOf(","));
                                zielkrankenhaus = zielkrankenhaus.Substring(zielkrankenhaus.IndexOf(",") + 2);
                                if (zielkrankenhaus.Length > 0 && zielohnestrasse.Length > 0)
                                {
                                    break;
                                }
                            }
                            if (zielohnestrasse.Length > 0 && zielkrankenhaus.Length > 0)
                            {
                                int krankenhausort_id = -1;
                                foreach (cOrte place in gcspiel.Orte)
                                {
                                    krankenhausort_id++;
                                    if (place.Name == zielkrankenhaus && place.Strasse == zielohnestrasse)
                                    {
                                        zielortid = krankenhausort_id;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            zielortid = -1;
                        }
                    }
                    else if (ZielPraxis)
                    {
                        // Welches KVB
                        List<cOrte> liste = gcspiel.Orte.FindAll(delegate(cOrte og)
                                                                    {
                                                                        return (og.Wache1.Length > 0 && og.Wache1 == einsatzwache1 ||
                                                                                og.Wache2.Length > 0 && og.Wache2 == einsatzwache2 ||
                                                                                og.Wache3.Length > 0 && og.Wache3 == einsatzwache3 ||
                                                                                og.Wache4.Length > 0 && og.Wache4 == einsatzwache4 ||
                                                                                og.Wache5.Length > 0 && og.Wache5 == einsatzwache5 ||
                                                                                og.Wache6.Length > 0 && og.Wache6 == einsatzwache6 ||
                                                                                og.Wache7.Length > 0 && og.Wache7 == einsatzwache7 ||
                                                                                og.Wache8.Length > 0 && og.Wache8 == einsatzwache8 ||
                                                                                og.Wache9.Length > 0 && og.Wache9 == einsatzwache9 ||
                                                                                og.Wache10.Length > 0 && og.Wache10 == einsatzwache10) && og.Praxis == true;
                                                                    });
                        if (liste.Count > 0)
                        {
                            int index = Zufallszahl(liste.Count);
                            int id = -1;
                            foreach (cOrte place in gcspiel.Orte)
                            {
                                id++;
                                if (place.Name == liste[index].Name && place.Strasse == liste[index].Strasse)
                                {
                                    zielortid = id;
                                    break;
                                }
                            }
                        }
                    }
                    else if (ZielHeim)
                    {
                        List<cOrte> liste = gcspiel.Orte.FindAll(delegate(cOrte og)
                        {
                            return (og.Wache1.Length > 0 && og.Wache1 == einsatzwache1 ||
                                    og.Wache2.Length > 0 && og.Wache2 == einsatzwache2 ||
                                    og.Wache3.Length > 0 && og.Wache3 == einsatzwache3 ||
                                    og.Wache4.Length > 0 && og.Wache4 == einsatzwache4 ||
                                    og.Wache5.Length > 0 && og.Wache5 == einsatzwache5 ||
                                    og.Wache6.Length > 0 && og.Wache6 == einsatzwache6 ||
                                    og.Wache7.Length > 0 && og.Wache7 == einsatzwache7 ||
                                    og.Wache8.Length > 0 && og.Wache8 == einsatzwache8 ||
                                    og.Wache9.Length > 0 && og.Wache9 == einsatzwache9 ||
                                    og.Wache10.Length > 0 && og.Wache10 == einsatzwache10) && og.Heim== true;
                        });
                        if (liste.Count > 0)
                        {
                            int index = Zufallszahl(liste.Count);
                            int id = -1;
                            foreach (cOrte place in gcspiel.Orte)
                            {
                                id++;
                                if (place.Name == liste[index].Name && place.Strasse == liste[index].Strasse)
                                {
                                    zielortid = id;
                                    break;
                                }
                            }
                        }
                    }
                    else if (ZielAllg)
                    {
                        List<cOrte> liste = gcspiel.Orte.FindAll(delegate(cOrte og)
                        {
                            return (og.Wache1.Length > 0 && og.Wache1 == einsatzwache1 ||
                                    og.Wache2.Length > 0 && og.Wache2 == einsatzwache2 ||
                                    og.Wache3.Length > 0 && og.Wache3 == einsatzwache3 ||
                                    og.Wache4.Length > 0 && og.Wache4 == einsatzwache4 ||
                                    og.Wache5.Length > 0 && og.Wache5 == einsatzwache5 ||
                                    og.Wache6.Length > 0 && og.Wache6 == einsatzwache6 ||
                                    og.Wache7.Length > 0 && og.Wache7 == einsatzwache7 ||
                                    og.Wache8.Length > 0 && og.Wache8 == einsatzwache8 ||
                                    og.Wache9.Length > 0 && og.Wache9 == einsatzwache9 ||
                                    og.Wache10.Length > 0 && og.Wache10 == einsatzwache10) && og.AllgZielort == true;
                        });
                        if (liste.Count > 0)
                        {
                            int index = Zufallszahl(liste.Count);
                            int i = 0;
                            foreach (cOrte place in gcspiel.Orte)
                            {
                                if (place.Name == liste[index].Name && place.Strasse == liste[index].Strasse)
                                {
                                    zielortid = i;
                                    break;
                                }
                                i++;
                            }
                        }
                    }
                    else
                    {
                        zielortid = -1;
                    }
                }
                return;
            }
            catch (Exception)
            {
                zielortid = -1;
            }
            return;
        }

        #endregion

        #region Fahrzeug suchen
        public bool Suche_Fahrzeug(bool fw, bool rd, bool fremd, int ortsid, ref int fahrzeugid)
        {
            try
            {
                List<string> fahrzeugliste = new List<string>();
                string rufname;
                int id;

                // Vehicles of another centre are taken regardless of status. The other lists need
                // status 2.
                if (fremd)
                {
                    foreach (cFahrzeug child in gcspiel.Fahrzeuge)
                    {
                        if (child.Leitstelle != gcspiel.Leitstelle.Name && child.Ist_fahrzeug)
                        {
                            fahrzeugliste.Add(child.Name);
                        }
                    }
                }
                else if (ortsid > -1)
                {
                    string wache_ort = gcspiel.Orte[ortsid].Name;
                    // Fire-only requests always search organisation 1. Otherwise a coin-flip draw
                    // decides between 1 and 2.
                    if (Zufallszahl(10) < 5 || (fw && !rd))
                    {
                        foreach (cFahrzeug child in gcspiel.Fahrzeuge)
                        {
                            if (child.Organisation == 1 && child.Standort_wache.Contains(wache_ort) && child.Fz_status == 2 && child.Ist_fahrzeug)
                            {
                                fahrzeugliste.Add(child.Name);
                            }
                        }
                    }
                    else
                    {
                        foreach (cFahrzeug child in gcspiel.Fahrzeuge)
                        {
                            if (child.Organisation == 2 && child.Standort_wache.Contains(wache_ort) && child.Fz_status == 2 && child.Ist_fahrzeug)
                            {
                                fahrzeugliste.Add(child.Name);
                            }
                        }
                    }
                }
                else if (ortsid == -1 && rd && fw)
                {
                    foreach (cFahrzeug child in gcspiel.Fahrzeuge)
                    {
                        if (child.Leitstelle != gcspiel.Leitstelle.Name && child.Organisation == 2 && child.Fz_status == 2 && child.Ist_fahrzeug)
                        {
                            fahrzeugliste.Add(child.Name);
                        }
                    }
                }
                else
                {
                    foreach (cFahrzeug child in gcspiel.Fahrzeuge)
                    {
                        if (child.Leitstelle == gcspiel.Leitstelle.Name && child.Fz_status == 2 && child.Ist_fahrzeug)
                        {
                            fahrzeugliste.Add(child.Name);
                        }
                    }
                }
                rufname = "";
                // Without a candidate false is returned and fahrzeugid is left unchanged.
                if (fahrzeugliste.Count > 0)
                {
                    int index = Zufallszahl(fahrzeugliste.Count);
                    rufname = fahrzeugliste[index];
                }
                else
                {
                    return false;
                }
                id = 0;
                foreach (cFahrzeug fahrzeug in gcspiel.Fahrzeuge)
                {
                    if (fahrzeug.Name == rufname)
                    {
                        fahrzeugid = id;
                        break;
                    }
                    id++;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region Masterfahrzeug - Select helper to pick a master vehicle for an operation
        public bool Select_Masterfahrzeug(int einsatz_id)
        {
            try
            {

                bool pol = false;
                bool rd = false;
                bool fd = false;
                int anzahl_pol = 0;
                int anzahl_rd = 0;
                int anzahl_fd = 0;
                int rang_pol = 999;
                int rang_rd = 999;
                string pol_alt = "";
                string pol_neu = "";
                string rd_alt = "";
                string rd_neu = "";
                string fd_alt = "";
                string fd_neu = "";
                // The first pass records the old lead vehicle per organisation and clears every
                // flag on the incident. The final loop then sets exactly the chosen one per
                // organisation.
                foreach (cFahrzeug child in gcspiel.Fahrzeuge)
                {
                    if (child.Einsatzid == einsatz_id)
                    {
                        if (child.Organisation == 1 && child.Masterfahrzeug)
                        {
                            rd_alt = child.Name;
                        }
                        if (child.Organisation == 2 && child.Masterfahrzeug)
                        {
                            pol_alt = child.Name;
                        }
                        if (child.Organisation == 3 && child.Masterfahrzeug)
                        {
                            fd_alt = child.Name;
                        }
                        child.Masterfahrzeug = false;
                    }
                }
                foreach (cFahrzeug child in gcspiel.Fahrzeuge)
                {
                    if (child.Einsatzid == einsatz_id)
                    {
                        // Vehicles whose sequence contains "UE#" are never candidates for the lead
                        // role.
                        if (child.Statusablauf.Contains("UE#"))
                        {
                            //Kein Masterfahrzeug
                        }
                        else
                        {
                            // Only vehicles in status 4 are candidates.
                            if (child.Fz_status == 4)
                            {
                                if (child.Organisation == 1)
                                {
                                    //Zaehle Feuerwehr
                                    if (anzahl_rd == 0)
                                    {
                                        rd_neu = child.Name;
                                    }
                                    anzahl_rd++;
                                    // Both spellings, with "OE" and with "Ö", are accepted because
                                    // the type is compared upper-cased as text.
                                    if (child.FZTyp.ToUpper() == "UGOEL" || child.FZTyp.ToUpper() == "UGÖEL")
                                    {
                                        if (!rd || rang_rd > 0)
                                        {
                                            rd_neu = child.Name;
                                            rd = true;
                                            rang_rd = 0;
                                        }
                                    }
                                    else if (child.FZTyp.ToUpper() == "OEL" || child.FZTyp.ToUpper() == "ÖEL")
                                    {
                                        if (!rd || rang_rd > 1)
                                        {
                                            rd_neu = child.Name;
                                            rd = true;
                                            rang_rd = 1;
                                        }
                                    }
                                    else if (child.FZTyp.ToUpper() == "KBR")
                                    {
                                        if (!rd || rang_rd > 2)
                                        {
                                            rd_neu = child.Name;
                                            rd = true;
                                            rang_rd = 2;
                                        }
                                    }
                                    else if (child.FZTyp.ToUpper() == "KBM")
                                    {
                                        if (!rd || rang_rd > 3)
                                        {
                                            rd_neu = child.Name;
                                            rd = true;
                                            rang_rd = 3;
                                        }
                                    }
                                    else if (child.FZTyp.ToUpper() == "KBI")
                                    {
                                        if (!rd || rang_rd > 4)
                                        {
                                            rd_neu = child.Name;
                                            rd = true;
                                            rang_rd = 4;
                                        }
                                    }
                                    else if (child.FZTyp.ToUpper() == "ELW2")
                                    {
                                        if (!rd || rang_rd > 5)
                                        {
                                            rd_neu = child.Name;
                                            rd = true;
                                            rang_rd = 5;
                                        }
                                    }
                                    else if (child.FZTyp.ToUpper() == "ELW1")
                                    {
                                        if (!rd || rang_rd > 6)
                                        {
                                            rd_neu = child.Name;
                                            rd = true;
                                            rang_rd = 6;
                                        }
                                    }
                                    else if (child.FZTyp.ToUpper().Contains("ELW"))
                                    {
                                        if (!rd || rang_rd > 7)
                                        {
                                            rd_neu = child.Name;
                                            rd = true;
                                            rang_rd = 7;
                                        }
                                    }
                                    else if (child.FZTyp.ToUpper() == "KDOW")
                                    {
                                        if (!rd || rang_rd > 8)
                                        {
                                            rd_neu = child.Name;
                                            rd = true;
                                            rang_rd = 8;
                                        }
                                    }
                                    else if (child.FZTyp.ToUpper() == "HLF")
                                    {
                                        if (!rd || rang_rd > 9)
                                        {
                                            rd_neu = child.Name;
                                            rd = true;
                                            rang_rd = 9;
                                        }
                                    }
                                }
                                else if (child.Organisation == 2)
                                {
                                    //Zaehle Rettungsdienst
                                    if (anzahl_pol == 0)
                                    {
                                        child.Masterfahrzeug = true;
                                    }
                                    anzahl_pol++;
                                    if (child.FZTyp.ToUpper() == "UGSANEL")
                                    {
                                        if (!pol || rang_pol > 0)
                                        {
                                            pol_neu = child.Name;
                                            pol = true;
                                            rang_pol = 0;
                                        }
                                    }
                                    else if (child.FZTyp.ToUpper() == "ORGL")
                                    {
                                        if (!pol || rang_pol > 1)
                                        {
                                            pol_neu = child.Name;
                                            pol = true;
                                            rang_pol = 1;
                                        }
                                    }
                                    else if (child.FZTyp.ToUpper() == "LNA")
                                    {
                                        if (!pol || rang_pol > 2)
                                        {
                                            pol_neu = child.Name;
                                            pol = true;
                                            rang_pol = 2;
                                        }
                                    }
                                    else if (child.FZTyp.ToUpper() == "ELRD")
                                    {
                                        if (!pol || rang_pol > 3)
                                        {
                                            pol_neu = child.Name;
                                            pol = true;
                                            rang_pol = 3;
                                        }
                                    }
                                    else if (child.FZTyp.ToUpper() == "ELBR")
                                    {
                                        if (!pol || rang_pol > 4)
                                        {
                                            pol_neu = child.Name;
                                            pol = true;
                                            rang_pol = 4;
                                        }
                                    }
                                    else if (child.FZTyp.ToUpper() == "ALBW")
                                    {
                                        if (!pol || rang_pol > 5)
                                        {
                                            pol_neu = child.Name;
                                            pol = true;
                                            rang_pol = 5;
                                        }
                                    }
                                    else if (child.FZTyp.ToUpper() == "NEF")
                                    {
                                        if (!pol || rang_pol > 6)
                                        {
                                            pol_neu = child.Name;
                                            pol = true;
                                            rang_pol = 6;
                                        }
                                    }
                                    else if (child.FZTyp.ToUpper() == "RTW" || child.FZTyp.ToUpper() == "NAW")
                                    {
                                        if (!pol || rang_pol > 7)
                                        {
                                            pol_neu = child.Name;
                                            pol = true;
                                            rang_pol = 7;
                                        }
                                    }
                                    else if (child.FZTyp.ToUpper() == "KTW")
                                    {
                                        if (!pol || rang_pol > 8)
                                        {
                                            pol_neu = child.Name;
                                            pol = true;
                                            rang_pol = 8;
                                        }
                                    }
                                }
                                else
                                {
                                    //Zaehle sonstige
                                    if (anzahl_fd == 0)
                                    {
                                        fd_neu = child.Name;
                                    }
                                    anzahl_fd++;
                                }
                            }
                        }
                    }
                }
                // If no ranked type was found in an organisation, the previous lead vehicle's name
                // is restored. The lead role then stays with it as long as it is still on the
                // incident.
                if (pol_alt != pol_neu && (!pol))
                {
                    pol_neu = pol_alt;
                }
                if (rd_alt != rd_neu && (!rd))
                {
                    rd_neu = rd_alt;
                }
                if (fd_alt != fd_neu && (!fd))
                {
                    fd_neu = fd_alt;
                }
                foreach (cFahrzeug child in gcspiel.Fahrzeuge)
                {
                    if (child.Einsatzid == einsatz_id)
                    {
                        if (child.Organisation == 1 && rd_neu == child.Name)
                        {
                            child.Masterfahrzeug = true;
                        }
                        else if (child.Organisation == 2 && pol_neu == child.Name)
                        {
                            child.Masterfahrzeug = true;
                        }
                        else if (child.Organisation == 3 && fd_neu == child.Name)
                        {
                            child.Masterfahrzeug = true;
                        }
                        else
                        {
                            child.Masterfahrzeug = false;
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
        #region Funktionen anhand des Masterfahrzeuges suchen
        /// <summary>
        /// Meldung bei der Einsatzmeldung erzeugen von Fahrzeugen
        /// </summary>
        /// <param name="fahrzeugname">Fahrzeugname</param>
        /// <param name="fahrzeugtyp">Fahrzeugtyp</param>
        /// <param name="organisation">Organisation EL - RD - FW</param>
        /// <param name="abwache">Ab Wache ja /nein</param>
        /// <param name="ablauf">Ablaufwegbau im Telegramm</param>
        /// <returns></returns>
        public bool Staerkemeldung_erzeugen(string fahrzeugname, string fahrzeugtyp, byte organisation, bool abwache, ref string ablauf)
        {
            try
            {
                ablauf = "";
                // Strength reports are only made for organisation 1 vehicles not at the station,
                // and only when the setting is on. Everything else returns true with an empty
                // text.
                if (GlobaleVariablen.GetStaerkemeldungFF() && organisation == 1 && !abwache)
                {
                    // The draw chooses between a random crew strength and a fixed one per type.
                    // "#staerke#" in the configured text is replaced by the "leaders:crew" value.
                    if (Zufallszahl(20) < 7)
                    {
                        if (fahrzeugtyp.Contains("TSF") || (fahrzeugtyp.Contains("TLF") && fahrzeugtyp.Contains("16")))
                        {
                            int a = Zufallszahl(5);
                            switch (a)
                            {
                                case 0:
                                    ablauf = GlobaleVariablen.GetStaerkemeldungstext().Replace("#staerke#", "1:4");
                                    break;
                                case 1:
                                    ablauf = GlobaleVariablen.GetStaerkemeldungstext().Replace("#staerke#", "1:3");
                                    break;
                                case 2:
                                    ablauf = GlobaleVariablen.GetStaerkemeldungstext().Replace("#staerke#", "0:5");
                                     break;
                                case 3:
                                    ablauf = GlobaleVariablen.GetStaerkemeldungstext().Replace("#staerke#", "0:4");
                                     break;
                                case 4:
                                    ablauf = GlobaleVariablen.GetStaerkemeldungstext().Replace("#staerke#", "0:3");
                                     break;
                                default:
                                    ablauf = GlobaleVariablen.GetStaerkemeldungstext().Replace("#staerke#", "1:2");
                                    break;
                            }
                            return true;
                        }
                        else if (fahrzeugtyp.Contains("TLF") && fahrzeugtyp.Contains("24"))
                        {
                            if (Zufallszahl(2) == 0)
                            {
                                ablauf = GlobaleVariablen.GetStaerkemeldungstext().Replace("#staerke#", "0:2");
                                return true;
                            }
                            else
                            {
                                ablauf = GlobaleVariablen.GetStaerkemeldungstext().Replace("#staerke#", "1:1");
                                return true;
                            }
                        }
                        else if (fahrzeugtyp.Contains("TLF") && fahrzeugtyp.Contains("16"))
                        {
                            int a = Zufallszahl(4);
                            switch (a)
                            {
                                case 0:
                                    ablauf = GlobaleVariablen.GetStaerkemeldungstext().Replace("#staerke#", "0:2");
                                    break;
                                case 1:
                                    ablauf = GlobaleVariablen.GetStaerkemeldungstext().Replace("#staerke#", "0:3");
                                    break;
                                case 2:
                                    ablauf = GlobaleVariablen.GetStaerkemeldungstext().Replace("#staerke#", "1:4");
                                    break;
                                case 3:
                                    ablauf = GlobaleVariablen.GetStaerkemeldungstext().Replace("#staerke#", "1:3");
                                    break;
                                default:
                                    ablauf = GlobaleVariablen.GetStaerkemeldungstext().Replace("#staerke#", "1:1");
                                    break;
                            }
                            return true;
                        }
                        else if (fahrzeugtyp.Contains("LF") || ((fahrzeugtyp.Contains("HLF")) && !fahrzeugtyp.Contains("TLF")))
                        {
                            int a = Zufallszahl(8);
                            switch (a)
                            {
                                case 0:
                                    ablauf = GlobaleVariablen.GetStaerkemeldungstext().Replace("#staerke#", "1:7");
                                    break;
                                case 1:
                                    ablauf = GlobaleVariablen.GetStaerkemeldungstext().Replace("#staerke#", "1:6");
                                    break;
                                case 2:
                                    ablauf = GlobaleVariablen.GetStaerkemeldungstext().Replace("#staerke#", "1:3");
                                    break;
                                case 3:
                                    ablauf = GlobaleVariablen.GetStaerkemeldungstext().Replace("#staerke#", "1:4");
                                    break;
                                case 4:
                                    ablauf = GlobaleVariablen.GetStaerkemeldungstext().Replace("#staerke#", "1:3");
                                    break;
                                case 5:
                                    ablauf = GlobaleVariablen.GetStaerkemeldungstext().Replace("#staerke#", "0:6");
                                    break;
                                case 6:
                                    ablauf = GlobaleVariablen.GetStaerkemeldungstext().Replace("#staerke#", "0:5");
                                    break;
                                case 7:
                                    ablauf = GlobaleVariablen.GetStaerkemeldungstext().Replace("#staerke#", "0:4");
                                    break;
                                default:
                                    ablauf = GlobaleVariablen.GetStaerkemeldungstext().Replace("#staerke#", "1:5");
                                    break;
                            }
                            return true;
                        }
                    }
                    else
                    {
                        if (fahrzeugtyp.Contains("TSF") || (fahrzeugtyp.Contains("TLF") && fahrzeugtyp.Contains("16")))
                        {
                            ablauf = GlobaleVariablen.GetStaerkemeldungstext().Replace("#staerke#", "1:5");
                        }
                        else if (fahrzeugtyp.Contains("TLF") && fahrzeugtyp.Contains("24"))
                        {
                            ablauf = GlobaleVariablen.GetStaerkemeldungstext().Replace("#staerke#", "1:2");
                        }
                        else if (fahrzeugtyp.Contains("TLF") && fahrzeugtyp.Contains("16"))
                        {
                            ablauf = GlobaleVariablen.GetStaerkemeldungstext().Replace("#staerke#", "1:5");
                        }
                        else if (fahrzeugtyp.Contains("LF") || (fahrzeugtyp.Contains("HLF") && !fahrzeugtyp.Contains("TLF")))
                        {
                            ablauf = GlobaleVariablen.GetStaerkemeldungstext().Replace("#staerke#", "1:8");
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Anfahrt des Fahrzeuges erzeugen
        /// </summary>
        /// <param name="fahrzeugablauf">Fahrzeugablaufbefehl an das Fahrzeug</param>
        /// <param name="fahrzeugindex">Fahrzeug Index</param>
        /// <param name="sore">Sonderfahrt ja / nein</param>
        /// <param name="einsatzid">Einsatz ID</param>
        /// <param name="wacheNr">Wachennummer</param>
        /// <param name="ereigniss">Ereignis im Szenario</param>
        /// <param name="funkalarm">Funkalarm  ja / nein</param>
        /// <param name="telefonalarm">Telefonalarm  ja / nein</param>
        /// <param name="faxalarm">Faxalarm  ja / nein</param>
        /// <param name="infremdbereich">im Fremden Leitstellenbereich</param>
        /// <returns></returns>
        public int Fahrzeugablauf_Anfahrt(ref string fahrzeugablauf, int fahrzeugindex, bool sore, int einsatzid, int wacheNr, string ereigniss, bool funkalarm,
                                          bool telefonalarm, bool faxalarm, bool infremdbereich)
        {
            if (fahrzeugindex != -1)
            {
                bool hvo;
                if (gcspiel.Fahrzeuge[fahrzeugindex].FZTyp.ToUpper() == "HVO" || gcspiel.Fahrzeuge[fahrzeugindex].FZTyp.ToUpper() == "FIRSTRESP")
                {
                    hvo = true;
                }
                else
                {
                    hvo = false;
                }
                bool fremd;
                if (gcspiel.Fahrzeuge[fahrzeugindex].Leitstelle.ToUpper() == gcspiel.Leitstelle.Name.ToUpper())
                {
                    fremd = false;
                }
                else
                {
                    fremd = true;
                }
                bool ist_fahrzeug = gcspiel.Fahrzeuge[fahrzeugindex].Ist_fahrzeug;
                // A first responder can fail to respond at all when alarm failures are allowed.
                // The sequence is then only "AL#" and overwrites anything passed in.
                if (hvo && GlobaleVariablen.GetAlarmfehlerHvO() && Zufallszahl(30) > 27)
                {
                    fahrzeugablauf = "AL#";
                    return 0;
                }
                fahrzeugablauf += Alarm(fahrzeugindex, sore, fremd, funkalarm, telefonalarm, faxalarm);
                // Outside their own area, vehicles leave radio range and return, and no arrival is
                // scripted.
                if (infremdbereich)
                {
                    if (ist_fahrzeug)
                    {
                        fahrzeugablauf += Wartezeit(Zufallszahl(20) + 5) + "S5#Wir verlassen den Funkbereich. Bis später#" + Wartezeit(Zufallszahl(80) + 230) + "S5#Wieder im Funkbereich - zurück zum Standort#S1#" + Wartezeit(Zufallszahl(20) + 5) + "S2#";
                    }
                    else
                    {
                        fahrzeugablauf += Wartezeit(Zufallszahl(20) + 5) + "S5#Wir können leider den Funkbereich nicht so schnell verlassen. Würde etwa ein Jahr dauern. Wir denken hier ist ein Fehler in der Disposition unterlaufen. Wir sind kein Fahrzeug.#S2#";
                    }
                    return 0;
                }
                if (!ist_fahrzeug)
                {
                    return 0;
                }
                fahrzeugablauf += Anfahrt(fahrzeugindex, einsatzid, ereigniss, sore, fremd, hvo, wacheNr, gcspiel.Fahrzeuge[fahrzeugindex].FZTyp.ToUpper());
            }
            return 0;
        }

        /// <summary>
        /// Alamierung des Fahrzeuge und Erzeugen des Ablaufes
        /// </summary>
        /// <param name="fahrzeugindex">Fahrzeugindex</param>
        /// <param name="sore">Sonderrechtfahrt ja /nein</param>
        /// <param name="fremd">Fremder Bereich ja /nein</param>
        /// <param name="funkalarm">Funkalarm ja /nein</param>
        /// <param name="telefonalarm">Telefonalarm ja /nein</param>
        /// <param name="faxalarm">Faxalarm  ja /nein</param>
        /// <returns></returns>
        private string Alarm(int fahrzeugindex, bool sore, bool fremd, bool funkalarm, bool telefonalarm, bool faxalarm)
        {
            string alarmablauf = "";
            int tageszeit = GlobaleVariablen.Get_SimulationTime().Hour;
            bool abwache = gcspiel.Fahrzeuge[fahrzeugindex].Ab_wache;
            bool ist_fahrzeug = gcspiel.Fahrzeuge[fahrzeugindex].Ist_fahrzeug;
            byte organisation = gcspiel.Fahrzeuge[fahrzeugindex].Organisation;
            string lst_status = gcspiel.Fahrzeuge[fahrzeugindex].Lst_status;

            decimal spanne_wache;
            decimal spanne_nichtwache;
            decimal min_wache;
            decimal min_nichtwache;
            if (organisation == 2)
            {
                spanne_wache = GlobaleVariablen.GetMeldezeitRDWache() - GlobaleVariablen.GetMinMeldezeitRDWache();
                spanne_nichtwache = GlobaleVariablen.GetMeldezeitRDNichtWache() - GlobaleVariablen.GetMinMeldezeitRDNichtWache();
                min_wache = GlobaleVariablen.GetMinMeldezeitRDWache();
                min_nichtwache = GlobaleVariablen.GetMinMeldezeitRDNichtWache();
            }
            else
            {
                spanne_wache = GlobaleVariablen.GetMeldezeitFWWache() - GlobaleVariablen.GetMinMeldezeitFWWache();
                spanne_nichtwache = GlobaleVariablen.GetMeldezeitFWNichtWache() - GlobaleVariablen.GetMinMeldezeitFWNichtWache();
                min_wache = GlobaleVariablen.GetMinMeldezeitFWWache();
                min_nichtwache = GlobaleVariablen.GetMinMeldezeitFWNichtWache();
            }
            // The configured report times are multiplied by 6 and clamped to at least 3. For
            // example, an RD station time of 5 with a minimum of 2 gives a random range of (5−2)·6
            // = 18 and a floor of 2·6 = 12.
            spanne_wache = spanne_wache * 6;
            spanne_nichtwache = spanne_nichtwache * 6;
            min_wache = min_wache * 6;
            min_nichtwache = min_nichtwache * 6;
            if (spanne_wache < 3)
            {
                spanne_wache = 3;
            }
            if (spanne_nichtwache < 3)
            {
                spanne_nichtwache = 3;
            }
            if (min_wache < 3)
            {
                min_wache = 3;
            }
            if (min_nichtwache < 3)
            {
                min_nichtwache = 3;
            }

            
            int wartezeit = 0;
            if (!fremd)
            {
                if (gcspiel.Fahrzeuge[fahrzeugindex].FME == true || gcspiel.Fahrzeuge[fahrzeugindex].DME == true)
                {
                    // Alarm failures (AF#) only happen for pager or FME vehicles, and only when
                    // the setting allows them. A second nested draw makes the double failure
                    // "AL#AF#AF#" rarer than the single one.
                    string temp = "AL#";
                    //Fehler bei Alarm

                    if (!GlobaleVariablen.GetKeineAlarmfehler())
                    {
                        if (Zufallszahl(60) == 23)
                        {
                            if (Zufallszahl(10) == 2)
                            {
                                temp = "AL#AF#AF#";
                            }
                            else
                            {
                                temp = "AL#AF#";
                            }
                        }
                    }
                    if (abwache)
                    {
                        if (tageszeit > 23 || tageszeit < 6)
                        {
                            if (sore)
                            {
                                // A draw below the floor gets the floor added to it rather than
                                // being replaced by it. For example, with floor 12 a draw of 4
                                // becomes 16, so short waits never go below the floor.
                                wartezeit = Zufallszahl((int)spanne_wache);
                                if (wartezeit < (int)min_wache)
                                {
                                    wartezeit += (int)min_wache;
                                }
                            }
                            else
                            {
                                // Without special rights the random range is 3 wider, so the crew
                                // report can come later.
                                wartezeit = Zufallszahl((int)spanne_wache + 3);
                                if (wartezeit < (int)min_wache)
                                {
                                    wartezeit += (int)min_wache;
                                }
                            }
                            // In the night band the wait gets an extra 3.
                            alarmablauf = temp + Wartezeit(wartezeit + 3) + "ME#";
                        }
                        else
                        {
                            if (sore)
                            {
                                wartezeit = Zufallszahl((int)spanne_wache);
                                if (wartezeit < (int)min_wache)
                                {
                                    wartezeit += (int)min_wache;
                                }
                            }
                            else
                            {
                                wartezeit = Zufallszahl((int)spanne_wache + 3);
                                if (wartezeit < (int)min_wache)
                                {
                                    wartezeit += (int)min_wache;
                                }
                            }
                            alarmablauf = temp + Wartezeit(wartezeit) + "ME#";
                        }
                    }
                    else
                    {
                        if (tageszeit > 23 || tageszeit < 6)
                        {
                            if (sore)
                            {
                                wartezeit = Zufallszahl((int)spanne_nichtwache);
                                if (wartezeit < (int)min_nichtwache)
                                {
                                    wartezeit += (int)min_nichtwache;
                                }
                            }
                            else
                            {

                                wartezeit = Zufallszahl((int)spanne_nichtwache + 3);
                                if (wartezeit < (int)min_nichtwache)
                                {
                                    wartezeit += (int)min_nichtwache;
                                }
                            }
                            alarmablauf = temp + Wartezeit(wartezeit + 3) + "ME#";
                        }
                        else
                        {
                            if (sore)
                            {
                                wartezeit = Zufallszahl((int)spanne_nichtwache);
                                if (wartezeit < (int)min_nichtwache)
                                {
                                    wartezeit += (int)min_nichtwache;
                                }
                            }
                            else
                            {
                                wartezeit = Zufallszahl((int)spanne_nichtwache + 3);
                                if (wartezeit < (int)min_nichtwache)
                                {
                                    wartezeit += (int)min_nichtwache;
                                }
                            }
                            alarmablauf = temp + Wartezeit(wartezeit) + "ME#";
                        }
                    }
                }
                else if ((gcspiel.Fahrzeuge[fahrzeugindex].Telefon == true || gcspiel.Fahrzeuge[fahrzeugindex].Fax == true) && ((faxalarm || telefonalarm) && !fremd))
                {
                    if (abwache)
                    {
                        if (tageszeit > 23 || tageszeit < 6)
                        {
                            if (sore)
                            {
                                wartezeit = Zufallszahl((int)spanne_wache);
                                if (wartezeit < (int)min_wache)
                                {
                                    wartezeit += (int)min_wache;
                                }
                            }
                            else
                            {
                                wartezeit = Zufallszahl((int)spanne_wache + 3);
                                if (wartezeit < (int)min_wache)
                                {
                                    wartezeit += (int)min_wache;
                                }
                            }
                            alarmablauf = Wartezeit(wartezeit + 3) + "ME#";
                        }
                        else
                        {
                            if (sore)
                            {
                                wartezeit = Zufallszahl((int)spanne_wache);
                                if (wartezeit < (int)min_wache)
                                {
                                    wartezeit += (int)min_wache;
                                }
                            }
                            else
                            {
                                wartezeit = Zufallszahl((int)spanne_wache + 3);
                                if (wartezeit < (int)min_wache)
                                {
                                    wartezeit += (int)min_wache;
                                }
                            }
                            alarmablauf = Wartezeit(wartezeit) + "ME#";
                        }
                    }
                    else
                    {
                        if (tageszeit > 23 || tageszeit < 6)
                        {
                            if (sore)
                            {
                                wartezeit = Zufallszahl((int)spanne_nichtwache);
                                if (wartezeit < (int)min_nichtwache)
                                {
                                    wartezeit += (int)min_nichtwache;
                                }
                            }
                            else
                            {
                                wartezeit = Zufallszahl((int)spanne_nichtwache + 3);
                                if (wartezeit < (int)min_nichtwache)
                                {
                                    wartezeit += (int)min_nichtwache;
                                }
                            }
                            alarmablauf = Wartezeit(wartezeit + 3) + "ME#";
                        }
                        else
                        {
                            if (sore)
                            {
                                wartezeit = Zufallszahl((int)spanne_nichtwache);
                                if (wartezeit < (int)min_nichtwache)
                                {
                                    wartezeit += (int)min_nichtwache;
                                }
                            }
                            else
                            {
                                wartezeit = Zufallszahl((int)spanne_nichtwache + 3);
                                if (wartezeit < (int)min_nichtwache)
                                {
                                    wartezeit += (int)min_nichtwache;
                                }
                            }
                            alarmablauf = Wartezeit(wartezeit) + "ME#";
                        }
                    }
                }
            }
            else
            {
                // Vehicles of another centre get fixed offsets (20–65) on top of the random part
                // instead of the floor logic.
                if (abwache)
                {
                    if (tageszeit > 23 || tageszeit < 6)
                    {
                        if (sore)
                        {
                            alarmablauf = Wartezeit(Zufallszahl((int)spanne_wache) + 20) + "ME#";
                        }
                        else
                        {
                            alarmablauf = Wartezeit(Zufallszahl((int)spanne_wache) + 25) + "ME#";
                        }
                    }
                    else
                    {
                        if (sore)
                        {
                            alarmablauf = Wartezeit(Zufallszahl((int)spanne_wache) + 20) + "ME#";
                        }
                        else
                        {
                            alarmablauf = Wartezeit(Zufallszahl((int)spanne_wache) + 30) + "ME#";
                        }
                    }
                }
                else
                {
                    if (tageszeit > 23 || tageszeit < 6)
                    {
                        if (sore)
                        {
                            alarmablauf = Wartezeit(Zufallszahl((int)spanne_nichtwache) + 60) + "ME#";
                        }
                        else
                        {
                            alarmablauf = Wartezeit(Zufallszahl((int)spanne_nichtwache) + 65) + "ME#";
                        }
                    }
                    else
                    {
                        if (sore)
                        {
                            alarmablauf = Wartezeit(Zufallszahl((int)spanne_nichtwache) + 50) + "ME#";
                        }
                        else
                        {
                            alarmablauf = Wartezeit(Zufallszahl((int)spanne_nichtwache) + 55) + "ME#";
                        }
                    }
                }
            }
            // Without "speech request after DME" the ME step is removed for data, fax or DME
            // vehicles. With the setting on, DME/data vehicles get "S3#MB#" instead.
            if (!GlobaleVariablen.GetSprechwunschnachDME())
            {
                if (gcspiel.Fahrzeuge[fahrzeugindex].Dat == true || gcspiel.Fahrzeuge[fahrzeugindex].Fax == true || gcspiel.Fahrzeuge[fahrzeugindex].DME == true)
                {
                    if (alarmablauf.Contains("ME"))
                    {
                        alarmablauf = alarmablauf.Remove(alarmablauf.IndexOf("ME#"), 3);
                    }
                }
            }
            if (GlobaleVariablen.GetSprechwunschnachDME())
            {
                if (gcspiel.Fahrzeuge[fahrzeugindex].DME == true || gcspiel.Fahrzeuge[fahrzeugindex].Dat == true)
                {
                    alarmablauf = alarmablauf.Replace("ME#", "S3#MB#");
                }
            }
            // A strength report is only built when no ME/MB step is left. Its text is stored on
            // the vehicle either way, even when empty.
            if (!alarmablauf.Contains("ME#") && !alarmablauf.Contains("MB#"))
            {
                string staerkemeldung = "";
                Staerkemeldung_erzeugen(gcspiel.Fahrzeuge[fahrzeugindex].Name, gcspiel.Fahrzeuge[fahrzeugindex].FZTyp, gcspiel.Fahrzeuge[fahrzeugindex].Organisation, gcspiel.Fahrzeuge[fahrzeugindex].Ab_wache, ref staerkemeldung);
                if (staerkemeldung.Length > 0)
                {
                    if (!GlobaleVariablen.GetSprechwunschnachDME())
                    {
                        if (gcspiel.Fahrzeuge[fahrzeugindex].Dat == true || gcspiel.Fahrzeuge[fahrzeugindex].Fax == true || gcspiel.Fahrzeuge[fahrzeugindex].DME == true)
                        {
                            alarmablauf += "S5#" + staerkemeldung + "#";
                        }
                        else
                        {
                            alarmablauf += staerkemeldung;
                        }
                    }
                    else
                    {
                        alarmablauf += staerkemeldung;
                    }
                }
                gcspiel.Fahrzeuge[fahrzeugindex].Staerke = staerkemeldung;
            }
            if (!fremd)
            {
                // A radio alarm discards everything built so far and replaces it with "XF#S3#".
                if (!funkalarm)
                {
                    // The double-status option for NEF inserts two configured statuses after ME.
                    // It applies only to NEF without DME, data or fax.
                    if (GlobaleVariablen.GetStatus3NEFDoppelt() && gcspiel.Fahrzeuge[fahrzeugindex].FZTyp == "NEF" && !gcspiel.Fahrzeuge[fahrzeugindex].DME && !gcspiel.Fahrzeuge[fahrzeugindex].Dat && !gcspiel.Fahrzeuge[fahrzeugindex].Fax)
                    {
                        if (alarmablauf.Contains("ME"))
                        {
                            alarmablauf = alarmablauf.Replace("ME#", "ME#S" + GlobaleVariablen.GetNEF_S3_Status1() + "#" + Wartezeit(Zufallszahl(4) + 1) + "S" + GlobaleVariablen.GetNEF_S3_Status2() + "W#");
                        }
                        else
                        {
                            alarmablauf = alarmablauf + "S3#";
                        }
                    }
                    else
                    {
                        alarmablauf = alarmablauf + "S3#";
                    }
                }
                else
                {
                    alarmablauf = "XF#S3#";
                }
            }
            else
            {
                if (funkalarm)
                {
                    alarmablauf = "XF#S3#";
                }
                else
                {
                    alarmablauf = alarmablauf + "S3#";
                }
            }
            // Non-vehicles always get this fixed sequence, whatever was built above.
            if (!ist_fahrzeug)
            {
                return alarmablauf = Wartezeit(Zufallszahl((int)spanne_wache) + 130) + "S5#Wir wären einsatzbereit#S3#S4#";
            }
            // A centre status containing "1" replaces or extends the sequence last, so this
            // overrides all earlier steps except the non-vehicle case.
            if (lst_status.Contains("1"))
            {
                if (funkalarm)
                {
                    alarmablauf = "XF#S3#";
                }
                else
                {
                    alarmablauf = alarmablauf + "ME#S3#";
                }
            }
            return alarmablauf;
        }

        /// <summary>
        /// Anfahrt zum Einsatz erzeugen
        /// </summary>
        /// <param name="fahrzeugindex">Fahrzeugarrayindex</param>
        /// <param name="einsatzid">Skriptnummer</param>
        /// <param name="ereignis">Ereignis aus dem Szenario</param>
        /// <param name="sore">Sonderfahrt ja /nein</param>
        /// <param name="fremd">Fremdereich ja /nein</param>
        /// <param name="hvo">Ersthelfer ja /nein</param>
        /// <param name="wacheNr">Wachennummer 0 für gemeinsam</param>
        /// <returns></returns>
        private string Anfahrt(int fahrzeugindex, int einsatzid, string ereignis, bool sore, bool fremd, bool hvo, int wacheNr, string fztyp)
        {
            string anfahrtablauf = "";
            int anfahrtszeit = 0;
            if (hvo)
            {
                anfahrtszeit = Zufallszahl(20) + 5;
            }
            else
            {
                foreach (cEinsatzMain child in gcspiel.Einsaetze)
                {
                    if (child.Einsatzid == einsatzid)
                    {
                        // wacheNr indexes Anfahrtszeiten directly, so it must lie in 0–20. 0 is
                        // the shared fire service slot.
                        anfahrtszeit = child.Anfahrtszeiten[wacheNr] + Zufallszahl(4);
                        if (fztyp == "RTH" || fztyp == "ITH")
                        {
                            // An RTH/ITH from this centre always uses slot 0 without the random
                            // extra. A helicopter from another centre keeps its station slot.
                            if (!fremd)
                            {
                                anfahrtszeit = child.Anfahrtszeiten[0];
                            }
                        }
                    }
                }
                // Vehicles of another centre get 18 added to their travel time.
                if (fremd)
                {
                    anfahrtszeit += 18;
                }
            }
            // With special rights, times above 50 are cut by 10 and the rest by 5, e.g. 60 → 50
            // and 20 → 15. Times below 15 stay unchanged except for first responders.
            if (sore)
            {
                if (anfahrtszeit < 15 && (!hvo))
                {
                    anfahrtszeit = anfahrtszeit;
                }
                else if (anfahrtszeit > 50)
                {
                    anfahrtszeit -= 10;
                }
                else
                {
                    anfahrtszeit -= 5;
                }
            }
            // An incident with "EIU" and without "ABS" stops halfway with a breakdown. For draws
            // of 40 or more no breakdown text is added and only the half wait is returned, without
            // S4.
            if (ereignis.Contains("EIU") && !ereignis.Contains("ABS") && fztyp != "RTH" && fztyp != "ITH")
            {
                anfahrtablauf = Wartezeit(anfahrtszeit / 2);
                int rand = Zufallszahl(50);
                if (rand < 20)
                {
                    anfahrtablauf = anfahrtablauf + "S5#Wir haben einen Motorpanne - ein weiterfahren ist gerade nicht möglich. Bitte alarmiert ein anderes Fahrzeug#S6#" + Wartezeit(Zufallszahl(200) + 150) + "S5#Wir sind wieder an der Wache und wären nach dem Defekt wieder einsatzbereit#S2#";
                }
                else if (rand < 30)
                {
                    anfahrtablauf = anfahrtablauf + "S5#Wir haben eine Reifenpanne, müssen hier erst mal den Reifen wechseln. Vielleicht übernimmt unseren Einsatz jemand anderes! #S6#" + Wartezeit(Zufallszahl(20) + 60) + "S5#Reifen getauscht, wieder einsatzbereit#S1#" + Wartezeit(Zufallszahl(40) + 40) + "S2#";
                }
                else if (rand < 40)
                {
                    anfahrtablauf = anfahrtablauf + "S5#Bei uns gibts gerade eine kleine Fahrzeugpanne. Wir können den Einsatz nicht weiterfahren.#S6#" + Wartezeit(Zufallszahl(500) + 300) + "S5#Wieder klar nach Panne!#S1#" + Wartezeit(Zufallszahl(40) + 40) + "S2#";
                }
                return anfahrtablauf;
            }
            else
            {
                // "ABS" wins over every other event: arrival, S1, then three repeated "still
                // needed?" calls.
                if (ereignis.Contains("ABS"))
                {
                    anfahrtablauf = Wartezeit(anfahrtszeit) + "S4#S1#" + Wartezeit(Zufallszahl(500) + 500) + "S5#Werden wir hier noch benötigt oder können wir wieder nach Hause fahren?#" + Wartezeit(Zufallszahl(500) + 500) + "S5#Werden wir hier noch benötigt oder können wir wieder nach Hause fahren?#" + Wartezeit(Zufallszahl(500) + 500) + "S5#Werden wir hier noch benötigt oder können wir wieder nach Hause fahren?#";
                    return anfahrtablauf;
                }
                else if (ereignis.Contains("NFNAME") && !ereignis.Contains("ABS"))
                {
                    // The travel time is split 4/5 before and 1/5 after the query, e.g. 50 → 40 +
                    // 10. Integer division can lose up to 4 units in total.
                    anfahrtablauf = Wartezeit(anfahrtszeit / 5 * 4);
                    int rand = Zufallszahl(50);
                    if (rand < 20)
                    {
                        anfahrtablauf = anfahrtablauf + "S5#Wir bräuchen nochmal den Namen!#" + Wartezeit(anfahrtszeit / 5);
                    }
                    else if (rand < 30)
                    {
                        anfahrtablauf = anfahrtablauf + "S5#Wie war nochmal der Name?#" + Wartezeit(anfahrtszeit / 5);
                    }
                    else if (rand < 40)
                    {
                        anfahrtablauf = anfahrtablauf + "S5#Den Namen bräuchten wir bitte nochmal!#" + Wartezeit(anfahrtszeit / 5);
                    }
                    return anfahrtablauf + "S4#GIE#";
                }
                else if (ereignis.Contains("NFDIAGNOSE") && !ereignis.Contains("ABS"))
                {
                    anfahrtablauf = Wartezeit(anfahrtszeit / 5);
                    int rand = Zufallszahl(50);
                    if (rand < 20)
                    {
                        anfahrtablauf = anfahrtablauf + "S5#Was war nochmal die Einsatzmeldung?#" + Wartezeit(anfahrtszeit / 5 * 4);
                    }
                    else if (rand < 30)
                    {
                        anfahrtablauf = anfahrtablauf + "S5#Was liegt nochmal vor - haben es leider wieder vergessen?#" + Wartezeit(anfahrtszeit / 5 * 4);
                    }
                    else if (rand < 40)
                    {
                        anfahrtablauf = anfahrtablauf + "S5#Wie war die Diagnose nochmal?#" + Wartezeit(anfahrtszeit / 5 * 4);
                    }
                    return anfahrtablauf + "S4#GIE#";
                }
                else
                {
                    anfahrtablauf = Wartezeit(anfahrtszeit) + "S4#GIE#";
                    return anfahrtablauf;
                }
            }
        }
        private string Einsatz(short organisation, string ereigniss, int zeit_einsatzort, int patientenzahl)
        {
            string ablauf = "";
            int rand = Zufallszahl(100);
            if (ereigniss.Contains("RD") && (organisation == 1 || organisation == 3))
            {
                if (rand < 30)
                {
                    ablauf += "S5#Wir brauchen hier den Rettungsdienst haben eine verletzte Person#WRD#WALLE#";
                }
                else if (rand < 50)
                {
                    ablauf += "S5#Wir brauchen die Rettung haben eine verletzte Person#WRD#WALLE#";
                }
                else if (rand < 80)
                {
                    ablauf += "S5#Wir brauchen dringend den Sanka hier#WRD#WALLE#";
                }
                else
                {
                    ablauf += "S5#Schickt uns bitte schnell den Rettungsdienst - Danke#WRD#WALLE#";
                }
                ablauf += Wartezeit(Zufallszahl(60) + 30);
            }
            else if (ereigniss.Contains("FW") && (organisation == 2 || organisation == 3))
            {
                ablauf += Wartezeit(Zufallszahl(20) + 5);
                if (rand < 30)
                {
                    ablauf += "S5#Wir brauchen hier die Feuerwehr zu Unterstützung#WFW#WALLE#";

                }
                else if (rand < 50)
                {
                    ablauf += "S5#Wir brauchen am Einsatzort die Feuerwehr zu Unterstützung#WFW#WALLE#";
                }
                else if (rand < 80)
                {
                    ablauf += "S5#Schickt uns bitte die Feuerwehr - Danke#WFW#WALLE#";
                }
                else
                {
                    ablauf += "S5#Einmal die Feuerwehr bitte nachalarmieren#WFW#WALLE#";
                }
                ablauf += Wartezeit(Zufallszahl(60) + 30);
            }
            else if (ereigniss.Contains("THW") && organisation == 1)
            {
                ablauf += Wartezeit(Zufallszahl(20) + 5);
                if (rand < 30)
                {
                    ablauf += "S5#Wir brauchen hier das THW am Einsatz#WTHW#WALLE#";
                }
                else
                {
                    ablauf += "S5#Hier wäre das THW ganz nützlich. Ist da was zu machen?#WTHW#WALLE#";
                }
                ablauf += Wartezeit(Zufallszahl(60) + 30);
            }
            else if (ereigniss.Contains("ELFW") && organisation == 1)
            {
                ablauf += Wartezeit(Zufallszahl(20) + 5);
                if (rand < 30)
                {
                    ablauf += "S5#Wir brauchen hier die FW Einsatzleitung#WELFW#WALLE#";
                }
                else if (rand < 50)
                {
                    ablauf += "S5#Wir bräuchten die Einsatzleitung der Feuerwehr!#WELFW#WALLE#";
                }
                else if (rand < 80)
                {
                    ablauf += "S5#Wir brauchen hier die Einsatzleitung am Einsatz#WELFW#WALLE#";
                    
                }
                else
                {
                    ablauf += "S5#Ist die Einsatzleitung auch unterwegs? Falls nicht bitte nachschicken wird benötigt#WELFW#WALLE#";
                }
                ablauf += Wartezeit(Zufallszahl(60) + 30);
            }
            else if (ereigniss.Contains("ELRD") && organisation == 2)
            {
                ablauf += Wartezeit(Zufallszahl(20) + 5);
                if (rand < 30)
                {
                    ablauf += "S5#Wir brauchen hier die Einsatzleitung#WELRD#WALLE#";
                }
                else if (rand < 50)
                {
                    ablauf += "S5#Die Einsatzleitung wäre hier nötig!#WELRD#WALLE#";
                }
                else if (rand < 80)
                {
                    ablauf += "S5#Wir brauchen hier die Einsatzleitung Rettungsdienst#WELRD#WALLE#";
                }
                else
                {
                    ablauf += "S5#Ist der Einsatzleiter Rettungsdienst unterwegs, wenn nicht bitte alarmieren#WELRD#WALLE#";
                }
                ablauf += Wartezeit(Zufallszahl(60) + 30);
            }
            else if (ereigniss.Contains("POL_E"))
            {
                ablauf += Wartezeit(Zufallszahl(20) + 5);
                if (rand < 30)
                {
                    ablauf += "S5#Wir brauchen hier die Polizei#WPO#WALLE#";

                }
                else if (rand < 50)
                {
                    ablauf += "S5#Wir bräuchten die Polizei - hier machen einige Personen Ärger#WPO#WALLE#";
                    
                }
                else if (rand < 80)
                {
                    ablauf += "S5#Wir brauchen hier die Polizei am Einsatz#WPO#WALLE#";
                }
                else
                {
                    ablauf += "S5#Ist die Polizei auch unterwegs? Falls nicht bitte nachschicken wird benötigt#WPO#WALLE#";
                }
                ablauf += Wartezeit(Zufallszahl(60) + 30);
            }
            else if (ereigniss.Contains("NEF_E"))
            {
                ablauf += Wartezeit(Zufallszahl(20) + 5);
                if (rand < 30)
                {
                    ablauf += "S5#Wir benötigen dringend den Notarzt - Patient kreislaufinstabil#WNA#WALLE#";
                }
                else if (rand < 50)
                {
                    ablauf += "S5#Wir benötigen dringend den Notarzt - Patient kreislaufinstabil#WNA#WALLE#";
                }
                else if (rand < 80)
                {
                    ablauf += "S5#Wir benötigen den Notarzt - Patient somnolent#WNA#WALLE#";
                }
                else
                {
                    ablauf += "S5#Wir benötigen hier einen Notarzt#WNA#WALLE#";
                }
                ablauf += Wartezeit(Zufallszahl(60) + 30);
            }
            else if (ereigniss.Contains("KIT"))
            {
                ablauf += Wartezeit(Zufallszahl(20) + 15);
                if (rand < 30)
                {
                    ablauf += "S5#Bitte das KIT alarmieren#WKIT#WALLE#";
                }
                else if (rand < 50)
                {
                    ablauf += "S5#Bitte einmal das KIT zum Einsatz#WKIT#WALLE#";
                }
                else if (rand < 80)
                {
                    ablauf += "S5#Bitte schickt das KIT zum Einsatz#WKIT#WALLE#";
                }
                else
                {
                    ablauf += "S5#Bitte das KIT alarmieren#WKIT#WALLE#";
                }
                ablauf += Wartezeit(Zufallszahl(60) + 30);
            }
            else if (ereigniss.Contains("VW"))
            {
                ablauf += Wartezeit(Zufallszahl(20) + 5);
                if (rand < 30)
                {
                    ablauf += "WALLE#S5#Patient verweigert - zurück zum Standort#VW#";
                }
                else if (rand < 50)
                {
                    ablauf += "WALLE#S5#Wieder einsatzklar - unser Patient verweigert#VW#";
                }
                else if (rand < 80)
                {
                    ablauf += "WALLE#S5#Patient verweigert die Mitfahrt - wieder einsatzbereit zum Standort#VW#";
                }
                else
                {
                    ablauf += "WALLE#S5#Patient verweigert - wieder einsatzklar#VW#";
                }
            }
            else if (ereigniss.Contains("EX"))
            {
                ablauf += Wartezeit(Zufallszahl(40) + 20);
                if (rand < 30)
                {
                    ablauf = ablauf + "WALLE#S5#Einmal Exitus - wir sind in Kürze wieder einsatzklar#" + Wartezeit(Zufallszahl(20) + 5) + "EX#";
                }
                else if (rand < 50)
                {
                    ablauf = ablauf + "WALLE#S5#Exitus - kein eingreifen mehr - wir sind in Kürze wieder einsatzklar#" + Wartezeit(Zufallszahl(20) + 5) + "EX#";
                }
                else if (rand < 80)
                {
                    ablauf = ablauf + "WALLE#S5#Einmal Exitus - wir sind in Kürze frei#" + Wartezeit(Zufallszahl(20) + 5) + "EX#";
                }
                else
                {
                    ablauf = ablauf + "WALLE#S5#Einmal Exitus - wir sind in Kürze frei#" + Wartezeit(Zufallszahl(20) + 5) + "EX#";
                }
            }
            else if (ereigniss.Contains("RTH"))
            {
                ablauf += Wartezeit(Zufallszahl(30) + 10);
                if (rand < 30)
                {
                    ablauf = ablauf + "WALLE#S5#Wir benötigen hier den RTH für den Transport#WRTH#" + Wartezeit(Zufallszahl(20) + 5) + "RTH#";
                }
                else if (rand < 50)
                {
                    ablauf = ablauf + "WALLE#S5#Patient soll geflogen werden - brauchen hier einen Hubschrauber#WRTH#" + Wartezeit(Zufallszahl(20) + 5) + "RTH#";
                }
                else if (rand < 80)
                {
                    ablauf = ablauf + "WALLE#S5#Wir brauchen hier einen Heli - bodengebunden ist der Transport nicht möglich#WRTH#" + Wartezeit(Zufallszahl(20) + 5) + "RTH#";
                }
                else
                {
                    ablauf = ablauf + "WALLE#S5#Wir brauchen hier einen Hubschrauber - der Patient muss schnellstmöglichst in eine Spezialklinik#WRTH#" + Wartezeit(Zufallszahl(20) + 5) + "RTH#";
                }
            }
            else
            {
                ablauf = ablauf + "WALLE#" + Wartezeit(Zufallszahl(50) + 50);
            }
            return ablauf + "EE#";
        }
        /// <summary>
        /// Abfahrt der Fahrzeuge erzeugen
        /// </summary>
        /// <param name="fahrzeugindex">Fahrzeugarrayindex</param>
        /// <param name="zielort_index">Zilortindex</param>
        /// <param name="zeit_heimfahrt">Heimfahrtzeit</param>
        /// <param name="zeit_abfahrt">Abfahrtszeit geschätzt</param>
        /// <param name="sore">Sonderfahrt ja /nein</param>
        /// <param name="szenarionummer">Szenarioummer im Szenariofolder</param>
        /// <returns></returns>
        public string Fahrzeugablauf_Abfahrt(int fahrzeugindex, int zielort_index, int zeit_abfahrt, int zeit_heimfahrt, bool sore, int szenarionummer)
        {
            string ablauf = "";
            try
            {
                if (fahrzeugindex != -1)
                {
                    short organisation = gcspiel.Fahrzeuge[fahrzeugindex].Organisation;
                    string fztyp = gcspiel.Fahrzeuge[fahrzeugindex].FZTyp;
                    int patientenzahl = gcspiel.Fahrzeuge[fahrzeugindex].Transportplaetze;
                    string ereigniss = gcspiel.Fahrzeuge[fahrzeugindex].Ereignis;
                    bool ist_fahrzeug = gcspiel.Fahrzeuge[fahrzeugindex].Ist_fahrzeug;
                    if (ist_fahrzeug)
                    {
                        //Rettungsdienst
                        //NEF A Nachalamierung
                        if (ereigniss.Contains("NEF_A") && organisation == 2 && patientenzahl > 0)
                        {
                            int zufall = Zufallszahl(50);
                            if (zufall < 20)
                            {
                                ablauf = "S5#Der Zustand unseres Patienten hat sich verschlechtert - wir benötigen einen Notarzt#WNA#" + Wartezeit(Zufallszahl(10) + 20) + "S7#" + Wartezeit(Zufallszahl(20)) + Wartezeit(zeit_abfahrt) + "S8#";
                            }
                            else if (zufall < 30)
                            {
                                ablauf = "S5#Wir brauchen jetzt doch einen Notarzt - Patient trübt ein#WNA#" + Wartezeit(Zufallszahl(10) + 20) + "S7#" + Wartezeit(Zufallszahl(20)) + Wartezeit(zeit_abfahrt) + "S8#";
                            }
                            else
                            {
                                ablauf = "S5#Schickt uns bitte den Notarzt, Patient kollabiert#WNA#" + Wartezeit(Zufallszahl(10) + 20) + "S7#" + Wartezeit(Zufallszahl(20)) + Wartezeit(zeit_abfahrt) + "S8#";
                            }
                        }
                        //POL A Nachalamierung
                        else if (ereigniss.Contains("POL_A") && organisation == 2 && patientenzahl > 0)
                        {
                            if (Zufallszahl(50) < 20)
                            {
                                ablauf = "S5#Wir brauchen die Polizei - Patient wird gewalttätig#WPO#" + Wartezeit(Zufallszahl(10) + 20) + "S7#" + Wartezeit(Zufallszahl(20)) + Wartezeit(zeit_abfahrt) + "S8#";
                            }
                            else
                            {
                                ablauf = "S5#Wir brauchen die Polizei - Patient wird zunehmend aggressiv#WPO#" + Wartezeit(Zufallszahl(10) + 20) + "S7#" + Wartezeit(Zufallszahl(20)) + Wartezeit(zeit_abfahrt) + "S8#";
                            }
                        }
                        else if (organisation == 2 && patientenzahl == 0)
                        {
                            if (fztyp.ToUpper() == "HVO" || fztyp.ToUpper() == "FIRSTRESP")
                            {
                                if (GlobaleVariablen.GetZielortFolgetelegramm())
                                {
                                    ablauf = "ZT#-1#S1#" + Wartezeit(Zufallszahl(10) + 10) + "S2#";
                                }
                                else
                                {

                                    //Keine Zielort
                                    int hvi = Zufallszahl(50);
                                    if (hvi < 10)
                                    {
                                        ablauf = "S5#Wieder einsatzklar zum Standort#S1#" + Wartezeit(Zufallszahl(10) + 10) + "S2#";
                                    }
                                    else if (hvi < 30)
                                    {
                                        ablauf = "S5#An Rettungsdienst übergeben, wir wären wieder einsatzklar#S1#" + Wartezeit(Zufallszahl(10) + 10) + "S2#";
                                    }
                                    else
                                    {
                                        ablauf = "S5#An Rettungsdienst übergeben wieder einsatzklar zum Standort#S1#" + Wartezeit(Zufallszahl(10) + 10) + "S2#";
                                    }
                                }
                            }
                            else
                            {
                                if (GlobaleVariablen.GetZielortFolgetelegramm())
                                {
                                    ablauf = "ZT#-1#S1#" + Wartezeit(Zufallszahl(20) + zeit_heimfahrt) + "S2#";
                                }
                                else
                                {
                                    //Keine Zielort
                                    int hi = Zufallszahl(50);
                                    if (hi < 10)
                                    {
                                        ablauf = "S5#Wieder einsatzklar zum Standort#S1#" + Wartezeit(Zufallszahl(20) + zeit_heimfahrt) + "S2#";
                                    }
                                    else if (hi < 30)
                                    {
                                        ablauf = "S5#Wir wären wieder einsatzklar#S1#" + Wartezeit(Zufallszahl(20) + zeit_heimfahrt) + "S2#";
                                    }
                                    else
                                    {
                                        ablauf = "S5#Wieder einsatzbereit zum Standort#S1#" + Wartezeit(Zufallszahl(20) + zeit_heimfahrt) + "S2#";
                                    }
                                }

                            }
                            //Auftrag automatisch schließen im Fahrzeug
                            if (GlobaleVariablen.GetAuftragAutoSchliessen() && gcspiel.Fahrzeuge[fahrzeugindex].Hat_fms)
                            {
                                ablauf = ablauf.Replace("S1#", "S1#BE#");
                            }
                        }
                        else if (organisation == 1 || organisation == 3)
                        {
                            //Reinigung des Fahrzeuges inkl Sonderreinigung falls notwendig Freimeldung am Einsatzort
                            if (gcszenario.Szenario[szenarionummer].Reinigung)
                            {
                                if (fztyp.Contains("DL") || fztyp.Contains("RW") || fztyp == "GW-G" || fztyp == "SW1000" ||
                                    fztyp == "SW2000" || fztyp.Contains("TLF") || fztyp.Contains("TROTLF") || fztyp.Contains("HLF") ||
                                    fztyp.Contains("TLF"))
                                {
                                    if (Zufallszahl(10) < 5)
                                    {
                                        ablauf = Wartezeit(Zufallszahl(30) + 40) + "S1#S5#Wieder klar müssen das Fahrzeug allerdings dann noch reinigen und auffüllen.#S6#" + Wartezeit(zeit_heimfahrt) + Wartezeit(Zufallszahl(50) + 210) + "S5#Wir sind wieder einsatzklar#S1#S2#";
                                        return ablauf;
                                    }
                                    else
                                    {
                                        ablauf = Wartezeit(Zufallszahl(30) + 40) + "S1#S5#Wir sind soweit wieder klar - am Standort dann kurz Reinigung und Materialpflege#S6#" + Wartezeit(zeit_heimfahrt) + Wartezeit(Zufallszahl(50) + 180) + "S5#Wieder einsatzklar#S1#S2#";
                                        return ablauf;
                                    }
                                }
                            }
                            if (GlobaleVariablen.GetZielortFolgetelegramm())
                            {
                                ablauf = "ZT#-1#S1#" + Wartezeit(Zufallszahl(20) + zeit_heimfahrt) + "S2#";
                            }
                            else
                            {
                                if (fztyp.ToUpper() == "KBI" || fztyp.ToUpper() == "KBM" || fztyp.ToUpper() == "KBR" ||
                                fztyp.ToUpper() == "KDOW" || fztyp.ToUpper().Contains("ELW"))
                                {
                                    ablauf = "S5#Wieder einsatzklar zum Standort#S1#" + Wartezeit(Zufallszahl(10) + zeit_heimfahrt) + "S2#";
                                }
                                else
                                {
                                    ablauf = "S1#" + Wartezeit(Zufallszahl(20) + zeit_heimfahrt) + "S2#";
                                }
                            }
                            //Auftrag automatisch schließen im Fahrzeug
                            if (GlobaleVariablen.GetAuftragAutoSchliessen() && gcspiel.Fahrzeuge[fahrzeugindex].Hat_fms)
                            {
                                ablauf = ablauf.Replace("S1#", "S1#BE#");
                            }
                        }
                        else if (patientenzahl > 0 && zielort_index != -1)
                        {
                            string ziel = gcspiel.Orte[zielort_index].Name;
                            bool fremd = true;
                            // The destination counts as outside the area unless its district is in
                            // the centre's district list. Outside destinations end with "switching
                            // over" and no S8.
                            foreach (string landkreis in gcspiel.Leitstelle.Landkreise)
                            {
                                if (landkreis == gcspiel.Orte[zielort_index].Landkreis)
                                {
                                    fremd = false;
                                    break;
                                }
                            }
                            if (!sore)
                            {
                                if (fremd)
                                {
                                    if (GlobaleVariablen.GetZielortFolgetelegramm())
                                    {
                                        // With follow-up telegrams on, only hospital, practice,
                                        // dialysis and home destinations get "ZT#<index>#".
                                        if (gcspiel.Orte[zielort_index].Krankenhaus || gcspiel.Orte[zielort_index].Praxis || gcspiel.Orte[zielort_index].Dialyse || gcspiel.Orte[zielort_index].Heim)
                                        {
                                            ablauf = "ZT#" + zielort_index.ToString() + "#S7#" + Wartezeit(Zufallszahl(10) + zeit_abfahrt / 2) + "S5#Wir schalten weiter, bis später#" + Wartezeit(Zufallszahl(180) + 200);
                                            return ablauf;
                                        }
                                    }
                                    if (zielort_index != -1)
                                    {
                                        ablauf = "S7#" + Wartezeit(Zufallszahl(10) + zeit_abfahrt / 2) + "S5#Wir schalten weiter, bis später#" + Wartezeit(Zufallszahl(180) + 200);
                                    }
                                    else
                                    {
                                        ablauf = "S1#" + Wartezeit(Zufallszahl(10) + zeit_abfahrt / 2) + "S2#";
                                    }

                                }
                                else
                                {
                                    if (GlobaleVariablen.GetZielortFolgetelegramm())
                                    {
                                        if (gcspiel.Orte[zielort_index].Krankenhaus || gcspiel.Orte[zielort_index].Praxis || gcspiel.Orte[zielort_index].Dialyse || gcspiel.Orte[zielort_index].Heim)
                                        {
                                            ablauf = "ZT#" + zielort_index.ToString() + "#S7#" + Wartezeit(Zufallszahl(10) + zeit_abfahrt) + "S8#";
                                            return ablauf;
                                        }
                                    }
                                    if (zielort_index != -1)
                                    {
                                        ablauf = "S7#" + Wartezeit(Zufallszahl(10) + zeit_abfahrt) + "S8#";
                                    }
                                    else
                                    {
                                        ablauf = "S1#" + Wartezeit(Zufallszahl(10) + zeit_abfahrt) + "S2#";
                                    }
                                }
                            }
                            else
                            {
                                //Sonderfahrt
                                if (fremd)
                                {
                                    if (GlobaleVariablen.GetZielortFolgetelegramm())
                                    {
                                        if (gcspiel.Orte[zielort_index].Krankenhaus || gcspiel.Orte[zielort_index].Praxis || gcspiel.Orte[zielort_index].Dialyse || gcspiel.Orte[zielort_index].Heim)
                                        {
                                            ablauf = "ZT#" + zielort_index.ToString() + "#S7#" + Wartezeit(Zufallszahl(5) + zeit_abfahrt / 2) + "S5#Wir schalten weiter, bis später#" + Wartezeit(Zufallszahl(180) + 200);
                                            return ablauf;
                                        }
                                    }               
                                    ablauf = "S5#Aufgenommen unterwegs nach " + ziel + "#S7#" + Wartezeit(Zufallszahl(5) + zeit_abfahrt / 2) + "S5#Wir schalten weiter, bis später#" + Wartezeit(Zufallszahl(180) + 200);
                                }
                                else
                                {
                                    if (GlobaleVariablen.GetZielortFolgetelegramm())
                                    {
                                        if (gcspiel.Orte[zielort_index].Krankenhaus || gcspiel.Orte[zielort_index].Praxis || gcspiel.Orte[zielort_index].Dialyse || gcspiel.Orte[zielort_index].Heim)
                                        {
                                            ablauf = "ZT#" + zielort_index.ToString() + "#S7#" + Wartezeit(Zufallszahl(5) + zeit_abfahrt) + "S8#";
                                            return ablauf;
                                        }
                                    }
                                    ablauf = "S5#Aufgenommen unterwegs nach " + ziel + "#S7#" + Wartezeit(Zufallszahl(5) + zeit_abfahrt) + "S8#";
                                }
                            }
                        }
                        else
                        {
                            if (GlobaleVariablen.GetZielortFolgetelegramm())
                            {
                                ablauf = "ZT#-1#S1#" + Wartezeit(Zufallszahl(10) + zeit_abfahrt) + "S2#";
                            }
                            else
                            {
                                int zufall = Zufallszahl(50);
                                if (zufall < 10)
                                {
                                    ablauf = "S5#Wieder einsatzklar zum Standort#S1#" + Wartezeit(Zufallszahl(10) + zeit_abfahrt) + "S2#";
                                }
                                else if (zufall < 30)
                                {
                                    ablauf = "S5#Wir wären wieder einsatzklar#S1#" + Wartezeit(Zufallszahl(10) + zeit_abfahrt) + "S2#";
                                }
                                else
                                {
                                    ablauf = "S5#Wieder einsatzklar zurück zum Standort#S1#" + Wartezeit(Zufallszahl(10) + zeit_abfahrt) + "S2#";
                                }
                            }
                            //Auftrag automatisch schließen im Fahrzeug
                            if (GlobaleVariablen.GetAuftragAutoSchliessen() && gcspiel.Fahrzeuge[fahrzeugindex].Hat_fms)
                            {
                                ablauf = ablauf.Replace("S1#", "S1#BE#");
                            }
                        }
                    }
                }
                else
                {
                    // Non-vehicles end their service here after the departure time plus a random
                    // delay.
                    ablauf = Wartezeit(Zufallszahl(150) + 150 + zeit_abfahrt) + "S5#Wir beenden hier unseren Dienst. Bis zum nächsten Mal.#S2#S6#";
                    //Auftrag automatisch schließen im Fahrzeug
                    if (GlobaleVariablen.GetAuftragAutoSchliessen() && gcspiel.Fahrzeuge[fahrzeugindex].Hat_fms)
                    {
                        ablauf = ablauf.Replace("S2#", "S2#BE#");
                    }
                }
                return ablauf;
                }
            catch (Exception)
            { return ablauf; }
        }

        /// <summary>
        /// Fahrzeugablauf am Zielort
        /// </summary>
        /// <param name="fahrzeugindex">Fahrzeugarrayindex</param>
        /// <param name="zeit_heimfahrt">Zeit für Heimfahrt</param>
        /// <param name="szenarionummer">Szenarioummer im Szenariofolder</param>
        /// <returns></returns>
        public string Fahrzeugablauf_Zielort(int fahrzeugindex, int zeit_heimfahrt, int szenarionummer)
        {
            string ablauf = "";
            if (fahrzeugindex != -1)
            {
                short organisation = gcspiel.Fahrzeuge[fahrzeugindex].Organisation;
                string patienten_name = gcspiel.Fahrzeuge[fahrzeugindex].Patientenname;
                string ereigniss = gcspiel.Fahrzeuge[fahrzeugindex].Ereignis;
                int patientenzahl = gcspiel.Fahrzeuge[fahrzeugindex].Transportplaetze;
                bool ist_fahrzeug = gcspiel.Fahrzeuge[fahrzeugindex].Ist_fahrzeug;
                string fztyp = gcspiel.Fahrzeuge[fahrzeugindex].FZTyp.ToUpper();
                if (ist_fahrzeug)
                {
                    // A name shorter than 3 characters on an unnamed-patient incident is replaced
                    // by a random one.
                    if (patienten_name.Length < 3 && ereigniss.Contains("UNAME"))
                    {
                        patienten_name = Familienname() + ", " + Vorname("");
                    }
                    // Without the name query, or for organisations 1 and 3, the standard release
                    // path is used. Otherwise the patient name is reported with the release.
                    if (!ereigniss.Contains("UNAME") && organisation == 2 || (!GlobaleVariablen.GetNameNachEinsatz() || organisation == 1 || organisation == 3))
                    {
                        //Reinigung des Fahrzeuges inkl Sonderreinigung falls notwendig Freimeldung am Einsatzort
                        if (gcszenario.Szenario[szenarionummer].Reinigung)
                        {
                            if (fztyp.Contains("DL") || fztyp.Contains("RW") || fztyp == "GW-G" || fztyp == "SW1000" ||
                                fztyp == "SW2000" || fztyp.Contains("TLF") || fztyp.Contains("TROTLF") || fztyp.Contains("HLF") ||
                                fztyp.Contains("TLF"))
                            {
                                if (Zufallszahl(10) < 5)
                                {
                                    ablauf = Wartezeit(Zufallszahl(30) + 40) + "S1#S5#Wieder klar müssen das Fahrzeug allerdings dann noch reinigen und auffüllen.#S6#" + Wartezeit(zeit_heimfahrt) + Wartezeit(Zufallszahl(50) + 210) + "S1#S5#Wir sind wieder einsatzklar#S1#S2#";
                                }
                                else
                                {
                                    ablauf = Wartezeit(Zufallszahl(30) + 40) + "S1#S5#Wir sind soweit wieder klar - am Standort dann kurz Reinigung und Materialpflege#S6#" + Wartezeit(zeit_heimfahrt) + Wartezeit(Zufallszahl(50) + 180) + "S1#S5#Wieder einsatzklar#S1#S2#";
                                }
                            }
                        }

                        //Desinfektion des Fahrzeuges nur Rettungsdienst
                        if (gcszenario.Szenario[szenarionummer].Desinfektion && organisation == 2 && patientenzahl > 0)
                        {
                            if ((fztyp.Contains("RTW") || fztyp.Contains("KTW") || fztyp.Contains("ITW")) || fztyp.Contains("RTH") || fztyp.Contains("ITH"))
                            {
                                if (Zufallszahl(10) < 5)
                                {
                                    ablauf = Wartezeit(Zufallszahl(30) + 40) + "S1#S5#Wieder klar müssen jetzt noch desinfizieren. Dauert ca 30 min. #S6#" + Wartezeit(zeit_heimfahrt) + "S2#S6#" + Wartezeit(Zufallszahl(50) + 180) + "S5#Wir sind wieder einsatzklar nach der Desinfektion#S1#S2#";
                                    return ablauf;
                                }
                                else
                                {
                                    ablauf = Wartezeit(Zufallszahl(30) + 40) + "S1#S5#Wir sind soweit wieder klar - müssen aber desinfizieren. Das wird noch etwas dauern.#S1#" + Wartezeit(zeit_heimfahrt) + "S2#S6#" + Wartezeit(Zufallszahl(50) + 180) + "S5#Wieder einsatzklar nach Desinfektion#S1#S2#";
                                    return ablauf;
                                }
                            }
                        }

                        
                        //Reinigung des Fahrzeuges inkl Sonderreinigung falls notwendig

                        if (gcszenario.Szenario[szenarionummer].Reinigung)
                        {
                            if (fztyp.Contains("RTW") || fztyp.Contains("KTW") || fztyp.Contains("ITW") || fztyp.Contains("RTH") || fztyp.Contains("ITH"))
                            {
                                if (Zufallszahl(10) < 5)
                                {
                                    ablauf = Wartezeit(Zufallszahl(30) + 40) + "S1#S5#Wieder klar müssen das Fahrzeug noch kurz durchwischen wird ca 15 min dauern. #S1#" + Wartezeit(zeit_heimfahrt) + "S2#" + Wartezeit(Zufallszahl(50) + 150) + "S5#Wir sind wieder einsatzklar nach der FZ-Reinigung#S1#S2#";
                                    return ablauf;
                                }
                                else
                                {
                                    ablauf = Wartezeit(Zufallszahl(30) + 40) + "S1#S5#Wir sind soweit wieder klar - müssen kurz mal wischen, Dauer ca 10 minuten.#S1#" + Wartezeit(zeit_heimfahrt) + "S2#" + Wartezeit(Zufallszahl(50) + 130) + "S5#Wieder einsatzklar nach Fahrzeugreinigung#S1#S2#";
                                    return ablauf;
                                }
                            }
                        }

                        if (ereigniss.Contains("DEFEKT_Z"))
                        {
                            if (Zufallszahl(10) < 5)
                            {
                                ablauf = Wartezeit(Zufallszahl(30) + 40) + "S6#S1#Wir sind wieder frei - aber leider haben wir einen Defekt am Fahrzeug. Wir klären das an der Wache#S6#" + Wartezeit(zeit_heimfahrt) + "S2#S6#" + Wartezeit(Zufallszahl(100) + 180) + "S2#S5#Wir sind wieder klar - unser Fahrzeug läuft wieder#S1#S2#";
                            }
                            else
                            {
                                ablauf = Wartezeit(Zufallszahl(30) + 40) + "S6#S1#Wieder frei - haben aber einen kleinen Defekt am Fahrzeug. Wir klären das mal ab und melden uns wieder!. Vorerst aber nicht einsatzklar.#S6#" + Wartezeit(zeit_heimfahrt) + "S2#S6#" + Wartezeit(Zufallszahl(100) + 100) + "S2#S5#Wir sind wieder klar - unser Fahrzeug ist wieder einsatzklar#S1#S2#";
                            }
                        }
                        else if (ereigniss.Contains("TANK"))
                        {
                            if (Zufallszahl(10) < 5)
                            {
                                ablauf = Wartezeit(Zufallszahl(30) + 40) + "S1#S5#Wieder klar müssen noch kurz tanken.#S1#AS#" + Wartezeit(zeit_heimfahrt) + Wartezeit(Zufallszahl(18) + 6) + "S1#S2#";
                            }
                            else
                            {
                                ablauf = Wartezeit(Zufallszahl(30) + 40) + "S1#S5#Wieder einsatzklar kurz über die Tankstelle.#S1#AS#" + Wartezeit(zeit_heimfahrt) + Wartezeit(Zufallszahl(18) + 6) + "S1#S2#";
                            }
                            //Auftrag automatisch schließen im Fahrzeug
                            if (GlobaleVariablen.GetAuftragAutoSchliessen() && gcspiel.Fahrzeuge[fahrzeugindex].Hat_fms)
                            {
                                ablauf = ablauf.Replace("AS#", "BE#");
                            }

                        }
                        //Was kein RD ist
                        else if (organisation == 1 || organisation == 3)
                        {
                            ablauf = Wartezeit(Zufallszahl(20) + 10) + "S1#AS#S2#";
                            //Auftrag automatisch schließen im Fahrzeug
                            if (GlobaleVariablen.GetAuftragAutoSchliessen() && gcspiel.Fahrzeuge[fahrzeugindex].Hat_fms)
                            {
                                ablauf = ablauf.Replace("AS#", "BE#");
                            }
                        }
                        else
                        {
                            if (GlobaleVariablen.GetFreimeldungS8FMS())
                            {
                                ablauf = Wartezeit(Zufallszahl(30) + 40) + "S1#AS#" + Wartezeit(zeit_heimfahrt + Zufallszahl(10) + 5) + "S2#";
                            }
                            else if (Zufallszahl(10) < 5)
                            {
                                ablauf = Wartezeit(Zufallszahl(30) + 40) + "S1#S5#Wieder klar zur Wache#S1#AS#" + Wartezeit(zeit_heimfahrt + Zufallszahl(10) + 5) + "S2#";
                            }
                            else
                            {
                                ablauf = Wartezeit(Zufallszahl(30) + 40) + "S1#S5#Wieder einsatzklar#S1#AS#" + Wartezeit(zeit_heimfahrt + Zufallszahl(10) + 5) + "S2#";
                            }
                            //Auftrag automatisch schließen im Fahrzeug
                            if (GlobaleVariablen.GetAuftragAutoSchliessen() && gcspiel.Fahrzeuge[fahrzeugindex].Hat_fms)
                            {
                                ablauf = ablauf.Replace("AS#", "BE#");
                            }
                        }
                    }
                    else
                    {
                        if (ereigniss.Contains("DEFEKT_Z"))
                        {
                            if (Zufallszahl(10) < 5)
                            {
                                ablauf = Wartezeit(Zufallszahl(30) + 40) + "S6#S1#Wir sind wieder frei - der Name war " + patienten_name + " - aber leider haben wir einen Defekt am Fahrzeug. Wir klären das an der Wache#S6#" + Wartezeit(zeit_heimfahrt) + "S2#S6#" + Wartezeit(Zufallszahl(100) + 180) + "S2#S5#Wir sind wieder klar - unser Fahrzeug läuft wieder#S2#";
                            }
                            else
                            {
                                ablauf = Wartezeit(Zufallszahl(30) + 40) + "S6#S1#Wieder frei mit dem Name: " + patienten_name + " - haben aber einen kleinen Defekt am Fahrzeug. Wir klären das mal ab und melden uns wieder!. Vorerst aber nicht einsatzklar.#S6#" + Wartezeit(zeit_heimfahrt) + "S2#S6#" + Wartezeit(Zufallszahl(100) + 100) + "S2#S5#Wir sind wieder klar - unser Fahrzeug ist wieder einsatzklar#S2#";
                            }
                        }
                        else
                        {

                            //Desinfektion des Fahrzeuges
                            if (gcszenario.Szenario[szenarionummer].Desinfektion && organisation == 2 && patientenzahl > 0 &&
                                ((fztyp.Contains("RTW") || fztyp.Contains("KTW") || fztyp.Contains("ITW")) || fztyp.Contains("RTH") || fztyp.Contains("ITH")))
                            {
                                if (Zufallszahl(10) < 5)
                                {
                                    ablauf = Wartezeit(Zufallszahl(30) + 40) + "S1#S5#Wieder klar müssen jetzt noch desinfizieren. Dauert ca 30 min. #S6#" + Wartezeit(zeit_heimfahrt) + "S2#S6#" + Wartezeit(Zufallszahl(50) + 180) + "S5#Wir sind wieder einsatzklar nach der Desinfektion#S1#S2#";
                                }
                                else
                                {
                                    ablauf = Wartezeit(Zufallszahl(30) + 40) + "S1#S5#Wir sind soweit wieder klar - müssen aber desinfizieren. Das wird noch etwas dauern.#S1#" + Wartezeit(zeit_heimfahrt) + "S2#S6#" + Wartezeit(Zufallszahl(50) + 180) + "S5#Wieder einsatzklar nach Desinfektion#S1#S2#";
                                }
                            }
                            else if (ereigniss.Contains("TANK"))
                            {
                                if (Zufallszahl(10) < 5)
                                {
                                    ablauf = Wartezeit(Zufallszahl(30) + 40) + "S1#S5#Wieder klar - der Name des Patienten ist " + patienten_name + " müssen noch kurz tanken.#S1#AS#" + Wartezeit(zeit_heimfahrt) + Wartezeit(Zufallszahl(18) + 6) + "S2#";
                                }
                                else
                                {
                                    ablauf = Wartezeit(Zufallszahl(30) + 40) + "S1#S5#Wieder einsatzklar  - der Name des Patienten war " + patienten_name + " kurz über die Tankstelle.#S1#AS#" + Wartezeit(zeit_heimfahrt) + Wartezeit(Zufallszahl(18) + 6) + "S2#";
                                }
                            }
                            else if (Zufallszahl(10) < 5)
                            {
                                ablauf = Wartezeit(Zufallszahl(30) + 40) + "S1#S5#Wieder klar zur Wache. Der Name des Patienten ist " + patienten_name + " #S1#AS#" + Wartezeit(zeit_heimfahrt + Zufallszahl(10) + 5) + "S2#";
                            }
                            else
                            {
                                ablauf = Wartezeit(Zufallszahl(30) + 40) + "S1#S5#Wieder einsatzklar. Der Name des Patienten war " + patienten_name + " #S1#AS#" + Wartezeit(zeit_heimfahrt + Zufallszahl(10) + 5) + "S2#";
                            }
                        }
                        // After a release with the name, duty times are re-evaluated for this
                        // vehicle only.
                        Dienstzeiten_Berechnung(false, true, gcspiel.Fahrzeuge[fahrzeugindex].Name);
                        //Auftrag automatisch schließen im Fahrzeug
                        if (GlobaleVariablen.GetAuftragAutoSchliessen() && gcspiel.Fahrzeuge[fahrzeugindex].Hat_fms)
                        {
                            ablauf = ablauf.Replace("AS#", "BE#");
                        }
                    }
                }
            }
            return ablauf;
        }
        #endregion
        #region Dienstzeiten Berechnung und Statuszusätze
        public void Dienstzeiten_Berechnung(bool firstrun, bool einFahrzeug, string fahrzeugname)
        {
            // Shift edges are compared against simulation time plus ten minutes, so state changes
            // are scripted ahead of the actual shift boundary.
            DateTime zeit = GlobaleVariablen.Get_SimulationTime().AddMinutes(10);
            string jetztzeit = zeit.Hour.ToString("00") + ":" + zeit.Minute.ToString("00");
            string sst_1_start;
            string sst_1_ende;
            string sst_2_start;
            string sst_2_ende;
            string sst_3_start;
            string sst_3_ende;
            DayOfWeek tag = GlobaleVariablen.Get_SimulationTime().DayOfWeek;

            byte tagbin = 0;
            byte tage_sst1 = 0;
            byte tage_sst2 = 0;
            byte tage_sst3 = 0;
            // Each weekday gets one bit that matches its position in the 8-character flag block:
            // Monday 128, Tuesday 64, Wednesday 32, Thursday 16, Friday 8, Saturday 4, Sunday 2,
            // holiday 1. For example, "10000001" = 129 means Monday and holidays.
            if (tag == DayOfWeek.Sunday)
            {
                tagbin = 2;
            }
            if (tag == DayOfWeek.Monday)
            {
                tagbin = 128;
            }
            if (tag == DayOfWeek.Tuesday)
            {
                tagbin = 64;
            }
            if (tag == DayOfWeek.Wednesday)
            {
                tagbin = 32;
            }
            if (tag == DayOfWeek.Thursday)
            {
                tagbin = 16;
            }
            if (tag == DayOfWeek.Friday)
            {
                tagbin = 8;
            }
            if (tag == DayOfWeek.Saturday)
            {
                tagbin = 4;
            }
            // A holiday replaces the weekday bit instead of adding to it. On a holiday only shifts
            // whose last flag is set match.
            if (GlobaleVariablen.GetFeiertag())
            {
                tagbin = 1;
            }
            string dienstende_man;
            try
            {
                string fztyp;
                int fzstatus;
                string sst;
                int einsatzactive;

                foreach (cFahrzeug child in gcspiel.Fahrzeuge)
                {
                    // With einFahrzeug false every vehicle is processed. Otherwise only the named
                    // one is.
                    if (einFahrzeug && fahrzeugname == child.Name || !einFahrzeug)
                    {
                        fztyp = child.FZTyp;
                        fzstatus = child.Fz_status;
                        sst = child.Schicht;
                        // A failure reading the incident number is treated as 0. 0 differs from
                        // -1, so the later check then appends to the sequence instead of replacing
                        // it.
                        try
                        {
                            einsatzactive = child.Einsatznummer;
                        }
                        catch (Exception)
                        {
                            einsatzactive = 0;
                        }
                        try
                        {
                            // The shift string is read as three 18-character blocks. Each block
                            // holds a 5-character start time ("HH:mm"), a 5-character end time and
                            // 8 binary day flags, so the blocks start at offsets 0, 18 and 36 and
                            // their day flags at 10, 28 and 46. A string that is too short or
                            // holds a non-binary flag block throws here and falls back to 0,
                            // meaning "no days".
                            tage_sst1 = Convert.ToByte(sst.Substring(10, 8), 2);
                        }
                        catch (Exception)
                        {
                            tage_sst1 = 0;
                        }
                        try
                        {
                            tage_sst2 = Convert.ToByte(sst.ToString().Substring(28, 8), 2);
                        }
                        catch (Exception)
                        {
                            tage_sst2 = 0;
                        }
                        try
                        {
                            tage_sst3 = Convert.ToByte(sst.ToString().Substring(46, 8), 2);
                        }
                        catch (Exception)
                        {
                            tage_sst3 = 0;
                        }
                        try
                        {
                            sst_1_start = sst.Substring(0, 5);
                        }
                        catch (Exception)
                        {
                            sst_1_start = "00:00";
                        }
                        try
                        {
                            sst_2_start = sst.Substring(18, 5);
                        }
                        catch (Exception)
                        {
                            sst_2_start = "00:00";
                        }
                        try
                        {
                            sst_3_start = sst.Substring(36, 5);
                        }
                        catch (Exception)
                        {
                            sst_3_start = "00:00";
                        }
                        try
                        {
                            sst_1_ende = sst.Substring(5, 5);
                        }
                        catch (Exception)
                        {
                            sst_1_ende = "00:00";
                        }
                        try
                        {
                            sst_2_ende = sst.Substring(23, 5);
                        }
                        catch (Exception)
                        {
                            sst_2_ende = "00:00";
                        }
                        try
                        {
                            sst_3_ende = sst.Substring(41, 5);
                        }
                        catch (Exception)
                        {
                            sst_3_ende = "00:00";
                        }


                        if (firstrun)
                        {
                            //Dient zur Vorbereitung der Weiterfahrt am nächsten Tag
                            //Result zeigt an, ob der Dienst vorher bereits begonnen hat
                            bool result = false;
                            try
                            {
                                // This all-placeholder pattern stands for "no shift times
                                // entered". Such vehicles take the else branch and are handled by
                                // the setting for vehicles without duty times.
                                if (sst.Length > 0 && sst != "__:____:__00000000__:____:__00000000__:____:__00000000")
                                {
                                    result = true;
                                    // A shift is only evaluated if today's bit is set in its day
                                    // flags. With no matching shift, result stays true and the
                                    // vehicle is treated as off duty (S6).
                                    if ((tage_sst1 & tagbin) > 0)
                                    {
                                        TimeSpan tstart_in = DateTime.ParseExact(sst_1_start, "HH:mm", null) - DateTime.ParseExact(jetztzeit, "HH:mm", null);
                                        TimeSpan tende_in = DateTime.ParseExact(sst_1_ende, "HH:mm", null) - DateTime.ParseExact(jetztzeit, "HH:mm", null);
                                        // A negative span means the shift starts before it ends on
                                        // the same day, e.g. 07:00–19:00. A positive span means it
                                        // runs over midnight, e.g. 19:00–07:00.
                                        TimeSpan schichtspanne = DateTime.ParseExact(sst_1_start, "HH:mm", null) - DateTime.ParseExact(sst_1_ende, "HH:mm", null);
                                        // For a same-day shift the vehicle is on duty when the
                                        // start has passed and the end is still ahead. For an
                                        // overnight shift it is on duty when either is true. On
                                        // duty sets result to false.
                                        if ((tstart_in.TotalMinutes < 0 && tende_in.TotalMinutes > 0 && schichtspanne.TotalMinutes < 0) || ((tende_in.TotalMinutes > 0 || tstart_in.TotalMinutes < 0) && schichtspanne.TotalMinutes > 0))
                                        {
                                            result = false;
                                        }
                                        else
                                        {
                                            result = true;
                                        }
                                    }
                                    if ((tage_sst2 & tagbin) > 0)
                                    {
                                        // Later shifts are only checked while no earlier shift has
                                        // already put the vehicle on duty, so one matching shift
                                        // is enough.
                                        if (result == true)
                                        {
                                            TimeSpan tstart_in = DateTime.ParseExact(sst_2_start, "HH:mm", null) - DateTime.ParseExact(jetztzeit, "HH:mm", null);
                                            TimeSpan tende_in = DateTime.ParseExact(sst_2_ende, "HH:mm", null) - DateTime.ParseExact(jetztzeit, "HH:mm", null);
                                            TimeSpan schichtspanne = DateTime.ParseExact(sst_2_start, "HH:mm", null) - DateTime.ParseExact(sst_2_ende, "HH:mm", null);
                                            if ((tstart_in.TotalMinutes < 0 && tende_in.TotalMinutes > 0 && schichtspanne.TotalMinutes < 0) || ((tende_in.TotalMinutes > 0 || tstart_in.TotalMinutes < 0) && schichtspanne.TotalMinutes > 0))
                                            {
                                                result = false;
                                            }
                                            else
                                            {
                                                result = true;
                                            }
                                        }
                                    }
                                    if ((tage_sst3 & tagbin) > 0)
                                    {
                                        if (result == true)
                                        {
                                            TimeSpan tstart_in = DateTime.ParseExact(sst_3_start, "HH:mm", null) - DateTime.ParseExact(jetztzeit, "HH:mm", null);
                                            TimeSpan tende_in = DateTime.ParseExact(sst_3_ende, "HH:mm", null) - DateTime.ParseExact(jetztzeit, "HH:mm", null);
                                            TimeSpan schichtspanne = DateTime.ParseExact(sst_3_start, "HH:mm", null) - DateTime.ParseExact(sst_3_ende, "HH:mm", null);
                                            if ((tstart_in.TotalMinutes < 0 && tende_in.TotalMinutes > 0 && schichtspanne.TotalMinutes < 0) || ((tende_in.TotalMinutes > 0 || tstart_in.TotalMinutes < 0) && schichtspanne.TotalMinutes > 0))
                                            {
                                                result = false;
                                            }
                                            else
                                            {
                                                result = true;
                                            }
                                        }
                                    }
                                    // Result false means on duty. A vehicle on an incident only
                                    // gets S2 queued so its running sequence is not cut. An idle
                                    // vehicle is reset to status 2 at its home station, and
                                    // vehicles of another dispatch centre are set to 6 instead.
                                    if (result == false)
                                    {
                                        if (child.Einsatzid != -1)
                                        {
                                            // The Contains check keeps repeated runs from
                                            // appending the same status twice.
                                            if (!child.Statusablauf.Contains("S2#"))
                                            {
                                                child.Statusablauf += "S2#";
                                            }
                                            if (child.Leitstelle.ToUpper() != gcspiel.Leitstelle.Name.ToUpper() && !child.Statusablauf.Contains("S6#"))
                                            {
                                                child.Statusablauf += "S6#";
                                            }                                            
                                        }
                                        else
                                        {
                                            child.Lst_status = "2";
                                            child.Fz_status = 2;
                                            child.Statusablauf = "";
                                            child.Standort_akt = child.Standort_wache;
                                            if (child.Leitstelle.ToUpper() != gcspiel.Leitstelle.Name.ToUpper())
                                            {
                                                child.Lst_status = "6";
                                                child.Fz_status = 6;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (child.Einsatzid != -1)
                                        {
                                            //Noch im Dienst
                                            if (!child.Statusablauf.Contains("S6#"))
                                            {
                                                child.Statusablauf += "S6#";
                                            }
                                        }
                                        else
                                        {
                                            //Noch im Dienst
                                            child.Lst_status = "6";
                                            child.Fz_status = 6;
                                            child.Statusablauf = "";
                                            child.Standort_akt = child.Standort_wache;
                                        }
                                    }
                                }
                                else
                                {
                                    if (child.Leitstelle.ToUpper() != gcspiel.Leitstelle.Name.ToUpper())
                                    {
                                        if (child.Einsatzid != -1)
                                        {
                                            //Noch im Dienst
                                            if (!child.Statusablauf.Contains("S2#S6#"))
                                            {
                                                child.Statusablauf += "S2#S6#";
                                            }
                                        }
                                        else
                                        {
                                            child.Lst_status = "6";
                                            child.Fz_status = 6;
                                            child.Statusablauf = "";
                                            child.Standort_akt = child.Standort_wache;
                                        }
                                    }
                                    else
                                    {
                                        if (child.Statusablauf.Length > 0)
                                        {
                                            if (child.Einsatzid != -1)
                                            {
                                                if (!child.Statusablauf.Contains("S2#") && fzstatus != 2)
                                                {
                                                    child.Statusablauf += "S2#";
                                                }
                                            }
                                            else
                                            {
                                                if (GlobaleVariablen.GetFahrzeugOhneDienstzeitS6())
                                                {
                                                    child.Lst_status = "6";
                                                    child.Fz_status = 6;
                                                }
                                                else
                                                {
                                                    child.Lst_status = "2";
                                                    child.Fz_status = 2;
                                                }
                                                child.Statusablauf = "";
                                                child.Standort_akt = child.Standort_wache;
                                            }
                                        }
                                        else
                                        {
                                            if (GlobaleVariablen.GetFahrzeugOhneDienstzeitS6())
                                            {
                                                child.Lst_status = "6";
                                                child.Fz_status = 6;
                                            }
                                            else
                                            {
                                                child.Lst_status = "2";
                                                child.Fz_status = 2;
                                            }
                                            child.Statusablauf = "";
                                            child.Standort_akt = child.Standort_wache;
                                        }
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        else
                        {
                            dienstende_man = "";
                            bool result = false;
                            //Falls die Zeiten zu Simulationsbeginn eingeblendet werden sollen fahrzeug im arrray
                            if (child.Leitstelle.ToUpper() == gcspiel.Leitstelle.Name.ToUpper())
                            {
                                if (sst.Length > 0 && sst != "__:____:__00000000__:____:__00000000__:____:__00000000")
                                {
                                    // All six spans start at zero. A shift time left as "__:__" or
                                    // blank then never falls inside the 1–9 minute windows below,
                                    // so it triggers nothing.
                                    TimeSpan tstart_in = DateTime.ParseExact(jetztzeit, "HH:mm", null) - DateTime.ParseExact(jetztzeit, "HH:mm", null);
                                    TimeSpan tende_in = DateTime.ParseExact(jetztzeit, "HH:mm", null) - DateTime.ParseExact(jetztzeit, "HH:mm", null);
                                    TimeSpan tvstart_in = DateTime.ParseExact(jetztzeit, "HH:mm", null) - DateTime.ParseExact(jetztzeit, "HH:mm", null);
                                    TimeSpan tvende_in = DateTime.ParseExact(jetztzeit, "HH:mm", null) - DateTime.ParseExact(jetztzeit, "HH:mm", null);
                                    TimeSpan tnstart_in = DateTime.ParseExact(jetztzeit, "HH:mm", null) - DateTime.ParseExact(jetztzeit, "HH:mm", null);
                                    TimeSpan tnende_in = DateTime.ParseExact(jetztzeit, "HH:mm", null) - DateTime.ParseExact(jetztzeit, "HH:mm", null);

                                    if (sst_1_start != "__:__" && sst_1_start != "  :  ")
                                    {
                                        // These spans are now minus the shift time, so the sign is
                                        // the reverse of the firstrun block. Positive means the
                                        // time has passed, negative means it is still ahead.
                                        tstart_in = DateTime.ParseExact(jetztzeit, "HH:mm", null) - DateTime.ParseExact(sst_1_start, "HH:mm", null);
                                    }
                                    if (sst_1_ende != "__:__" && sst_1_ende != "  :  ")
                                    {
                                        tende_in = DateTime.ParseExact(jetztzeit, "HH:mm", null) - DateTime.ParseExact(sst_1_ende, "HH:mm", null);
                                    }
                                    if (sst_2_start != "__:__" && sst_2_start != "  :  ")
                                    {
                                        tvstart_in = DateTime.ParseExact(jetztzeit, "HH:mm", null) - DateTime.ParseExact(sst_2_start, "HH:mm", null);
                                    }
                                    if (sst_2_ende != "__:__" && sst_2_ende != "  :  ")
                                    {
                                        tvende_in = DateTime.ParseExact(jetztzeit, "HH:mm", null) - DateTime.ParseExact(sst_2_ende, "HH:mm", null);
                                    }
                                    if (sst_3_start != "__:__" && sst_3_start != "  :  ")
                                    {
                                        tnstart_in = DateTime.ParseExact(jetztzeit, "HH:mm", null) - DateTime.ParseExact(sst_3_start, "HH:mm", null);
                                    }
                                    if (sst_3_ende != "__:__" && sst_3_ende != "  :  ")
                                    {
                                        tnende_in = DateTime.ParseExact(jetztzeit, "HH:mm", null) - DateTime.ParseExact(sst_3_ende, "HH:mm", null);
                                    }

                                    // Sonderfall bei dem Dienst am aktuellen Tage wegal welche Schicht ist
                                    bool schichtwechsel = false;
                                    // A shift end within nine minutes either side, where the end
                                    // equals some shift start, is a handover between back-to-back
                                    // shifts. Only an optional re-announcement message is scripted
                                    // and no S6, so the vehicle stays in service.
                                    if (fzstatus != 6 && Math.Abs(tende_in.TotalMinutes) > 0 && Math.Abs(tende_in.TotalMinutes) <= 9)
                                    {
                                        if (sst_1_ende == sst_1_start || sst_1_ende == sst_2_start || sst_1_ende == sst_3_start)
                                        {
                                            if (sst_1_ende == sst_1_start && GlobaleVariablen.GetSchichtUmmelden() && sst_1_ende != "__:__")
                                            {
                                                dienstende_man = fu.ErzeugeWartezeit(Zufallszahl(60) + Zufallszahl(6) * 10) + "S5#" + fu.GetText_Dienstbeginn(sst_1_ende.ToString()) + "#S2#";
                                            }
                                            if (sst_1_ende == sst_2_start && GlobaleVariablen.GetSchichtUmmelden() && sst_1_ende != "__:__")
                                            {
                                                dienstende_man = fu.ErzeugeWartezeit(Zufallszahl(60) + Zufallszahl(6) * 10) + "S5#" + fu.GetText_Dienstbeginn(sst_2_ende.ToString()) + "#S2#";
                                            }
                                            if (sst_1_ende == sst_3_start && GlobaleVariablen.GetSchichtUmmelden() && sst_1_ende != "__:__")
                                            {
                                                dienstende_man = fu.ErzeugeWartezeit(Zufallszahl(60) + Zufallszahl(6) * 10) + "S5#" + fu.GetText_Dienstbeginn(sst_3_ende.ToString()) + "#S2#";
                                            }
                                            schichtwechsel = true;
                                        }
                                    }
                                    // The schichtwechsel flag makes the first matching shift win,
                                    // so at most one handover message is built per run.
                                    if (!schichtwechsel && fzstatus != 6 && Math.Abs(tvende_in.TotalMinutes) > 0 && Math.Abs(tvende_in.TotalMinutes) <= 9)
                                    {
                                        if (sst_2_ende == sst_2_start || sst_2_ende == sst_1_start || sst_2_ende == sst_3_start)
                                        {
                                            if (sst_2_ende == sst_2_start && GlobaleVariablen.GetSchichtUmmelden() && sst_2_ende != "__:__")
                                            {
                                                dienstende_man = fu.ErzeugeWartezeit(Zufallszahl(60) + Zufallszahl(6) * 10) + "S5#" + fu.GetText_Dienstbeginn(sst_2_ende.ToString()) + "#S2#";
                                            }
                                            if (sst_2_ende == sst_1_start && GlobaleVariablen.GetSchichtUmmelden() && sst_2_ende != "__:__")
                                            {
                                                dienstende_man = fu.ErzeugeWartezeit(Zufallszahl(60) + Zufallszahl(6) * 10) + "S5#" + fu.GetText_Dienstbeginn(sst_1_ende.ToString()) + "#S2#";
                                            }
                                            if (sst_2_ende == sst_3_start && GlobaleVariablen.GetSchichtUmmelden() && sst_2_ende != "__:__")
                                            {
                                                dienstende_man = fu.ErzeugeWartezeit(Zufallszahl(60) + Zufallszahl(6) * 10) + "S5#" + fu.GetText_Dienstbeginn(sst_3_ende.ToString()) + "#S2#";
                                            }
                                            schichtwechsel = true;
                                        }
                                    }
                                    if (!schichtwechsel && fzstatus != 6 && Math.Abs(tnende_in.TotalMinutes) > 0 && Math.Abs(tnende_in.TotalMinutes) <= 9)
                                    {
                                        if (sst_3_ende == sst_3_start || sst_3_ende == sst_1_start || sst_3_ende == sst_2_start)
                                        {
                                            if (sst_3_ende == sst_3_start && GlobaleVariablen.GetSchichtUmmelden() && sst_3_ende != "__:__")
                                            {
                                                dienstende_man = fu.ErzeugeWartezeit(Zufallszahl(60) + Zufallszahl(6) * 10) + "S5#" + fu.GetText_Dienstbeginn(sst_3_ende.ToString()) + "#S2#";
                                            }
                                            if (sst_3_ende == sst_1_start && GlobaleVariablen.GetSchichtUmmelden() && sst_3_ende != "__:__")
                                            {
                                                dienstende_man = fu.ErzeugeWartezeit(Zufallszahl(60) + Zufallszahl(6) * 10) + "S5#" + fu.GetText_Dienstbeginn(sst_1_ende.ToString()) + "#S2#";
                                            }
                                            if (sst_3_ende == sst_2_start && GlobaleVariablen.GetSchichtUmmelden() && sst_3_ende != "__:__")
                                            {
                                                dienstende_man = fu.ErzeugeWartezeit(Zufallszahl(60) + Zufallszahl(6) * 10) + "S5#" + fu.GetText_Dienstbeginn(sst_2_ende.ToString()) + "#S2#";
                                            }
                                            schichtwechsel = true;
                                        }
                                    }
                                    if (!schichtwechsel)
                                    {
                                        //Fahrzeug ist noch nicht im Dienst S2 (wird zu jedem Tageswechsel gesetzt)
                                        if (fzstatus == 6 && tstart_in.TotalMinutes > 0 && tstart_in.TotalMinutes <= 9)
                                        {
                                            if (fztyp != "RTH" && fztyp != "ITH")
                                            {
                                                dienstende_man = fu.ErzeugeWartezeit(Zufallszahl(60) + Zufallszahl(6) * 10) + "S5#" + fu.GetText_Dienstbeginn(sst_1_ende.ToString()) + "#S2#";
                                            }
                                            else
                                            {
                                                if (GlobaleVariablen.GetRTHDienstflag() && GlobaleVariablen.GetRTHVerfuegbar())
                                                {
                                                    dienstende_man = fu.ErzeugeWartezeit(Zufallszahl(60) + Zufallszahl(6) * 10) + "S5#" + fu.GetText_DienstbeginnRTH(sst_1_ende.ToString()) + "#S2#";
                                                }
                                            }
                                        }
                                        else if (fzstatus == 6 && tvstart_in.TotalMinutes > 0 && tvstart_in.TotalMinutes <= 9)
                                        {
                                            if (fztyp != "RTH" && fztyp != "ITH")
                                            {
                                                dienstende_man = fu.ErzeugeWartezeit(Zufallszahl(60) + Zufallszahl(6) * 10) + "S5#" + fu.GetText_Dienstbeginn(sst_2_ende.ToString()) + "#S2#";
                                            }
                                            else
                                            {
                                                if (GlobaleVariablen.GetRTHDienstflag() && GlobaleVariablen.GetRTHVerfuegbar())
                                                {
                                                    dienstende_man = fu.ErzeugeWartezeit(Zufallszahl(60) + Zufallszahl(6) * 10) + "S5#" + fu.GetText_DienstbeginnRTH(sst_2_ende.ToString()) + "#S2#";
                                                }
                                            }
                                        }
                                        else if (fzstatus == 6 && tnstart_in.TotalMinutes > 0 && tnstart_in.TotalMinutes <= 9)
                                        {
                                            if (fztyp != "RTH" && fztyp != "ITH")
                                            {
                                                dienstende_man = fu.ErzeugeWartezeit(Zufallszahl(60) + Zufallszahl(6) * 10) + "S5#" + fu.GetText_Dienstbeginn(sst_3_ende.ToString()) + "#S2#";
                                            }
                                            else
                                            {
                                                if (GlobaleVariablen.GetRTHDienstflag() && GlobaleVariablen.GetRTHVerfuegbar())
                                                {
                                                    dienstende_man = fu.ErzeugeWartezeit(Zufallszahl(60) + Zufallszahl(6) * 10) + "S5#" + fu.GetText_DienstbeginnRTH(sst_3_ende.ToString()) + "#S2#";
                                                }
                                            }
                                        }
                                        else if (fzstatus != 6 && tende_in.TotalMinutes < 0 && tende_in.TotalMinutes >= -9)
                                        {
                                            if (fztyp != "RTH" && fztyp != "ITH")
                                            {
                                                dienstende_man = fu.ErzeugeWartezeit(Zufallszahl(60) + Zufallszahl(6) * 10) + "#S6#";
                                            }
                                            else
                                            {
                                                if (GlobaleVariablen.GetRTHVerfuegbar())
                                                {
                                                    dienstende_man = fu.ErzeugeWartezeit(Zufallszahl(60)) + "S5#" + fu.GetText_DienstendeRTH() + "#S6#";
                                                }
                                            }
                                        }
                                        else if (fzstatus != 6 && tvende_in.TotalMinutes < 0 && tvende_in.TotalMinutes >= -9)
                                        {
                                            if (fztyp != "RTH" && fztyp != "ITH")
                                            {
                                                dienstende_man = fu.ErzeugeWartezeit(Zufallszahl(60) + Zufallszahl(6) * 10) + "S6#";
                                            }
                                            else
                                            {
                                                if (GlobaleVariablen.GetRTHVerfuegbar())
                                                {
                                                    dienstende_man = fu.ErzeugeWartezeit(Zufallszahl(60)) + "S5#" + fu.GetText_DienstendeRTH() + "#S6#";
                                                }
                                            }
                                        }
                                        else if (fzstatus != 6 && tnende_in.TotalMinutes < 0 && tnende_in.TotalMinutes >= -9)
                                        {
                                            if (fztyp != "RTH" && fztyp != "ITH")
                                            {
                                                dienstende_man = fu.ErzeugeWartezeit(Zufallszahl(60) + Zufallszahl(6) * 10) + "S6#";
                                            }
                                            else
                                            {
                                                if (GlobaleVariablen.GetRTHVerfuegbar())
                                                {
                                                    dienstende_man = fu.ErzeugeWartezeit(Zufallszahl(60)) + "S5#" + fu.GetText_DienstendeRTH() + "#S6#";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            dienstende_man = child.Statusablauf;
                                            result = true;
                                        }
                                    }
                                    if (fztyp == "RTH" || fztyp == "ITH")
                                    {
                                        // A helicopter with nothing scheduled is forced to S6 when
                                        // duty flagging is on but it is marked unavailable. It is
                                        // only forced while it is not already in status 6.
                                        if (dienstende_man.Length == 0)
                                        {
                                            if (GlobaleVariablen.GetRTHDienstflag() && !GlobaleVariablen.GetRTHVerfuegbar() && fzstatus != 6)
                                            {
                                                dienstende_man = "S6#";
                                            }
                                            else
                                            {
                                                dienstende_man = "";
                                            }
                                        }
                                    }
                                    if (!result)
                                    {
                                        // During an active incident the duty change is appended so
                                        // the running sequence finishes first. Otherwise it
                                        // replaces the sequence.
                                        if (einsatzactive != -1)
                                        {
                                            child.Statusablauf += dienstende_man;
                                        }
                                        else
                                        {
                                            child.Statusablauf = dienstende_man;
                                        }
                                    }
                                }
                                else
                                {
                                    // Helicopters without shift times are left untouched instead
                                    // of being reset to 2 or 6.
                                    if (fztyp == "RTH" || fztyp == "ITH")
                                    {
                                        continue;
                                    }
                                    if (child.Statusablauf.Length > 0)
                                    {
                                        if (!child.Statusablauf.Contains("S2#") && fzstatus != 2)
                                        {
                                            child.Statusablauf += "S2#";
                                        }
                                    }
                                    else
                                    {
                                        if (GlobaleVariablen.GetFahrzeugOhneDienstzeitS6())
                                        {
                                            child.Lst_status = "6";
                                            child.Fz_status = 6;
                                        }
                                        else
                                        {
                                            child.Lst_status = "2";
                                            child.Fz_status = 2;
                                        }
                                        child.Statusablauf = "";
                                        child.Standort_akt = child.Standort_wache;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #region Melder erzeugen und schreiben und Variationen
        public string Melder()
        {
            Funktion1 funk = new Funktion1();
            string replacer = funk.GetName(Application.StartupPath);
            // A first name is appended only on some draws, chosen as male or female at random.
            if (Zufallszahl(10) > 5)
            {
                if (Zufallszahl(10) > 5)
                {
                    replacer += " " + funk.GetVornameM(Application.StartupPath);
                }
                else
                {
                    replacer += " " + funk.GetVornameW(Application.StartupPath);
                }
            }
            return replacer;
        }
        public string Vorname(string geschlecht)
        {
            Funktion1 funk = new Funktion1();
            string replacer;
            // The check uses Contains, so any text holding "M" counts as male, even before "W" is
            // tested.
            if (geschlecht.Contains("M"))
            {
                replacer = funk.GetVornameM(Application.StartupPath);
            }
            else if (geschlecht.Contains("W"))
            {
                replacer = funk.GetVornameW(Application.StartupPath);
            }
            else if (Zufallszahl(10) < 5)
            {
                replacer = funk.GetVornameM(Application.StartupPath);
            }
            else
            {
                replacer = funk.GetVornameW(Application.StartupPath);
            }
            return replacer;
        }
        public string Familienname()
        {
            Funktion1 funk = new Funktion1();
            return funk.GetName(Application.StartupPath);
        }
        #endregion
    }
}
