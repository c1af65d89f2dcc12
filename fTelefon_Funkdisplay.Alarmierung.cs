/*
 * Drives the alarm side of the phone and radio display form. FME/DME alerts become a blinking,
 * counting-down button and a refreshed alarm grid. Radio alarms, phone alarms, hospital
 * pre-notifications, trial alarms and plain outgoing calls are composed as spoken lines in the
 * shared text list, and Ausgabe_Anruf is then started on a background thread to play them out. The
 * field telfunkalarm_laeuft marks a running call: the radio, phone-alarm and hospital dialogues
 * set it, Telefonalarm polls it to place several calls one after another, and the hospital paths
 * won't start a call while it is set. Work that may run off the UI thread reaches controls through
 * Invoke, the radio paths wait on GlobaleVariablen.GetStatusberechnungsflag before going on, and
 * the menu handlers at the end only forward to the Erzeuge methods that inject new calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ILS_Sim_V4.Properties;
using System.Threading;
using System.Xml.Linq;

namespace ILS_Sim_V4
{
    public partial class fTelefon_Funkdisplay : Form
    {
        #region Telefonalarmanzeige

        //
        // Nach FME Anruf soll Alarmierung in 5 sek wiederholt werden.
        //
        private void FME_Alarmthread()
        {
            // Counts FME_threadaktion down once a second. i = 5 sets it to 4, so ticks one to four
            // show 4, 3, 2 and 1, each followed by a decrement. On the fifth tick the value is 0
            // and Inv_Alarmbutton hides the button. The lines after the loop force 0 and hide it
            // once more.
            int i = 5;
            FME_threadaktion = i - 1;
            while (i > 0)
            {
                Thread.Sleep(1000);
                Inv_Alarmbutton();
                FME_threadaktion--;
                i--;
            }
            FME_threadaktion = 0;
            Inv_Alarmbutton();
        }

        // einblenden der FME Zusatzbutton
        private void Inv_Alarmbutton()
        {
            if (btnAlarm2.InvokeRequired)
            {
                // When called from another thread, the method re-enters itself through Invoke, so
                // the control work below always runs on the thread that owns btnAlarm2.
                btnAlarm2.Invoke(new MethodInvoker(Inv_Alarmbutton));
            }
            else
            {
                // Zero means the countdown has run out or the button was pressed, so the button is
                // hidden and its text is left alone.
                if (FME_threadaktion == 0)
                {
                    btnAlarm2.Visible = false;
                    return;
                }

                // Shows the seconds left. For example, 3 gives "innerhalb 3 s", a line break, then
                // " hier drücken".
                btnAlarm2.Text = "innerhalb " + FME_threadaktion.ToString() + " s" + "\n" + " hier drücken";
                // Switching between red and pink on every call makes the button blink once per
                // countdown tick.
                if (btnAlarm2.BackColor == Color.Red)
                {
                    btnAlarm2.BackColor = Color.Pink;
                }
                else
                {
                    btnAlarm2.BackColor = Color.Red;
                }
                return;
            }
        }

        // FME Button wieder ausblenden
        private void btnAlarm2_Click(object sender, EventArgs e)
        {
            // Zeroing the counter and redrawing hides the button at once, before the alarm is
            // recorded.
            FME_threadaktion = 0;
            Inv_Alarmbutton();

            // Alarmsystem einblenden
            //
            new alarmtag();
            if (fme_funkcode == "DME")
            {
                // Records the alarm from the stored fme_funkcode, fme_fahrzeug and fme_funkkanal
                // in gcspiel.Alarm. Refresh_FME then lists it in dgvFME.
                gcspiel.Alarm.NeuerEintrag(fme_funkcode, fme_fahrzeug, fme_funkkanal, -1, -1, false);
            }
            else
            {
                gcspiel.Alarm.NeuerEintrag(fme_funkcode, fme_fahrzeug, fme_funkkanal, -1, -1, false);
            }

            Refresh_FME();
        }

        /// <summary>
        /// Die Alarmliste (FME/DME) in dgvFME. Aus Threads aufrufbar.
        /// </summary>
        public void Refresh_FME()
        {
            // Can be called from worker threads because the call is marshalled to the UI thread. A
            // failing Invoke, for example once the form has been closed, is swallowed and the
            // method simply returns.
            if (InvokeRequired)
            {
                try { Invoke(new MethodInvoker(Refresh_FME)); }
                catch (Exception) { }
                return;
            }
            try
            {
                // Rebuilds the grid from scratch each time, with columns for time, code, channel,
                // vehicle, mission number and done flag. The loop walks the array returned by
                // ToArray rather than Alarmliste itself. An error while filling is ignored and
                // leaves the rows added so far.
                dgvFME.Rows.Clear();
                foreach (alarmtag a in gcspiel.Alarm.Alarmliste.ToArray())
                {
                    dgvFME.Rows.Add(a.zeit, a.fmecode, a.funkkanal, a.fahrzeug, a.einsatznummer, a.erledigt);
                }
            }
            catch (Exception)
            {
            }
        }

        private void btn_FunkstilleAlarm_Click(object sender, EventArgs e)
        {
            // Plays the radio-silence alarm sound through the _NoWait call. The path is relative,
            // so it resolves against the current working directory under data\sound.
            HMain.gcsound.PlayWav_NoWait(("data" + "\\" + "sound" + "\\" + "funkstille_alarmierung.wav"));
        }

        private void btn_FunkstilleProbealarm_Click(object sender, EventArgs e)
        {
            // Same as the alarm button, but with the trial-alarm sound file.
            HMain.gcsound.PlayWav_NoWait(("data" + "\\" + "sound" + "\\" + "funkstille_probealarm.wav"));

        }
        #endregion

        private void Funkkanaele_anwaehlen(List<string> kanaele, Boolean belegt)
        {
            try
            {

            }
            catch (Exception)
            {
                throw;
            }
        }

        public void Set_Telefonauflegen()
        {
            // Reuses the hang-up button handler with this as sender and no event arguments, so
            // other code ends a call the same way the user does.
            btnAuflegen_Click(this, null);
        }

        public void Set_Funkalarm()
        {
            // Brings the form forward and switches to the radio tab (index 1). It also clears the
            // call list view and the text buffer, so the next dialogue starts empty.
            Focus();
            tabControl1.SelectedIndex = 1;
            lv_Telefonanruf.Items.Clear();
            text.Clear();
        }

        public void Set_Telefonalarm()
        {
            // Same as Set_Funkalarm, but selects the phone tab at index 0.
            Focus();
            tabControl1.SelectedIndex = 0;
            lv_Telefonanruf.Items.Clear();
            text.Clear();
        }

        public Boolean Get_Alarmierung_TelFunk()
        {
            // Reports whether a phone or radio dialogue is in progress. Telefonalarm polls this to
            // place calls one after another, and the hospital pre-notification paths check it
            // before starting.
            return telfunkalarm_laeuft;
        }

        public void Set_Alarmierung_TelFunk(Boolean value)
        {
            // Plain assignment with no locking, although the flag is read and written from several
            // threads.
            telfunkalarm_laeuft = value;
        }

        public void Funk_Abkoemmlichkeit(string funkkanal, string rufzeichen, Boolean verfuegbar)
        {
            // The running flag is set before any text is queued, so anyone polling
            // Get_Alarmierung_TelFunk sees the call at once.
            Set_Alarmierung_TelFunk(true);

            // Funkkanal an
            List<string> kanaele = new List<string> ();
            kanaele.Add(funkkanal);

            Funkkanaele_anwaehlen(kanaele, true);

            // Queues the radio exchange: the unit is called, it answers, the dispatcher asks
            // whether it could take another emergency doctor mission, and the reply is chosen by
            // verfuegbar.
            text.Add(rufzeichen + " " + "- kommen");
            text.Add(" ");
            text.Add(" ");
            text.Add(rufzeichen + " " + "- hört sie");
            text.Add("");
            text.Add(" ");
            text.Add("Wären sie für einen weiteren Notarzteinsatz abkömmlich?");
            text.Add("");
            text.Add(" ");
            text.Add("");
            text.Add(" ");

            if (verfuegbar == true)
            {
                text.Add(rufzeichen + " wäre abkömmlich!");
            }
            else
            {
                text.Add(rufzeichen + " ist nicht abkömmlich!");
            }

            Funkkanaele_anwaehlen(kanaele, false);

            // Waits in 100 ms steps while the global status calculation flag is set, so playback
            // is not started during that calculation.
            while (GlobaleVariablen.GetStatusberechnungsflag() == true)
            {
                Thread.Sleep(100);
            }

            // The queued text is played on a background thread, which does not keep the process
            // alive at exit. This method returns right after starting it.
            Thread thr = new Thread(Ausgabe_Anruf);
            thr.IsBackground = true;
            thr.Start();
        }

        /// <summary>
        /// Builds the spoken radio alarm for one mission and a set of callsigns, shortens the
        /// status sequence of the matching vehicles, and starts playback. Any exception is shown in
        /// a message box prefixed "111" instead of being thrown to the caller.
        /// </summary>
        public void Funkalarm(int organisation, int auftragsnummer, List<string> funkkanaele, List<string> rufzeichen_liste, string ort, string strasse, string name, string melder, string zielort, string zielstrasse, string einsatzart, string zusatztext, Boolean sore, Boolean notarzt)
        {
            string rufzeichen = "";

            try
            {
                // The random value picks the wording: cases 0 and 1 give the full announcement,
                // cases 2 and 3 the shorter one.
                int randomdialogtyp = Zufallszahl(3);

                Set_Alarmierung_TelFunk(true);

                // Funkkanäle einschalten
                //
                Funkkanaele_anwaehlen(funkkanaele, true);

                // Joins the callsigns with commas for the opening line. For example, ["RTW 1",
                // "NEF 2"] becomes "RTW 1, NEF 2".
                for (int i = 0; i < rufzeichen_liste.Count; i++)
                {
                    if (i == 0)
                    {
                        rufzeichen = rufzeichen_liste[i];
                    }
                    else
                    {
                        rufzeichen = rufzeichen + ", " + rufzeichen_liste[i];
                    }
                }

                switch (randomdialogtyp)
                {
                    case 0:    // ganzer Anrufablauf
                    case 1:

                        text.Add(rufzeichen);

                        // With sore set, notarzt chooses between the emergency-doctor and the
                        // emergency heading. Without sore, the given einsatzart is spoken instead.
                        if (sore == true && notarzt == true)
                        {
                            text.Add("Notarzteinsatz - " + ort);
                        }
                        else if (sore == true && notarzt == false)                         
                        {
                            text.Add("Notfalleinsatz - " + ort);
                        }
                        else
                        {
                            text.Add(einsatzart + " - " + ort);
                        }
                        text.Add(" ");
                        text.Add("");
                        text.Add(ort + " - " + strasse);
                        text.Add("");
                        text.Add(" ");
                        text.Add(zusatztext);
                        // The caller's name is preferred; melder is spoken only when name is
                        // empty. Both strings are read through Length, so a null throws and lands
                        // in the catch.
                        if (name.Length > 0)
                        {
                            text.Add("Der Name ist " + name);
                        }
                        if (name.Length == 0 && melder.Length > 0)
                        {
                            text.Add("Anrufer war " + melder);
                        }
                        // The destination line is added only for organisation 2 with a non-empty
                        // zielort.
                        if (organisation == 2)
                        {
                            if (zielort.Length > 0)
                            {
                                text.Add("");
                                text.Add("und dann nach " + zielort + ", " + zielstrasse);
                            }

                        }
                        text.Add(" ");

                        // Announces the order number with the simulation time as HH:mm, for
                        // example 42 at 7:05 gives "Auftragsnummer ist die 42 um 07:05". When
                        // GetEinsatznummerNachEinsatz is true or the number is 0, only the start
                        // time is spoken.
                        if (GlobaleVariablen.GetEinsatznummerNachEinsatz() == false && auftragsnummer != 0)
                        {
                            text.Add("Auftragsnummer ist die " + auftragsnummer.ToString() + " um " + GlobaleVariablen.Get_SimulationTime().Hour.ToString("00") + ":" + GlobaleVariablen.Get_SimulationTime().Minute.ToString("00"));
                        }
                        else
                        {
                            text.Add("Auftragsbeginn ist " + GlobaleVariablen.Get_SimulationTime().Hour.ToString("00") + ":" + GlobaleVariablen.Get_SimulationTime().Minute.ToString("00"));
                        }
                        // For sore missions, each callsign then acknowledges on its own line as
                        // "<callsign> nach <ort>, <strasse>", after a run of blank lines.
                        if (sore == true)
                        {
                            text.Add(" ");
                            text.Add("");
                            text.Add("");
                            text.Add("");
                            text.Add("");
                            for (int i = 0; i < rufzeichen_liste.Count; i++)
                            {
                                text.Add(" ");
                                text.Add("");
                                text.Add("");
                                text.Add(rufzeichen_liste[i] + " " + "nach" + " " + ort + ", " + strasse);
                            }
                        }
                        break;

                    case 2:     // nur das was für den Einsatz wichtig ist
                    case 3:

                        // Keeps the same order of information as cases 0 and 1, with shorter
                        // headings and "Der Name wäre" for the caller's name.
                        text.Add(rufzeichen);
                        text.Add(" ");

                        if (sore == true && notarzt == true)
                        {
                            text.Add("Zum Notarzteinsatz");
                        }
                        else if (sore == true && notarzt == false)
                        {
                            text.Add("Zum Notfalleinsatz");
                        }
                        else
                        {
                            text.Add(einsatzart);
                        }
                        text.Add("");
                        text.Add("");
                        text.Add(ort + " - " + strasse);
                        text.Add("");
                        text.Add(" ");
                        text.Add(zusatztext);
                        if (name.Length > 0)
                        {
                            text.Add("Der Name wäre " + name);
                        }
                        if (name.Length == 0 && melder.Length > 0)
                        {
                            text.Add("Anrufer war " + melder);
                        }
                        if (organisation == 2)
                        {
                            if (zielort.Length > 0)
                            {
                                text.Add("");
                                text.Add("und dann nach " + zielort + ", " + zielstrasse);
                            }

                        }
                        text.Add(" ");

                        if (GlobaleVariablen.GetEinsatznummerNachEinsatz() == false &&  auftragsnummer != 0)
                        {
                            text.Add("Auftragsnummer ist die " + auftragsnummer.ToString() + " um " + GlobaleVariablen.Get_SimulationTime().Hour.ToString("00") + ":" + GlobaleVariablen.Get_SimulationTime().Minute.ToString("00"));
                        }
                        else
                        {
                            text.Add("Auftragsbeginn ist " + GlobaleVariablen.Get_SimulationTime().Hour.ToString("00") + ":" + GlobaleVariablen.Get_SimulationTime().Minute.ToString("00"));
                        }

                        if (sore == true)
                        {
                            text.Add(" ");
                            text.Add("");
                            text.Add("");
                            text.Add("");
                            text.Add("");
                            for (int i = 0; i < rufzeichen_liste.Count; i++)
                            {
                                text.Add(" ");
                                text.Add("");
                                text.Add("");
                                text.Add(rufzeichen_liste[i] + " " + "nach" + " " + ort + ", " + strasse);
                            }
                        }

                        break;
                }

                // Funkkanäle abschalten
                //
                Funkkanaele_anwaehlen(funkkanaele, false);

                // Waits again for the status calculation to finish before the vehicle data below
                // is changed.
                while (GlobaleVariablen.GetStatusberechnungsflag() == true)
                {
                    Thread.Sleep(100);
                }

                // RTW bzw. NAW Status "Anfahrt" merken bei Funkansage
                //
                for (int i = 0; i < rufzeichen_liste.Count; i++)
                {
                    // Every vehicle whose Name equals a callsign is updated, not just the first
                    // match. Its Statusablauf loses its first three characters, so a 9-character
                    // string becomes 6; strings of three characters or fewer are left unchanged.
                    foreach (cFahrzeug f in gcspiel.Fahrzeuge)
                    {
                        if (f.Name == rufzeichen_liste[i])
                        {
                            // The flag is checked again right before each change, so no change is
                            // made while the calculation flag is set.
                            while (GlobaleVariablen.GetStatusberechnungsflag() == true)
                            {
                                Thread.Sleep(100);
                            }
                            if (f.Statusablauf.Length > 3)
                            {
                                f.Statusablauf = f.Statusablauf.Remove(0, 3);
                            }
                        }
                    }

                }

                // Playback starts only after all matching vehicles have been updated.
                Thread thr = new Thread(Ausgabe_Anruf);
                thr.IsBackground = true;
                thr.Start();
            }
            catch (Exception ex)
            {
               // The numeric prefix identifies which alarm path failed.
               System.Windows.Forms.MessageBox.Show("111 " + ex.ToString());
            }
        }

        /// <summary>
        /// Places the phone calls for a list of requested vehicles one at a time. Own vehicles each
        /// get a call of their own, while entries marked fremd are grouped so that one call to each
        /// other Leitstelle covers all of its vehicles. After each call the method blocks, checking
        /// once a second, until the running-call flag is cleared. The caller's list is consumed,
        /// because entries are removed as they are handled.
        /// </summary>
        public void Telefonalarm(string zusatztext, string einsatzort, bool sore, List<fEinsatzdaten.telalarm> fahrzeuge)
        {

            try
            {

                // Sorting with SortByLeitstelle places the calls in order of Leitstelle name.
                fahrzeuge.Sort(SortByLeitstelle);

                List<fEinsatzdaten.telalarm> fahrzeuge_sub = new List<fEinsatzdaten.telalarm>();

                fahrzeuge_sub.Clear();

                do
                {
                    // telalarm is a value type, so da is filled field by field and Add stores a
                    // copy in fahrzeuge_sub.
                    fEinsatzdaten.telalarm da;

                    for (int i = 0; i < fahrzeuge.Count; i++)
                    {
                        // An own vehicle is called alone and then removed. The break restarts the
                        // scan from index 0 on the shortened list.
                        if (fahrzeuge[i].fremd == false)
                        {
                            da.fahrzeug = fahrzeuge[i].fahrzeug;
                            da.fremd = fahrzeuge[i].fremd;
                            da.leitstelle = fahrzeuge[i].leitstelle;
                            da.verfuegbar = fahrzeuge[i].verfuegbar;
                            fahrzeuge_sub.Add(da);

                            Telefonanruf_durchfuehren(fahrzeuge_sub, sore, einsatzort, zusatztext);

                            // Blocks until the running flag set by Telefonanruf_durchfuehren is
                            // cleared again.
                            while (Get_Alarmierung_TelFunk() == true)
                            {
                                Thread.Sleep(1000);
                            }

                            fahrzeuge.RemoveAt(i);
                            fahrzeuge_sub.Clear();
                            break;
                        }
                        else
                        {
                            // Collects every remaining entry from i onward that has the same
                            // leitstelle. After each RemoveAt, j is set to i - 1 so that j++
                            // resumes at i on the shifted list. For example, [Y Nord, Z Nord, W
                            // Süd] puts Y and Z into one call and leaves [W], and the do-while
                            // then makes a second call for W.
                            fahrzeuge_sub.Clear();
                            string _leitstelle = fahrzeuge[i].leitstelle;
                            for (int j = i; j < fahrzeuge.Count; j++)
                            {
                                if (fahrzeuge[j].leitstelle == _leitstelle)
                                {
                                    da.fahrzeug = fahrzeuge[j].fahrzeug;
                                    da.fremd = fahrzeuge[j].fremd;
                                    da.leitstelle = fahrzeuge[j].leitstelle;
                                    da.verfuegbar = fahrzeuge[j].verfuegbar;
                                    fahrzeuge_sub.Add(da);
                                    fahrzeuge.RemoveAt(j);
                                    j = i - 1;
                                }
                            }
                            Telefonanruf_durchfuehren(fahrzeuge_sub, sore, einsatzort, zusatztext);

                            while (Get_Alarmierung_TelFunk() == true)
                            {
                                Thread.Sleep(1000);
                            }

                            break;
                        }

                    }

                } while (fahrzeuge.Count > 0);

                fahrzeuge_sub.Clear();
            }
            catch (Exception ex)
            {
                // Prefix "10" marks a failure in the phone-alarm loop.
                System.Windows.Forms.MessageBox.Show("10 " + ex.ToString());
            }
        }

        /// <summary>
        /// Composes one phone call for the given group: a random dial tone, then a dialogue chosen
        /// by the first entry. An own vehicle other than "Polizei" gets one of four greetings with
        /// a mission order. "Polizei" gets the police emergency exchange. Any other entry leads to
        /// a call to another Leitstelle listing the vehicles with their availability. Only
        /// fahrzeuge[0] decides the branch, so an empty list throws and the catch shows it with
        /// prefix "11".
        /// </summary>
        private void Telefonanruf_durchfuehren(List<fEinsatzdaten.telalarm> fahrzeuge, bool sore, string einsatzort, string zusatztext)
        {
            try
            {
                Set_Alarmierung_TelFunk(true);
                // Zufallszahl(4) is drawn twice, first for the dial tone file and then for the
                // dialogue variant. A value outside 0 to 3 falls back to waehlton1 here and, for
                // own vehicles, to the last greeting.
                int _dialog = Zufallszahl(4);

                switch (_dialog)
                {
                    case 0:
                        HMain.gcsound.PlayWav_Wait(("data" + "\\" + "sound" + "\\" + "waehlton1.wav"));
                        break;
                    case 1:
                        HMain.gcsound.PlayWav_Wait(("data" + "\\" + "sound" + "\\" + "waehlton2.wav"));
                        break;
                    case 2:
                        HMain.gcsound.PlayWav_Wait(("data" + "\\" + "sound" + "\\" + "waehlton3.wav"));
                        break;
                    case 3:
                        HMain.gcsound.PlayWav_Wait(("data" + "\\" + "sound" + "\\" + "waehlton4.wav"));
                        break;
                    default:
                        HMain.gcsound.PlayWav_Wait(("data" + "\\" + "sound" + "\\" + "waehlton1.wav"));
                        break;
                }

                _dialog = Zufallszahl(4);
                // Both conditions must hold: the entry is not fremd and its name is not "Polizei";
                // everything else goes to the else branch.
                if (fahrzeuge[0].fremd == false && fahrzeuge[0].fahrzeug != "Polizei")
                {
                    switch (_dialog)
                    {
                        case 0:
                            {
                                text.Add("");
                                text.Add(fu_sim.Familienname() + " - vom " + fahrzeuge[0].fahrzeug + ". Hallo !");
                                text.Add("Ja - die Leitstelle hier.");
                                text.Add("");

                                // sore switches the order to the urgent wording. Case 0 names
                                // einsatzort in both forms, case 3 only in the urgent form, and
                                // cases 1 and 2 not at all.
                                if (sore == true)
                                {
                                    text.Add(fahrzeuge[0].fahrzeug + " zum Notfalleinsatz nach " + einsatzort);
                                }
                                else
                                {
                                    text.Add(fahrzeuge[0].fahrzeug + " bitte zum Einsatz nach " + einsatzort + " melden!");
                                }
                                text.Add(zusatztext);
                                text.Add("");
                                text.Add("Verstanden!");
                                break;
                            }
                        case 1:
                            {
                                text.Add("");
                                text.Add(fu_sim.Familienname() + " - vom " + fahrzeuge[0].fahrzeug + ".");
                                text.Add("Hallo - hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name);
                                text.Add("");

                                if (sore == true)
                                {
                                    text.Add(fahrzeuge[0].fahrzeug + " zum Notfalleinsatz melden!");
                                }
                                else
                                {
                                    text.Add(fahrzeuge[0].fahrzeug + " bitte zum Einsatz melden!");
                                }
                                text.Add(zusatztext);
                                text.Add("");
                                text.Add("Jo machen wir!");
                                break;
                            }
                        case 2:
                            {
                                text.Add("");
                                text.Add("Hallo ! " + fu_sim.Familienname() + ", " + fahrzeuge[0].fahrzeug);
                                text.Add("Hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name);
                                text.Add("");

                                if (sore == true)
                                {
                                    text.Add(fahrzeuge[0].fahrzeug + " zum Notfalleinsatz melden!");
                                }
                                else
                                {
                                    text.Add(fahrzeuge[0].fahrzeug + " bitte zum Einsatz melden!");
                                }
                                text.Add(zusatztext);
                                text.Add("");
                                text.Add("Alles klar bis gleich !");
                                break;
                            }
                        case 3:
                        default:
                            {
                                text.Add("");
                                text.Add(fahrzeuge[0].fahrzeug + " - " + fu_sim.Familienname() + ", Guten Tag");
                                text.Add("Die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name + " - " + GlobaleVariablen.GetDisponent());
                                text.Add("");
                                if (sore == true)
                                {
                                    text.Add(fahrzeuge[0].fahrzeug + " zum Notfall nach " + einsatzort + " melden!");
                                }
                                else
                                {
                                    text.Add(fahrzeuge[0].fahrzeug + " zum Einsatz melden!");
                                }
                                text.Add(zusatztext);
                                text.Add("");
                                text.Add("Geht in Ordnung - wir melden uns gleich!");
                                break;
                            }
                    }
                }
                else
                {
                    // The police branch ignores _dialog and always plays the same exchange with
                    // the dispatcher's surname.
                    if (fahrzeuge[0].fahrzeug == "Polizei")
                    {
                        text.Add("");
                        text.Add("Polizeinotruf - wie kann ich Ihnen helfen ?");
                        text.Add("Hallo - hier ist " + GlobaleVariablen.GetDisponentNachname() + " von der " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name);
                        text.Add("");
                        text.Add("Wir bräuchten eure Unterstützung in " + einsatzort);
                        text.Add(zusatztext);
                        text.Add("");
                        text.Add("Ja verstanden - ich schicke eine Streife hin!");
                    }
                    else
                    {
                        // The other Leitstelle answers with the leitstelle of the first entry.
                        // _dialog values 0 and 1 or 2 and 3 then pick one of two near-identical
                        // requests.
                        text.Add("Leitstelle " + fahrzeuge[0].leitstelle + " sie sprechen mit " + fu_sim.Familienname() + " - Guten Tag.");

                        switch (_dialog)
                        {
                            case 0:
                            case 1:
                                {
                                    text.Add("");
                                    text.Add("Ja hier ist " + GlobaleVariablen.GetDisponentNachname() + ", " + gcspiel.Leitstelle.Leitstellenart +
                                             " " + gcspiel.Leitstelle.Name);
                                    text.Add("");
                                    // With several vehicles, each is listed and then reported as
                                    // free or not free from its verfuegbar. A single vehicle gets
                                    // a one-line request and a yes or a sorry.
                                    if (fahrzeuge.Count > 1)
                                    {
                                        text.Add("Ich bräuchte von euch ein paar Fahrzeuge nach " + einsatzort +
                                                 "! Und zwar: ");
                                        for (int i = 0; i < fahrzeuge.Count; i++)
                                        {
                                            text.Add("- " + fahrzeuge[i].fahrzeug);
                                        }
                                        text.Add("Moment ich schau mal nach ...");
                                        text.Add("");
                                        text.Add("");
                                        text.Add("");
                                        text.Add("");
                                        for (int i = 0; i < fahrzeuge.Count; i++)
                                        {
                                            if (fahrzeuge[i].verfuegbar)
                                            {
                                                text.Add(fahrzeuge[i].fahrzeug + " ist frei ");
                                            }
                                            else
                                            {
                                                text.Add(fahrzeuge[i].fahrzeug + " ist derzeit nicht frei ");
                                            }

                                            text.Add("");
                                            text.Add("");
                                        }
                                    }
                                    else
                                    {
                                        text.Add("");
                                        text.Add("Ich bräuchte von euch ein Fahrzeug nach " + einsatzort + " und zwar: " +
                                                 fahrzeuge[0].fahrzeug);
                                        text.Add("Moment ich schau mal nach ...");
                                        text.Add("");
                                        text.Add("");
                                        text.Add("");
                                        text.Add("");

                                        if (fahrzeuge[0].verfuegbar == false)
                                        {
                                            text.Add(fahrzeuge[0].fahrzeug + " ist derzeit leider nicht verfügbar!");
                                            text.Add("Tut mir leid.");
                                        }
                                        else
                                        {
                                            text.Add("Ja ist frei - schick ich dann nach " + einsatzort +
                                                     " die melden sich dann in Kürze über Funk bei euch an!");
                                        }
                                    }
                                    text.Add("");
                                    text.Add("Danke bis zum nächsten Mal!");
                                    break;
                                }
                            case 2:
                            case 3:
                                {
                                    text.Add("");
                                    text.Add(GlobaleVariablen.GetDisponentNachname() + " von der " +
                                             gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name + " - Hallo!");
                                    text.Add("");
                                    if (fahrzeuge.Count > 1)
                                    {
                                        text.Add("Ich hätte gern ein paar Fahrzeuge von euch und zwar nach " + einsatzort +
                                                 "! ");
                                        text.Add("Die Fahrzeuge wären: ");
                                        for (int i = 0; i < fahrzeuge.Count; i++)
                                        {
                                            text.Add("- " + fahrzeuge[i].fahrzeug);
                                        }
                                        text.Add("Moment ich schau mal nach ...");
                                        text.Add("");
                                        text.Add("");
                                        text.Add("");
                                        text.Add("");

                                        for (int i = 0; i < fahrzeuge.Count; i++)
                                        {
                                            if (fahrzeuge[i].verfuegbar)
                                            {
                                                text.Add(fahrzeuge[i].fahrzeug + " ist frei ");
                                            }
                                            else
                                            {
                                                text.Add(fahrzeuge[i].fahrzeug + " ist derzeit nicht frei ");
                                            }

                                            text.Add("");
                                            text.Add("");
                                        }
                                    }
                                    else
                                    {
                                        text.Add("");
                                        text.Add("Ich bräuchte von euch ein Fahrzeug nach " + einsatzort + " und zwar: " +
                                                 fahrzeuge[0].fahrzeug);
                                        text.Add("Moment ich prüfe kurz den Status ...");
                                        text.Add("");
                                        text.Add("");
                                        text.Add("");
                                        text.Add("");

                                        if (fahrzeuge[0].verfuegbar == false)
                                        {
                                            text.Add(fahrzeuge[0].fahrzeug + " ist derzeit leider nicht verfügbar!");
                                            text.Add("Tut mir leid.");
                                        }
                                        else
                                        {
                                            text.Add("Ja ist frei - schick ich dann nach " + einsatzort +
                                                     " die melden sich dann in Kürze über Funk bei euch an!");
                                        }
                                    }
                                    text.Add("");
                                    text.Add("Danke bis zum nächsten Mal!");
                                    break;
                                }
                        }
                    }
                }

                // The output thread is started only after the whole dialogue is queued.
                Thread thr = new Thread(Ausgabe_Anruf);
                thr.IsBackground = true;
                thr.Start();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("11 " + ex.ToString());
            }
        }

        private int SortByLeitstelle(fEinsatzdaten.telalarm p1, fEinsatzdaten.telalarm p2)
        {
            // Comparison for List.Sort that orders by leitstelle using string.CompareTo, which is
            // culture-sensitive.
            return (p1.leitstelle.CompareTo(p2.leitstelle));
        }


        #region Probealarm

        // Klick auf die Datagridview für das Einspielen eines Telefonanrufes (Probealarmierung)
        // 
        private void dgv_Probealarm_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks (RowIndex -1) or cells with a null value throw here and are
                // ignored by the empty catch. Only non-empty cell text continues.
                if (dgv_Probealarm.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Length > 0)
                {
                    // The confirmation defaults to No (Button2), so pressing Enter does not start
                    // the trial alarm.
                    if (DialogResult.Yes == MessageBox.Show("Soll der Probealarm für " + dgv_Probealarm.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() + " durchgeführt werden.", "Probealarmierung starten ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                    {
                    //
                    // Fahrzeug und Organisation finden
                    foreach (cFahrzeug f in gcspiel.Fahrzeuge)
                    {
                        // Every vehicle whose Probealarmgebiet equals the clicked cell text is
                        // alerted, not only the first match.
                        if (f.Probealarmgebiet == dgv_Probealarm.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString())
                        {
                            // Organisation ist jetzt egal sobald es senden kann muss es ihm egal sein
                            //
                            if (f.FME == true)
                            {
                                // An FME vehicle gets one alarm entry per non-empty code in FME1
                                // to FME3, so two codes give two entries. A DME vehicle gets a
                                // single "DME" entry, and FME takes precedence if both flags are
                                // set.
                                if (f.FME1.Length > 0)
                                {
                                    gcspiel.Alarm.NeuerEintrag(f.FME1, f.Name, f.Funkkanal, -1, -1, false);
                                }
                                if (f.FME2.Length > 0)
                                {
                                    gcspiel.Alarm.NeuerEintrag(f.FME2, f.Name, f.Funkkanal, -1, -1, false);
                                }
                                if (f.FME3.Length > 0)
                                {
                                    gcspiel.Alarm.NeuerEintrag(f.FME3, f.Name, f.Funkkanal, -1, -1, false);
                                }
                            }
                            else if (f.DME == true)
                            {
                                gcspiel.Alarm.NeuerEintrag("DME", f.Name, f.Funkkanal, -1, -1, false);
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

        #region Voranmeldung Klinik


        // KH-Anmeldung vom Fahrzeug über MDT
        public void Set_Voranmeldung_KHS_Text(string text)
        {

            // Accepted only when no call is running. The diagnosis is kept in text_anmeldungkhs
            // for the hospital call that dgv_KHS_CellClick places from tab 2.
            if (Get_Alarmierung_TelFunk() == false)
            {
                text_anmeldungkhs = text;                    // global merken
                Focus();
                tabControl1.SelectedIndex = 2;
            }
            else
            {
                MessageBox.Show("Bitte zuerst den aktellen Anruf beenden", "Anruf geöffnet...", MessageBoxButtons.OK);
            }
        }

        // Anklicken eines KHs
        // KH-Anmeldung vom Fahrzeug über MDT
        // 
        private void dgv_KHS_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                // Starts only for non-empty cell text when no call is running. The flag is set
                // before the dial tone so that other callers see a call in progress.
                if ((dgv_KHS.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()).Length > 0 && Get_Alarmierung_TelFunk() == false)
                {
                    Set_Alarmierung_TelFunk(true);
                    Set_Alarmierung_TelFunk(true);
                    int _dialog = Zufallszahl(4);

                    switch (_dialog)
                    {
                        case 0:
                            HMain.gcsound.PlayWav_Wait(("data" + "\\" + "sound" + "\\" + "waehlton1.wav"));
                            break;
                        case 1:
                            HMain.gcsound.PlayWav_Wait(("data" + "\\" + "sound" + "\\" + "waehlton2.wav"));
                            break;
                        case 2:
                            HMain.gcsound.PlayWav_Wait(("data" + "\\" + "sound" + "\\" + "waehlton3.wav"));
                            break;
                        case 3:
                            HMain.gcsound.PlayWav_Wait(("data" + "\\" + "sound" + "\\" + "waehlton4.wav"));
                            break;
                        default:
                            HMain.gcsound.PlayWav_Wait(("data" + "\\" + "sound" + "\\" + "waehlton1.wav"));
                            break;
                    }

                    text.Add("");
                    // The cell text must contain CRLF, and its first line is spoken as the
                    // hospital name: "Klinikum Nord\r\nInnere" gives "Klinikum Nord". Without a
                    // line break, IndexOf returns -1, Substring throws and the empty catch ends
                    // the click.
                    text.Add("Hallo ! " + fu_sim.Familienname() + ", " + dgv_KHS.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Substring(0, dgv_KHS.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().IndexOf("\r\n")));
                    text.Add("Hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name);
                    text.Add("");
                    text.Add(" ");
                    text.Add("Der Rettungsdienst bringt zu euch in Kürze einen Patient ");
                    // Speaks the diagnosis stored by Set_Voranmeldung_KHS_Text. The stored text is
                    // cleared right after, so the next pre-notification starts empty.
                    text.Add("Derzeitig gemeldete Diagnose: " + text_anmeldungkhs);
                    text.Add("");
                    text.Add("OK - wir geben dann hier im Haus bescheid.");
                    text.Add("");
                    text_anmeldungkhs = "";
                    Thread thr = new Thread(Ausgabe_Anruf);
                    thr.IsBackground = true;
                    thr.Start();

                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        private void btnAnrufNormal_Click(object sender, EventArgs e)
        {
            {
                try
                {
                    // Does nothing unless tb_Nummer holds text. Otherwise it clears the previous
                    // call, plays a random dial tone and queues only the greeting with the
                    // dispatcher's name.
                    if (tb_Nummer.Text.Length > 0)
                    {
                        lv_Telefonanruf.Items.Clear();
                        text.Clear();

                        int _dialog = Zufallszahl(4);
                        switch (_dialog)
                        {
                            case 0:
                                HMain.gcsound.PlayWav_Wait(("data" + "\\" + "sound" + "\\" + "waehlton1.wav"));
                                break;
                            case 1:
                                HMain.gcsound.PlayWav_Wait(("data" + "\\" + "sound" + "\\" + "waehlton2.wav"));
                                break;
                            case 2:
                                HMain.gcsound.PlayWav_Wait(("data" + "\\" + "sound" + "\\" + "waehlton3.wav"));
                                break;
                            case 3:
                                HMain.gcsound.PlayWav_Wait(("data" + "\\" + "sound" + "\\" + "waehlton4.wav"));
                                break;
                            default:
                                HMain.gcsound.PlayWav_Wait(("data" + "\\" + "sound" + "\\" + "waehlton1.wav"));
                                break;
                        }

                        // The stored phone and radio texts are reset before the new call is
                        // queued.
                        tel_text = "";
                        funk_text = "";

                        text.Add("Guten Tag hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name + " mein Name ist " + GlobaleVariablen.GetDisponent());
                        text.Add("");

                        Thread thr = new Thread(Ausgabe_Anruf);
                        thr.IsBackground = true;
                        thr.Start();
                    }
                }

                catch (Exception)
                {
                    throw;
                }

            }
        }

        #region Einspielen

        /// <summary>
        /// The menu entries below only forward to the Erzeuge methods that inject new calls into
        /// the simulation.
        /// </summary>
        private void anforderungEinspielenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ErzeugeAnfLst();
        }

        private void anrufOhneEinsatzEinspielenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ErzeugeOhneEinsatz();
        }

        private void bMAAlarmEinspielenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ErzeugeBMA();
        }

        private void faxEinspielenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ErzeugeFax();
        }

        private void feuerwehreinsatzEinspielenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ErzeugeFeuerwehr(false);
        }

        private void krankentransportEinspielenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ErzeugeKTP(false) is for ordinary transports; the appointment-transport entry
            // further down passes true.
            ErzeugeKTP(false);
        }

        private void manVEinspielenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The MANV, emergency and emergency-doctor entries share ErzeugeNotfall and differ
            // only in the flags they pass.
            ErzeugeNotfall(true, true, false);
        }

        private void anrufNotfalleinsatzEinspielenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ErzeugeNotfall(false, false, false);
        }

        private void anrufNotarzteinsatzEinspielenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ErzeugeNotfall(true, false, false);
        }

        private void sondereinsatzEinspielenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ErzeugeSondereinsatz();
        }

        private void sonderereignisEinspielenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ErzeugeSonderereignis();
        }

        private void anrufTerminfahrtEinspielenToolStripMenuItem_Click(object sender, EventArgs e)
        {
           ErzeugeKTP(true);
        }

        private void probealarmEinspielneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ErzeugeProberuf();
        }

        private void UnwetterEinspielentoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Unlike the other entries, this one goes to HMain.SetUnwetterManuell rather than to a
            // local Erzeuge method.
            HMain.SetUnwetterManuell();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Standard form disposal: the components container is released only on explicit
            // disposal, then the base Form releases its handle and controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
