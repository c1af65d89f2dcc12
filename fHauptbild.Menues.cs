/*
 * Menu, context-menu and keyboard handlers of the main form, most of them acting on the vehicle
 * selected by fahrzeug_id and the call given by einsatznummer and einsatzid. Most vehicle actions
 * change the status through Status_aendern or edit the vehicle's Statusablauf string, and some
 * drive anrufemonitor. Most of them log the step through gcspiel.Verlauf.NeuerEintrag. Calls into
 * the call monitor that play out a conversation run on background threads instead of the UI
 * thread. Other handlers switch the planning-view filter, open manuals and settings, show the demo
 * notices and track the Ctrl key for shortcuts.
 */
using Editor;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;

namespace ILS_Sim_V4
{
    public partial class fHauptbild : System.Windows.Forms.Form
    {
        /// <summary>
        /// Alarms the pagers of the selected vehicle. With FME set, each non-empty code among FME1
        /// to FME3 gets an alarm entry on the vehicle's radio channel plus a log line. Otherwise,
        /// with DME set, one "DME" entry on channel "--" is made. With neither, a message is shown
        /// and false is returned. abfrageNA reaches only the FME entries; the DME entry always gets
        /// false.
        /// </summary>
        private bool Alarm_Melder(bool abfrageNA)
        {
            // Liefert True wenn alarmiert worden ist

            try
            {
                if (gcspiel.Fahrzeuge[fahrzeug_id].FME)
                {
                    if (gcspiel.Fahrzeuge[fahrzeug_id].FME1.Length > 0)
                    {
                        gcspiel.Alarm.NeuerEintrag(gcspiel.Fahrzeuge[fahrzeug_id].FME1, gcspiel.Fahrzeuge[fahrzeug_id].Name,
                        gcspiel.Fahrzeuge[fahrzeug_id].Funkkanal, einsatznummer, einsatzid, abfrageNA);

                        gcspiel.Verlauf.NeuerEintrag("Melder " + gcspiel.Fahrzeuge[fahrzeug_id].FME1 + " manuell alarmiert",
                            gcspiel.Fahrzeuge[fahrzeug_id].Name, einsatznummer, einsatzid);
                    }
                    if (gcspiel.Fahrzeuge[fahrzeug_id].FME2.Length > 0)
                    {
                        gcspiel.Alarm.NeuerEintrag(gcspiel.Fahrzeuge[fahrzeug_id].FME2, gcspiel.Fahrzeuge[fahrzeug_id].Name,
                        gcspiel.Fahrzeuge[fahrzeug_id].Funkkanal, einsatznummer, einsatzid, abfrageNA);

                        gcspiel.Verlauf.NeuerEintrag("Melder " + gcspiel.Fahrzeuge[fahrzeug_id].FME2 + " manuell alarmiert",
                            gcspiel.Fahrzeuge[fahrzeug_id].Name, einsatznummer, einsatzid);
                    }
                    if (gcspiel.Fahrzeuge[fahrzeug_id].FME3.Length > 0)
                    {
                        gcspiel.Alarm.NeuerEintrag(gcspiel.Fahrzeuge[fahrzeug_id].FME3, gcspiel.Fahrzeuge[fahrzeug_id].Name,
                        gcspiel.Fahrzeuge[fahrzeug_id].Funkkanal, einsatznummer, einsatzid, abfrageNA);

                        gcspiel.Verlauf.NeuerEintrag("Melder " + gcspiel.Fahrzeuge[fahrzeug_id].FME3 + " manuell alarmiert",
                            gcspiel.Fahrzeuge[fahrzeug_id].Name, einsatznummer, einsatzid);
                    }
                }
                else if (gcspiel.Fahrzeuge[fahrzeug_id].DME)
                {
                    gcspiel.Alarm.NeuerEintrag("DME", gcspiel.Fahrzeuge[fahrzeug_id].Name,
                        "--", einsatznummer, einsatzid, false);

                    gcspiel.Verlauf.NeuerEintrag("Melder manuell alarmiert",
                            gcspiel.Fahrzeuge[fahrzeug_id].Name, einsatznummer, einsatzid);
                }
                else
                {
                    MessageBox.Show("Keine Melder verfügbar");
                    return false;
                }

                // AF# entfernen falls vorhanden
                if (gcspiel.Fahrzeuge[fahrzeug_id].Statusablauf.Contains("AF#"))
                {
                    // After a manual alarm the AF# token leaves the vehicle's sequence; Replace
                    // removes every occurrence, not only the first.
                    gcspiel.Fahrzeuge[fahrzeug_id].Statusablauf = gcspiel.Fahrzeuge[fahrzeug_id].Statusablauf.Replace("AF#", "");
                }

                return true;
            }
            catch (Exception)
            {
                // Any exception, for example from a fahrzeug_id outside the list or a null pager
                // code, makes the method report that no alarm was made.
                return false;
            }
        }

        /// <summary>
        /// Only types NEF, RTH, ITH, NAHD and AUAR, compared in upper case, are asked. Availability
        /// is false when the vehicle's call runs a scenario with Notarzt_erf set, but status 1
        /// forces it back to true. Status 4 goes through the pager and a prepended reply; status 7
        /// or 1 goes over radio through the call monitor. Any other status does nothing.
        /// </summary>
        private void abfrageNotarztAbkömmlichToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Verfügbarkeit über Melder oder Funk abfragen

            try
            {
                string fz_typ = gcspiel.Fahrzeuge[fahrzeug_id].FZTyp.ToUpper();
                if (fz_typ == "NEF" || fz_typ == "RTH" || fz_typ == "ITH" || fz_typ == "NAHD" || fz_typ == "AUAR")
                {
                    bool verfuegbar = true;
                    foreach (cEinsatzMain einsatz in gcspiel.Einsaetze)
                    {
                        // gcszenario.Szenario is indexed by the call's Szenarionummer; an invalid
                        // number throws and the outer catch ends the handler silently.
                        if (einsatz.Einsatzid == gcspiel.Fahrzeuge[fahrzeug_id].Einsatzid &&
                            gcszenario.Szenario[einsatz.Szenarionummer].Notarzt_erf == true)
                        {
                            verfuegbar = false;
                            break;
                        }
                    }

                    // NA im Fahrzeug, fast immer verfügbar
                    if (gcspiel.Fahrzeuge[fahrzeug_id].Fz_status == 1)
                    {
                        verfuegbar = true;
                    }


                    // Example: an NEF in status 4 whose call needs a doctor is alarmed by pager
                    // and gets the "nicht abkömmlich" reply; the same NEF in status 1 would be
                    // asked over radio and answer as available.
                    if (gcspiel.Fahrzeuge[fahrzeug_id].Fz_status == 4)
                    {
                        // Alarmierung erfolgt über den Melder
                        if (Alarm_Melder(true))
                        {
                            if (verfuegbar)
                            {
                                // The reply is placed in front of the existing Statusablauf, so it
                                // runs before whatever the vehicle was already going to do.
                                gcspiel.Fahrzeuge[fahrzeug_id].Statusablauf = "W00015#S5#Wir wären abkömmlich?#" +
                                    gcspiel.Fahrzeuge[fahrzeug_id].Statusablauf;
                            }
                            else
                            {
                                gcspiel.Fahrzeuge[fahrzeug_id].Statusablauf = "W00018#S5#Wir sind derzeit nicht abkömmlich?#" +
                                    gcspiel.Fahrzeuge[fahrzeug_id].Statusablauf;
                            }

                            gcspiel.Verlauf.NeuerEintrag("Abkömmlichkeitsabfrage NA über Melder- manuell",
                                gcspiel.Fahrzeuge[fahrzeug_id].Name, einsatznummer, einsatzid);
                        }
                    }
                    else if (gcspiel.Fahrzeuge[fahrzeug_id].Fz_status == 7 || gcspiel.Fahrzeuge[fahrzeug_id].Fz_status == 1)
                    {
                        // Anruf erfolgt über Funk, wenn 7 im Einsatz
                        // oder über Telefon, wenn auf Rückfahrt
                        anrufemonitor.Set_Telefonauflegen();
                        // The call monitor is set to hang up the phone and switch to radio alarm
                        // before the background question starts.
                        anrufemonitor.Set_Funkalarm();

                        // The lambda reads gcspiel.Fahrzeuge[fahrzeug_id] when the thread runs, so
                        // it uses the value fahrzeug_id has at that moment; verfuegbar is a
                        // captured local and stays fixed.
                        Thread th = new Thread(
                            delegate()
                            {
                                anrufemonitor.Funk_Abkoemmlichkeit(gcspiel.Fahrzeuge[fahrzeug_id].Funkkanal, gcspiel.Fahrzeuge[fahrzeug_id].Name, verfuegbar);
                            });
                        // A background thread does not keep the process alive when the application
                        // exits.
                        th.IsBackground = true;
                        th.Start();

                        gcspiel.Verlauf.NeuerEintrag("Abkömmlichkeitsabfrage NA über Funk - manuell",
                            gcspiel.Fahrzeuge[fahrzeug_id].Name, einsatznummer, einsatzid);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Places a telephone alarm for the selected vehicle through the call monitor. A one-entry
        /// list describes the vehicle; fremd is true when its Leitstelle differs from the player's
        /// own, and verfuegbar is always true here.
        /// </summary>
        private void cm_LaufAlarmAnrufen_Click(object sender, EventArgs e)
        {
            // Fahrzeug wird telefonisch alarmiert

            try
            {
                if (fahrzeug_id >= 0)
                {
                    anrufemonitor.Set_Telefonalarm();

                    List<fEinsatzdaten.telalarm> fahrzeug = new List<fEinsatzdaten.telalarm>();
                    // telalarm is a struct used without a constructor, so each field must be
                    // assigned before the value can be added to the list.
                    fEinsatzdaten.telalarm ta;
                    ta.fahrzeug = gcspiel.Fahrzeuge[fahrzeug_id].Name;
                    if (gcspiel.Fahrzeuge[fahrzeug_id].Leitstelle == gcspiel.Leitstelle.Name)
                    {
                        ta.fremd = false;
                    }
                    else
                    {
                        ta.fremd = true;
                    }
                    ta.leitstelle = gcspiel.Fahrzeuge[fahrzeug_id].Leitstelle;
                    ta.verfuegbar = true;
                    fahrzeug.Add(ta);

                    // AL# aus dem Ablauf entfernen (falls vorhanden)
                    if (gcspiel.Fahrzeuge[fahrzeug_id].Statusablauf.Contains("AL#"))
                    {
                        // Replace drops every AL# token from the vehicle's sequence once the phone
                        // alarm is placed.
                        gcspiel.Fahrzeuge[fahrzeug_id].Statusablauf =
                            gcspiel.Fahrzeuge[fahrzeug_id].Statusablauf.Replace("AL#", "");
                    }

                    anrufemonitor.Set_Telefonalarm();
                    // The list is created anew on each click, so the thread works on its own list
                    // and later clicks do not change it.
                    Thread th = new Thread(
                    delegate()
                    {
                        anrufemonitor.Telefonalarm("Nachalarmierung", "", sore, fahrzeug);
                    });
                    th.IsBackground = true;
                    th.Start();
                }
            }
            catch (Exception)
            {
            }
        }

        private void cm_LaufAlarmNachalarm_Click(object sender, EventArgs e)
        {
            // Alarmierung erfolgt über den Melder
            cm_LaufAlarmMelder_Click(this, null);
        }

        private void cm_LaufStatus1_Click(object sender, EventArgs e)
        {
            // Like the other status items below, passes the status both as text and as a number,
            // and does nothing while no vehicle is selected.
            if (fahrzeug_id >= 0) { Status_aendern(fahrzeug_id, "1", 1); }
        }

        private void cm_LaufStatus2_Click(object sender, EventArgs e)
        {
            if (fahrzeug_id >= 0) { Status_aendern(fahrzeug_id, "2", 2); }
        }

        private void cm_LaufStatus3_Click(object sender, EventArgs e)
        {
            if (fahrzeug_id >= 0) { Status_aendern(fahrzeug_id, "3", 3); }
        }

        private void cm_LaufStatus4_Click(object sender, EventArgs e)
        {
            if (fahrzeug_id >= 0) { Status_aendern(fahrzeug_id, "4", 4); }
        }

        private void cm_LaufStatus6_Click(object sender, EventArgs e)
        {
            if (fahrzeug_id >= 0) { Status_aendern(fahrzeug_id, "6", 6); }
        }

        private void cm_LaufStatus7_Click(object sender, EventArgs e)
        {
            if (fahrzeug_id >= 0) { Status_aendern(fahrzeug_id, "7", 7); }
        }

        private void cm_LaufStatus8_Click(object sender, EventArgs e)
        {
            if (fahrzeug_id >= 0) { Status_aendern(fahrzeug_id, "8", 8); }
        }

        private void cm_LaufStatus9_Click(object sender, EventArgs e)
        {
            if (fahrzeug_id >= 0) { Status_aendern(fahrzeug_id, "9", 9); }
        }

        /// <summary>
        /// Requires a selected vehicle and a non-empty status_lst. Brings the call monitor forward
        /// in radio view and marks a talk request from this vehicle as accepted. The log uses the
        /// vehicle's own Einsatznummer and Einsatzid instead of the form fields.
        /// </summary>
        private void cm_LaufTeleSprechaufforderung_Click(object sender, EventArgs e)
        {
            // LST->FZ Sprechaufforderung

            try
            {
                if (fahrzeug_id >= 0 && status_lst.Length > 0)
                {
                    anrufemonitor.Focus();
                    anrufemonitor.Show();
                    anrufemonitor.Set_Funkansicht();
                    anrufemonitor.Set_Sprechwunschannahme(gcspiel.Fahrzeuge[fahrzeug_id].Name, true);

                    //Hauptbildnotiz
                    gcspiel.Verlauf.NeuerEintrag("Telegramm LST->FZ, Sprechaufforderung",
                        gcspiel.Fahrzeuge[fahrzeug_id].Name,
                        gcspiel.Fahrzeuge[fahrzeug_id].Einsatznummer,
                        gcspiel.Fahrzeuge[fahrzeug_id].Einsatzid);
                }
            }
            catch (Exception)
            {
            }
        }

        private void cm_LaufTeleZielangemeldet_Click(object sender, EventArgs e)
        {
            // LST->FZ Am Zielort angemeldet

            if (fahrzeug_id >= 0 && status_lst.Length > 0)
            {
                // A letter is appended to status_lst while the number passed stays the vehicle's
                // current Fz_status; example: status_lst "3" becomes "3h".
                Status_aendern(fahrzeug_id, status_lst + "h", gcspiel.Fahrzeuge[fahrzeug_id].Fz_status);

                //Hauptbildnotiz
                gcspiel.Verlauf.NeuerEintrag("Telegramm LST->FZ, am Zielort angemeldet",
                    gcspiel.Fahrzeuge[fahrzeug_id].Name, einsatznummer, einsatzid);
            }
        }

        private void cm_LaufTeleEinsatzuebernahmemelden_Click(object sender, EventArgs e)
        {
            // LST->FZ Einsatz vollständig übernommen, zurückmelden

            if (fahrzeug_id >= 0 && status_lst.Length > 0)
            {
                // Unlike the other telegrams, only the first character of status_lst is kept
                // before the letter, so "3h" becomes "3C".
                Status_aendern(fahrzeug_id, status_lst[0].ToString() + "C", gcspiel.Fahrzeuge[fahrzeug_id].Fz_status);

                //Hauptbildnotiz
                gcspiel.Verlauf.NeuerEintrag("Telegramm LST->FZ, zur Einsatzübernahme melden",
                    gcspiel.Fahrzeuge[fahrzeug_id].Name, einsatznummer, einsatzid);
            }
        }

        private void cm_LaufTeleTransportzielangeben_Click(object sender, EventArgs e)
        {
            // LST->FZ Transportzielangabe

            if (fahrzeug_id >= 0 && gcspiel.Fahrzeuge[fahrzeug_id].Lst_status.Contains("7"))
            {
                string ziel = "";
                // Zielort_Index -1 means no destination, and the text names the home station.
                // Otherwise the index selects the location in gcspiel.Orte, whose Name and Strasse
                // form the message.
                if (gcspiel.Fahrzeuge[fahrzeug_id].Zielort_Index == -1)
                {
                    ziel = "Wir fahren zum Standort";
                }
                else
                {
                    ziel = gcspiel.Fahrzeuge[fahrzeug_id].Name + " fährt nach " + gcspiel.Orte[gcspiel.Fahrzeuge[fahrzeug_id].Zielort_Index].Name + ", " +
                        gcspiel.Orte[gcspiel.Fahrzeuge[fahrzeug_id].Zielort_Index].Strasse;
                }

                if (ziel.Length > 0)
                {
                    // The radio window is shown non-modally with the vehicle's current status, so
                    // its "Status übernehmen" button would apply that same status again.
                    fFunkmeldung funkmeldung = new fFunkmeldung(this, ref gcspiel, gcspiel.Fahrzeuge[fahrzeug_id].Funkkanal,
                        gcspiel.Fahrzeuge[fahrzeug_id].Name, ziel, gcspiel.Fahrzeuge[fahrzeug_id].Fz_status);
                    funkmeldung.Show();
                }
            }
        }

        private void cm_LaufTeleTelefon_Click(object sender, EventArgs e)
        {
            // LST->FZ Bitte Telefon

            if (fahrzeug_id >= 0 && status_lst.Length > 0)
            {
                // Besides appending "F", schedules a news entry one simulated minute ahead in
                // which the vehicle calls in; the text and the call number come from the form
                // fields fahrzeugname and einsatznummer.
                Status_aendern(fahrzeug_id, status_lst + "F", gcspiel.Fahrzeuge[fahrzeug_id].Fz_status);
                // Neueinträge erzeugen
                gcspiel.Insert_Newseintrag(GlobaleVariablen.Get_SimulationTime().AddMinutes(1), 2,
                    "Hallo hier ist " + fahrzeugname + " wir sollen uns bei euch melden. Was gibts für uns.",
                    "", fahrzeugname, "", false, 0, 0, 0, 0, fahrzeug_id, einsatznummer, false);

                //Hauptbildnotiz
                gcspiel.Verlauf.NeuerEintrag("Telegramm LST->FZ, über Telefon melden",
                    gcspiel.Fahrzeuge[fahrzeug_id].Name, einsatznummer, einsatzid);
            }
        }

        private void cm_LaufTeleWacheanfahren_Click(object sender, EventArgs e)
        {
            // LST->FZ Wache Anfahren

            if (fahrzeug_id >= 0 && status_lst.Length > 0)
            {
                // Ab_wache decides how the new sequence ends: with it the vehicle stops at S2;
                // without it a trailing S6 follows. Both start with BE#S1# and a wait built from
                // Zufallszahl(50) plus 20.
                if (gcspiel.Fahrzeuge[fahrzeug_id].Ab_wache)
                {
                    gcspiel.Change_Fahrzeugablauf(fahrzeug_id, "BE#S1#" + fu_sim.Wartezeit(fu_sim.Zufallszahl(50) + 20) + "S2#");
                }
                else
                {
                    gcspiel.Change_Fahrzeugablauf(fahrzeug_id, "BE#S1#" + fu_sim.Wartezeit(fu_sim.Zufallszahl(50) + 20) + "S2#S6#");
                }
                // "H" is appended to status_lst while the numeric status stays unchanged.
                Status_aendern(fahrzeug_id, status_lst + "H", gcspiel.Fahrzeuge[fahrzeug_id].Fz_status);

                //Hauptbildeintrag
                gcspiel.Verlauf.NeuerEintrag("Telegramm LST->FZ, Wache anfahren",
                        gcspiel.Fahrzeuge[fahrzeug_id].Name, einsatznummer, einsatzid);

            }
        }

        private void cm_LaufTeleEinsatzEnde_Click(object sender, EventArgs e)
        {
            // LST->FZ Einsatz restlos abgearbeitet, Einsatzende melden

            if (fahrzeug_id >= 0 && status_lst.Length > 0)
            {
                // Same choice of ending as for "Wache anfahren", but the sequence starts with UE#
                // and the status gets "E".
                if (gcspiel.Fahrzeuge[fahrzeug_id].Ab_wache)
                {
                    gcspiel.Change_Fahrzeugablauf(fahrzeug_id, "UE#S1#" + fu_sim.Wartezeit(fu_sim.Zufallszahl(50) + 20) + "S2#");
                }
                else
                {
                    gcspiel.Change_Fahrzeugablauf(fahrzeug_id, "UE#S1#" + fu_sim.Wartezeit(fu_sim.Zufallszahl(50) + 20) + "S2#S6#");
                }
                Status_aendern(fahrzeug_id, status_lst + "E", gcspiel.Fahrzeuge[fahrzeug_id].Fz_status);

                //Hauptbildeintrag
                gcspiel.Verlauf.NeuerEintrag("Telegramm LST->FZ, Einsatz abbrechen/beenden",
                    gcspiel.Fahrzeuge[fahrzeug_id].Name, einsatznummer, einsatzid);
            }
        }

        private void cm_LaufTeleLagemeldung_Click(object sender, EventArgs e)
        {
            // LST->FZ Lagemeldung erst beim Patienten

            if (fahrzeug_id >= 0 && status_lst.Length > 0)
            {
                // "L" is appended to status_lst; the sequence is left as it is.
                Status_aendern(fahrzeug_id, status_lst + "L", gcspiel.Fahrzeuge[fahrzeug_id].Fz_status);

                //Hauptbildeintrag
                gcspiel.Verlauf.NeuerEintrag("Telegramm LST->FZ, Lagemeldung abgeben",
                    gcspiel.Fahrzeuge[fahrzeug_id].Name, einsatznummer, einsatzid);
            }
        }

        private void cm_LaufTeleNotarztAlarmiert_Click(object sender, EventArgs e)
        {
            // LST->FZ NA alarmiert

            if (fahrzeug_id >= 0 && status_lst.Length > 0)
            {
                // "o" is appended to status_lst; the sequence is left as it is.
                Status_aendern(fahrzeug_id, status_lst + "o", gcspiel.Fahrzeuge[fahrzeug_id].Fz_status);

                //Hauptbildeintrag
                gcspiel.Verlauf.NeuerEintrag("Telegramm LST->FZ, Notarzt alarmiert",
                    gcspiel.Fahrzeuge[fahrzeug_id].Name, einsatznummer, einsatzid);
            }
        }

        private void cm_LaufTeleStatuskorrigieren_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Asks for a text only when the vehicle has Dat or DME; otherwise a message is shown. Dat
        /// takes precedence, so a vehicle with both is logged as Dat. A cancelled dialog or an
        /// empty text logs nothing.
        /// </summary>
        private void infomeldungAnFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Information eingeben für ein Fahrzeug zur Übermittlung

            try
            {
                if (fahrzeug_id >= 0)
                {
                    if (gcspiel.Fahrzeuge[fahrzeug_id].Dat || gcspiel.Fahrzeuge[fahrzeug_id].DME)
                    {
                        fInput input = new fInput("Infomeldung eingeben...");
                        if (System.Windows.Forms.DialogResult.OK == input.ShowDialog())
                        {
                            if (gcspiel.Fahrzeuge[fahrzeug_id].Dat && input.Inputtext.Length > 0)
                            {
                                // Fax
                                if (!GlobaleVariablen.GetKeinStatuston())
                                {
                                    // Zufallszahl(5) < 2 picks one of the two tone files at
                                    // random; when status tones are off, only the log entry is
                                    // made.
                                    if (new Funktion1().Zufallszahl(5) < 2)
                                    {
                                        gcsound.PlayWav_Wait("data\\sound\\fmstele1.wav");   //Sonderton aus
                                    }
                                    else
                                    {
                                        gcsound.PlayWav_Wait("data\\sound\\fmstele2.wav");   //Sonderton aus
                                    }
                                }
                                gcspiel.Verlauf.NeuerEintrag("Infomeldung Dat: " + input.Inputtext,
                                    gcspiel.Fahrzeuge[fahrzeug_id].Name, einsatznummer, einsatzid);
                            }
                            else if (gcspiel.Fahrzeuge[fahrzeug_id].DME && input.Inputtext.Length > 0)
                            {
                                if (!GlobaleVariablen.GetKeinStatuston())
                                {
                                    if (new Funktion1().Zufallszahl(5) < 2)
                                    {
                                        gcsound.PlayWav_Wait("data\\sound\\pocsag1.wav");   //Sonderton aus
                                    }
                                    else
                                    {
                                        gcsound.PlayWav_Wait("data\\sound\\pocsag2.wav");   //Sonderton aus
                                    }
                                }
                                gcspiel.Verlauf.NeuerEintrag("Infomeldung DME: " + input.Inputtext,
                                    gcspiel.Fahrzeuge[fahrzeug_id].Name, einsatznummer, einsatzid);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Das Fahrzeug unterstützt keine Datenübermittlung per Funk!");
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The repeat happens only as sound: Dat plays the fax tones and DME the pager tones. No
        /// log entry is written, and with status tones off nothing is heard at all.
        /// </summary>
        private void auftragNeuSendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Auftrag nochmal per Fax oder DME übermitteln

            if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show("Auftrag nochmals an Fahrzeug senden?", "Frage",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                try
                {
                    if (fahrzeug_id >= 0)
                    {
                        if (gcspiel.Fahrzeuge[fahrzeug_id].Dat)
                        {
                            // Fax
                            if (!GlobaleVariablen.GetKeinStatuston())
                            {
                                if (new Funktion1().Zufallszahl(5) < 2)
                                {
                                    gcsound.PlayWav_Wait("data\\sound\\fmstele1.wav");   //Sonderton aus
                                }
                                else
                                {
                                    gcsound.PlayWav_Wait("data\\sound\\fmstele2.wav");   //Sonderton aus
                                }
                            }
                        }
                        else if (gcspiel.Fahrzeuge[fahrzeug_id].DME)
                        {
                            // DME
                            if (!GlobaleVariablen.GetKeinStatuston())
                            {
                                if (new Funktion1().Zufallszahl(5) < 2)
                                {
                                    gcsound.PlayWav_Wait("data\\sound\\pocsag1.wav");   //Sonderton aus
                                }
                                else
                                {
                                    gcsound.PlayWav_Wait("data\\sound\\pocsag2.wav");   //Sonderton aus
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Das Fahrzeug unterstützt keine Datenübermittlung per Funk!");
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Each tick increments counter_demo and shows four modal notices on the UI thread, with
        /// three 3-second sleeps in between, so the form does not respond for at least nine seconds
        /// per tick.
        /// </summary>
        private void tDemo_Tick(object sender, EventArgs e)
        {
            counter_demo++;
            MessageBox.Show("DEMOEINSCHRÄNKUNG\r\n\r\nSie benutzen derzeit die Demoversion!");
            Thread.Sleep(3000);
            MessageBox.Show("DEMOEINSCHRÄNKUNG\r\n\r\nBei Interesse an der Software besuchen sie uns unter\r\nhttp://www.trainer-portal.example");
            MessageBox.Show("DEMOEINSCHRÄNKUNG\r\n\r\nZum Erwerb der Vollversion besuchen sie unseren Shop unter\r\nhttp://shop.trainer-portal.example");
            Thread.Sleep(3000);
            MessageBox.Show("DEMOEINSCHRÄNKUNG\r\n\r\nIn unserem Forum finden sie aktuelle Infos, Tips und Hilfe\r\nhttp://forum.trainer-portal.example");
            Thread.Sleep(3000);
        }

        /// <summary>
        /// F5 redraws the calls, the statuses and the status bar, and F12 triggers the
        /// radio-silence button. Ctrl and Alt presses only set flags, which Hauptbild_KeyUp clears.
        /// While the Ctrl flag is set, E, T, F and S act as shortcuts.
        /// </summary>
        private void Hauptbild_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                Refresh_Einsatz();
                Refresh_Status();
                Refresh_Statusbar();
                return;
            }

            if (e.KeyCode == Keys.F12)
            {
                btnFunkstille_Click(this, null);
                return;
            }

            if (e.KeyCode == Keys.ControlKey)
            {
                // The return keeps the Ctrl press itself from reaching the shortcut checks below.
                key_STRG = true;
                return;
            }
            else if (e.KeyCode == Keys.Menu)
            {
                key_ALT = true;
                return;
            }

            if (key_STRG == true)
            {

                // Einsatzdaten erfassen
                if (e.KeyCode == Keys.E)
                {
                    einsatzdatenErfassenToolStripMenuItem_Click(this, null);
                    return;
                }
                else if (e.KeyCode == Keys.T || e.KeyCode == Keys.F)
                {
                    // Funk oder Telefonanzeige fokussieren
                    try
                    {
                        // Exceptions from the call monitor window are swallowed, and the handler
                        // returns either way.
                        anrufemonitor.Focus();
                        anrufemonitor.Show();
                        if (e.KeyCode == Keys.T)
                        {
                            anrufemonitor.Set_Telefonansicht();
                        }
                        else
                        {
                            anrufemonitor.Set_Funkansicht();
                        }
                    }
                    catch (Exception)
                    {
                    }
                    return;
                }
                else if (e.KeyCode == Keys.S)
                {
                    // MS-Übersicht
                    fMSÜbersichtLadenToolStripMenuItem_Click(this, null);
                    return;
                }
            }
        }

        private void Hauptbild_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ControlKey)
            {
                key_STRG = false;
                return;
            }
            else if (e.KeyCode == Keys.Menu)
            {
                key_ALT = false;
                return;
            }
        }

        private void onlinesupportStartenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds the path from the application's startup folder; this call has no try/catch,
            // unlike the manual handlers.
            System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, "support", "NV_Support_Participant.exe"));
        }

        private void einstellungenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Settings are read into the dialog before it is shown, and
            // GlobaleVariablen.FillParameter runs after the modal dialog returns, whatever its
            // result.
            Einstellungen einstellungen = new Einstellungen();
            einstellungen.ReadEinstellungen();
            einstellungen.ShowDialog();

            GlobaleVariablen.FillParameter();
        }

        /// <summary>
        /// Finds the call whose Einsatzid matches einsatzid and, inside it, each sub-call whose
        /// Einsatznummer equals the vehicle's. A Rueckmeldung longer than three characters goes to
        /// the call monitor; a shorter one shows a notice. If several sub-calls match, each is
        /// handled in turn.
        /// </summary>
        private void auftragInKHSAnmeldToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Anmeldung an die Klinik anzeigen
            try
            {
                if (fahrzeug_id >= 0)
                {
                    foreach (cEinsatzMain main in gcspiel.Einsaetze)
                    {
                        if (main.Einsatzid == einsatzid)
                        {
                            foreach (cEinsatz einsatz in main.Einsaetze)
                            {
                                if (einsatz.Einsatznummer == gcspiel.Fahrzeuge[fahrzeug_id].Einsatznummer)
                                {
                                    // Die Rückmeldung anzeigen
                                    if (einsatz.Rueckmeldung.Length > 3)
                                    {
                                        anrufemonitor.Set_Voranmeldung_KHS_Text(einsatz.Rueckmeldung);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Keine Rückmeldung vorhanden", "Info...");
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

        private void handbuchSimulationÖffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Handbuch öffnen
            try
            {
                System.Diagnostics.Process.Start(Application.StartupPath + "\\doku\\Benutzerhandbuch_V4_Simulation.pdf");
            }
            catch (Exception) { }
        }

        private void handbuchEditorÖffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Handbuch öffnen
            try
            {
                System.Diagnostics.Process.Start(Application.StartupPath + "\\doku\\Benutzerhandbuch_V4_Editor.pdf");
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Checks a point against the working-area size of screen screenno. left and top are
        /// compared only with Width and Height, not with the screen's origin, so they act as
        /// offsets within that screen. Example: a 1920x1040 area accepts (100, 200) and rejects
        /// (1920, 200). An index the array doesn't have throws and lands in the catch, giving
        /// false.
        /// </summary>
        public bool ScreenKoordPossible(int left, int top, int screenno)
        {
            try
            {
                Screen[] baldwin = Screen.AllScreens;
                if (screenno > baldwin.Length)
                {
                    return false;
                }
                else
                {
                    if (baldwin[screenno].WorkingArea.Height > top)
                    {
                        if (baldwin[screenno].WorkingArea.Width > left)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Each planning-view item stores its filter value in ansicht_planung and then calls
        /// Refresh_Einsatzplanung.
        /// </summary>
        private void alleEinsätzeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ansicht_planung = 0: Alle Einsätze
            ansicht_planung = 0;
            Refresh_Einsatzplanung();
        }

        private void nurNotfälleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ansicht_planung = 1: Nur Notfälle
            ansicht_planung = 1;
            Refresh_Einsatzplanung();
        }

        private void nurKTPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ansicht_planung = 2: Nur KTP
            ansicht_planung = 2;
            Refresh_Einsatzplanung();
        }

        private void nurFeuerwehrToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ansicht_planung = 3: Nur Feuerwehr
            ansicht_planung = 3;
            Refresh_Einsatzplanung();
        }

        private void nurTHWToolStripMenuItem_Click(object sendr, EventArgs e)
        {
            // ansicht_planung = 4: Nur THW
            ansicht_planung = 4;
            Refresh_Einsatzplanung();
        }

        private void nurTerminierteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ansicht_planung = 5: Nur Terminierte
            ansicht_planung = 5;
            Refresh_Einsatzplanung();
        }

        /// <summary>
        /// The components container is released only when disposing is true, that is, through
        /// Dispose() and not a finalizer; the base form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
