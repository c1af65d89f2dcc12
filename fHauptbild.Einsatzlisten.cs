/*
 * Event handlers for the dispatch form's mission lists: they colour the planned-missions grid and
 * the running-missions grid after each data binding, keep the selected row's ids in form fields,
 * and turn keys, context-menu items and status-bar double clicks into actions on the shared game
 * state in gcspiel. The RowEnter handlers fill fields such as planung_id, laufend_id, fahrzeug_id,
 * status_lst, einsatznummer and einsatzid, and the later menu and key handlers read them, so a row
 * must be entered before its actions make sense. Mission dialogs are opened as fEinsatzdaten
 * windows with a mode number and report back through RefreshEinsatz. Manual status changes go
 * through Status_aendern, which logs, plays the status tone and refreshes both views.
 */
using System;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;
using System.Media;
using System.Diagnostics;
using System.Drawing;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using Editor;


namespace ILS_Sim_V4
{
    public partial class fHauptbild : Form
    {
        /// <summary>
        /// Recolours every planned row after binding. The text colour comes from the special-rights
        /// flag and from how far the appointment lies ahead, and the appointment cell gets a
        /// lead-time background. The planned vehicle cell is marked by the current status of the
        /// vehicle with that name. A row whose cells can't be read is left as it was, because the
        /// outer catch swallows the error and moves on to the next row.
        /// </summary>
        private void dgv_Planung_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

            // The lead time, in minutes, is read once for all rows. It feeds both thresholds
            // below.
            int Vorwarnzeit = GlobaleVariablen.GetVorwarnzeit();                    
            foreach (DataGridViewRow dr in dgv_Planung.Rows)
            {
                try
                {
                    // A null or unparsable appointment value throws here, so the outer catch skips
                    // this row's styling.
                    DateTime terminzeit = Convert.ToDateTime(dr.Cells["cVTermin"].Value.ToString());  
                    Color nColor;                   
                    DateTime simzeit = GlobaleVariablen.Get_SimulationTime();
                    // A positive difference means the appointment is still ahead. A past
                    // appointment gives a negative value and so always counts as near.
                    TimeSpan differenz = terminzeit - simzeit;
                    
                    // An empty special-rights cell is treated like false: only the time test
                    // decides between grey and the normal text colour.
                    if (dr.Cells["cVSore"].Value.ToString().Length > 0)
                    {
                        if (Convert.ToBoolean(dr.Cells["cVSore"].Value) == true)
                        {
                            nColor = Color.Red;
                        }
                        else
                        {
                            // Rows that are more than three lead times away are greyed out. For
                            // example, with a lead time of 10 a row 31 minutes ahead turns
                            // LightGray, and one 30 minutes ahead keeps the normal window text
                            // colour.
                            if (differenz.TotalMinutes > (Vorwarnzeit * 3))
                            {
                                nColor = Color.LightGray;
                            }
                            else
                            {
                                nColor = Color.FromName("WindowText");
                            }
                        }
                    }
                    else
                    {
                        if (differenz.TotalMinutes > (Vorwarnzeit * 3))
                        {
                            nColor = Color.LightGray;
                        }
                        else
                        {
                            nColor = Color.FromName("WindowText");
                        }
                    }

                    // All eight shown text columns get the same colour, so the row reads as one
                    // unit.
                    dr.Cells["cVZeit"].Style.ForeColor = nColor; 
                    dr.Cells["cVTermin"].Style.ForeColor = nColor;
                    dr.Cells["cVVorplanung"].Style.ForeColor = nColor;
                    dr.Cells["cVSchlagwort"].Style.ForeColor = nColor;
                    dr.Cells["cVEinsatzort"].Style.ForeColor = nColor;
                    dr.Cells["cVEinsatzstrasse"].Style.ForeColor = nColor;
                    dr.Cells["cVZielort"].Style.ForeColor = nColor;
                    dr.Cells["cVZielstrasse"].Style.ForeColor = nColor;

                    // The appointment cell turns LightBlue once fewer than lead-time minutes
                    // remain. With a lead time of 10, 9.5 minutes ahead is blue and exactly 10 is
                    // white.
                    if (differenz.TotalMinutes < Vorwarnzeit)
                    {                        
                        dr.Cells["cVTermin"].Style.BackColor = Color.LightBlue; 
                    }
                    else
                    {
                        dr.Cells["cVTermin"].Style.BackColor = Color.White;
                    }

                    // The inner try keeps a failed vehicle lookup from undoing the colours already
                    // set above.
                    try
                    {
                        if (dr.Cells["cVVorplanung"].Value.ToString().Length > 0)
                        {
                            // Every vehicle is checked against the name, and nothing stops at the
                            // first match. If several vehicles share the name, the last one
                            // decides the colour.
                            foreach (cFahrzeug o in gcspiel.Fahrzeuge)
                            {
                                if (o.Name == dr.Cells["cVVorplanung"].Value.ToString())
                                {
                                    // The planned vehicle cell turns yellow only when the
                                    // vehicle's current status is 8, 1 or 2. If no vehicle has
                                    // that name, the cell keeps its previous background.
                                    if (o.Fz_status == 8 || o.Fz_status == 1 || o.Fz_status == 2)
                                    {
                                        dr.Cells["cVVorplanung"].Style.BackColor = Color.Yellow;
                                    }
                                    else
                                    {
                                        dr.Cells["cVVorplanung"].Style.BackColor = Color.White;
                                    }
                                }

                            }

                        }
                    }
                    catch (Exception)
                    {}
                }
                catch (Exception)
                {}
            }
        }

        /// <summary>
        /// Recolours every running row after binding. The special-rights foreground is set first,
        /// then the status colours from GlobaleVariablen.GetColorRD, optionally across the whole
        /// row, and last the age-based highlights. Because the steps run in that order, the later
        /// ones override the earlier ones.
        /// </summary>
        private void dgv_Laufend_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow dr in dgv_Laufend.Rows)
            {
                // bColor and fColor start as white and black. They stay that way when the status
                // holds "C" or does not begin with a digit from 1 to 9.
                Color nColor;
                Color bColor = Color.White;
                Color fColor = Color.Black;

                try
                {
                    // Only this first block is skipped when a cell is missing or null, and the
                    // status colouring below still runs for the row.
                    if (dr.Cells["cLSoRe"].Value.ToString().Length > 0)
                    {
                        if (Convert.ToBoolean(dr.Cells["cLSoRe"].Value) == true)
                        {
                            nColor = Color.Red;
                        }
                        else
                        {
                            nColor = Color.FromName("WindowText");
                        }
                    }
                    else
                    {
                        nColor = Color.FromName("WindowText");
                    }
                    
                    dr.Cells["cLEinsatznummer"].Style.ForeColor = nColor;
                    dr.Cells["cLZeit"].Style.ForeColor = nColor;
                    dr.Cells["cLSchlagwort"].Style.ForeColor = nColor;
                    dr.Cells["cLEinsatzort"].Style.ForeColor = nColor;
                    dr.Cells["cLEinsatzstrasse"].Style.ForeColor = nColor;
                    dr.Cells["cLEinsatzhausnummer"].Style.ForeColor = nColor;
                    dr.Cells["cLEinsatzstation"].Style.ForeColor = nColor;
                }
                catch (Exception)
                {}

                bool roteminuten = false;
                // Age of the mission in simulation time, taken from the time cell. It is computed
                // outside any try, so a cell that won't parse as a date is not caught inside this
                // loop.
                DateTime zeit = Convert.ToDateTime(dr.Cells["cLZeit"].Value.ToString());
                TimeSpan timespan = GlobaleVariablen.Get_SimulationTime() - zeit;
                // Two minutes or more marks a "C" status as overdue (magenta). Thirty minutes or
                // more marks the row as long-running, and its vehicle cell is greyed.
                if (timespan.TotalMinutes >= 2)
                {
                    roteminuten = true;
                }
                bool beendeteinsatze = false;
                if (timespan.TotalMinutes >= 30)
                {
                    beendeteinsatze = true;
                }
                try
                {
                    if (dr.Cells["cLStatus"].Value.ToString().Contains("C") == false)
                    {
                        // Only the first character of the trimmed status picks the colour pair.
                        // For "3H", case "3" asks GetColorRD for status 3, which fills both bColor
                        // and fColor through ref.
                        switch (dr.Cells["cLStatus"].Value.ToString().TrimEnd().Substring(0,1))
                        {
                            case "1":
                                {
                                    GlobaleVariablen.GetColorRD(1, ref bColor, ref fColor);
                                    break;
                                }
                            case "2":
                                {
                                    GlobaleVariablen.GetColorRD(2, ref bColor, ref fColor);
                                    break;
                                }
                            case "3":
                                {
                                    GlobaleVariablen.GetColorRD(3, ref bColor, ref fColor);
                                    break;
                                }
                            case "4":
                                {
                                    GlobaleVariablen.GetColorRD(4, ref bColor, ref fColor);
                                    break;
                                }
                            case "5":
                                {
                                    GlobaleVariablen.GetColorRD(5, ref bColor, ref fColor);
                                    break;
                                }
                            case "6":
                                {
                                    GlobaleVariablen.GetColorRD(6, ref bColor, ref fColor);
                                    break;
                                }
                            case "7":
                                {
                                    GlobaleVariablen.GetColorRD(7, ref bColor, ref fColor);
                                    break;
                                }
                            case "8":
                                {
                                    GlobaleVariablen.GetColorRD(8, ref bColor, ref fColor);
                                    break;
                                }
                            case "9":
                                {
                                    GlobaleVariablen.GetColorRD(9, ref bColor, ref fColor);
                                    break;
                                }

                            default:
                                {
                                    break;
                                }
                        }
                    }
                    // When the whole-row option is on, every listed cell takes the status colours.
                    // This replaces the special-rights foreground set earlier for those cells.
                    if (GlobaleVariablen.GetGesamteZeileStatusfarbe())
                    {                        
                        dr.Cells["cLEinsatznummer"].Style.ForeColor = fColor;
                        dr.Cells["cLEinsatznummer"].Style.BackColor = bColor;
                        dr.Cells["cLZeit"].Style.ForeColor = fColor;
                        dr.Cells["cLZeit"].Style.BackColor = bColor;
                        dr.Cells["cLSchlagwort"].Style.ForeColor = fColor;
                        dr.Cells["cLSchlagwort"].Style.BackColor = bColor;
                        dr.Cells["cLEinsatzort"].Style.ForeColor = fColor;
                        dr.Cells["cLEinsatzort"].Style.BackColor = bColor;
                        dr.Cells["cLEinsatzstrasse"].Style.ForeColor = fColor;
                        dr.Cells["cLEinsatzstrasse"].Style.BackColor = bColor;
                        dr.Cells["cLEinsatzhausnummer"].Style.ForeColor = fColor;
                        dr.Cells["cLEinsatzhausnummer"].Style.BackColor = bColor;
                        dr.Cells["cLEinsatzstation"].Style.ForeColor = fColor;
                        dr.Cells["cLEinsatzstation"].Style.BackColor = bColor;
                        dr.Cells["cLZielort"].Style.ForeColor = fColor;
                        dr.Cells["cLZielort"].Style.BackColor = bColor;
                        dr.Cells["cLZielstrasse"].Style.ForeColor = fColor;
                        dr.Cells["cLZielstrasse"].Style.BackColor = bColor;
                        dr.Cells["cLZielhausnummer"].Style.ForeColor = fColor;
                        dr.Cells["cLZielhausnummer"].Style.BackColor = bColor;
                        dr.Cells["cLZielstation"].Style.ForeColor = fColor;
                        dr.Cells["cLZielstation"].Style.BackColor = bColor;
                        dr.Cells["cLFahrzeug"].Style.ForeColor = fColor;
                        dr.Cells["cLFahrzeug"].Style.BackColor = bColor;
                        dr.Cells["cLName"].Style.ForeColor = fColor;
                        dr.Cells["cLName"].Style.BackColor = bColor;
                    }

                    // The status cell always gets the status foreground, whatever the whole-row
                    // option says.
                    dr.Cells["cLStatus"].Style.ForeColor = fColor;

                    // For a status with "C" the background shows only the age: GreenYellow for
                    // under two minutes, Magenta from two minutes on. For example, 1.5 minutes
                    // gives GreenYellow and 2 minutes gives Magenta.
                    if (dr.Cells["cLStatus"].Value.ToString().TrimEnd().Contains("C"))
                    {
                        if (roteminuten)
                        {
                            dr.Cells["cLStatus"].Style.BackColor = Color.Magenta;
                        }
                        else
                        {
                            dr.Cells["cLStatus"].Style.BackColor = Color.GreenYellow;
                        }
                    }
                    else
                    {
                        // After 30 minutes the vehicle cell turns Silver, and this overrides any
                        // whole-row colour because it is set later.
                        if (beendeteinsatze)
                        {
                            if (beendeteinsatze)
                            {
                                dr.Cells["cLFahrzeug"].Style.BackColor = Color.Silver;
                            }
                            dr.Cells["cLStatus"].Style.BackColor = bColor;
                        }
                        else
                        {                            
                            // A status starting with 5, or with 9 while the setting
                            // GetSprechwunschSoRe is on, highlights the time cell in yellow. This
                            // is the same rule SendStatuston uses for the speech-request sound.
                            if ((dr.Cells["cLStatus"].Value.ToString().TrimEnd().Substring(0, 1) == "5") || ((GlobaleVariablen.GetSprechwunschSoRe()) && (dr.Cells["cLStatus"].Value.ToString().TrimEnd().Substring(0, 1) == "9")))
                            {
                                dr.Cells["cLZeit"].Style.BackColor = Color.Yellow;
                                dr.Cells["cLStatus"].Style.BackColor = bColor;
                            }
                            else
                            {
                                dr.Cells["cLStatus"].Style.BackColor = bColor;
                            }
                        }
                    }                   
                }
                catch (Exception)
                {}
            }
        }

        /// <summary>
        /// Enter opens the selected planned mission in a new fEinsatzdaten window in mode 0, using
        /// planung_id from the last row entry.
        /// </summary>
        private void dgv_Planung_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {
                    fEinsatzdaten meineinsatzdaten = new fEinsatzdaten(ref gcspiel, ref gcszenario, anrufemonitor, this);
                    // The refresh handler is attached before the window is shown, so changes made
                    // in it can refresh this form's lists.
                    meineinsatzdaten.RefreshEinsatz += new System.EventHandler(this.einsatz_RefreshEinsatz);
                    meineinsatzdaten.Show();
                    // The mission is loaded after Show, into the window that is already visible.
                    meineinsatzdaten.Einsatz_laden(planung_id, 0);
                }
            }
            catch (Exception)
            {}
        }

        /// <summary>
        /// Keyboard shortcuts for the running list work only while the form's key_ALT and key_STRG
        /// flags are both clear. Enter opens the mission, letters run the matching telegram menu
        /// handlers, and the digits run the status handlers. Status 5 has no branch, so pressing 5
        /// does nothing here.
        /// </summary>
        private void dgv_Laufend_KeyDown(object sender, KeyEventArgs e)
        {
            if (!key_ALT && !key_STRG)
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {
                    // The mission opens in mode 0 for the running entry held in laufend_id.
                    fEinsatzdaten meineinsatzdaten = new fEinsatzdaten(ref gcspiel, ref gcszenario, anrufemonitor, this);
                    meineinsatzdaten.RefreshEinsatz += new System.EventHandler(einsatz_RefreshEinsatz);
                    meineinsatzdaten.Show();
                    meineinsatzdaten.Einsatz_laden(laufend_id, 0);
                }
                else if (e.KeyCode == Keys.A)
                {
                    // Each shortcut calls the same handler as its context-menu item, with this
                    // form as sender and null arguments, so the handlers must not rely on their
                    // event arguments.
                    cm_LaufTeleWacheanfahren_Click(this, null);
                }
                else if (e.KeyCode == Keys.J)
                {
                    cm_LaufTeleSprechaufforderung_Click(this, null);
                }
                else if (e.KeyCode == Keys.H)
                {
                    cm_LaufTeleZielangemeldet_Click(this, null);
                }
                else if (e.KeyCode == Keys.D)
                {
                    cm_LaufTeleTransportzielangeben_Click(this, null);
                }
                else if (e.KeyCode == Keys.L)
                {
                    cm_LaufTeleLagemeldung_Click(this, null);
                }
                else if (e.KeyCode == Keys.F)
                {
                    cm_LaufTeleTelefon_Click(this, null);
                }
                else if (e.KeyCode == Keys.U)
                {
                    cm_LaufTeleEinsatzEnde_Click(this, null);
                }
                else if (e.KeyCode == Keys.O)
                {
                    cm_LaufTeleNotarztAlarmiert_Click(this, null);
                }
                else if (e.KeyCode == Keys.C)
                {
                    // Key C asks for the report on taking over the mission, as the menu says.
                    cm_LaufTeleEinsatzuebernahmemelden_Click(this, null);
                }
                else if (e.KeyCode == Keys.NumPad1 || e.KeyCode == Keys.D1)
                {
                    // Both the number-pad digit and the top-row digit map to the same status
                    // handler.
                    cm_LaufStatus1_Click(this, null);
                }
                else if (e.KeyCode == Keys.NumPad2 || e.KeyCode == Keys.D2)
                {
                    cm_LaufStatus2_Click(this, null);
                }
                else if (e.KeyCode == Keys.NumPad3 || e.KeyCode == Keys.D3)
                {
                    cm_LaufStatus3_Click(this, null);
                }
                else if (e.KeyCode == Keys.NumPad4 || e.KeyCode == Keys.D4)
                {
                    cm_LaufStatus4_Click(this, null);
                }
                else if (e.KeyCode == Keys.NumPad6 || e.KeyCode == Keys.D6)
                {
                    cm_LaufStatus6_Click(this, null);
                }
                else if (e.KeyCode == Keys.NumPad7 || e.KeyCode == Keys.D7)
                {
                    cm_LaufStatus7_Click(this, null);
                }
                else if (e.KeyCode == Keys.NumPad8 || e.KeyCode == Keys.D8)
                {
                    cm_LaufStatus8_Click(this, null);
                }
                else if (e.KeyCode == Keys.NumPad9 || e.KeyCode == Keys.D9)
                {
                    cm_LaufStatus9_Click(this, null);
                }
            }
        }

        /// <summary>
        /// Stores the ids of the entered planned row for the menu and key handlers. Nothing is
        /// stored while refreshflag is set, so rows entered during a rebind leave the selection
        /// alone.
        /// </summary>
        private void dgv_Planung_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0 && refreshflag == false)
                {
                    // Resetting to -1 first means a failed parse of the row id leaves planung_id,
                    // einsatznummer and einsatzid all at -1, because the outer catch ends the
                    // method.
                    einsatznummer = einsatzid = -1;
                    planung_id = -1;
                    planung_id = Convert.ToInt32(dgv_Planung.Rows[e.RowIndex].Cells["cVID"].Value.ToString().TrimEnd());
                    try
                    {
                        // An empty or non-numeric mission number becomes 0, not -1. The abort
                        // handler for planned missions tests for 0 before it acts.
                        einsatznummer = Convert.ToInt32(dgv_Planung.Rows[e.RowIndex].Cells["cVEinsatznummer"].Value.ToString().TrimEnd());
                    }
                    catch (Exception)
                    {
                        einsatznummer = 0;
                    }
                    try
                    {
                        einsatzid = Convert.ToInt32(dgv_Planung.Rows[e.RowIndex].Cells["cVEinsatzid"].Value.ToString().TrimEnd());
                    }
                    catch (Exception)
                    {
                        einsatzid = 0;
                    }
                }
            }
            catch (Exception)
            {}
        }

        /// <summary>
        /// Stores the entered running row's entry id, vehicle index, trimmed status text,
        /// special-rights flag, mission ids and vehicle name for the running-list actions.
        /// </summary>
        private void dgv_Laufend_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0 && refreshflag == false)
                {
                    einsatznummer = einsatzid = -1;
                    laufend_id = -1;
                    // If one of these four reads fails, the outer catch returns with laufend_id at
                    // -1, and the fields that were not yet read keep the values of the previously
                    // entered row.
                    laufend_id = Convert.ToInt32(dgv_Laufend.Rows[e.RowIndex].Cells["cLID"].Value.ToString().TrimEnd());
                    fahrzeug_id = Convert.ToInt32(dgv_Laufend.Rows[e.RowIndex].Cells["cLFahrzeugid"].Value.ToString().TrimEnd());
                    // The trimmed status is kept, so later actions such as the interrupt handler
                    // can build on it by appending to it.
                    status_lst = dgv_Laufend.Rows[e.RowIndex].Cells["cLStatus"].Value.ToString().TrimEnd();
                    // Convert.ToBoolean on the string needs "True" or "False" in any letter case.
                    // Anything else throws and ends the method here.
                    sore = Convert.ToBoolean(dgv_Laufend.Rows[e.RowIndex].Cells["cLSoRe"].Value.ToString().TrimEnd());
                    try
                    {
                        einsatznummer = Convert.ToInt32(dgv_Laufend.Rows[e.RowIndex].Cells["cLEinsatznummer"].Value.ToString().TrimEnd());
                    }
                    catch (Exception)
                    {
                        // An unreadable mission number or mission id falls back to 0 so that the
                        // remaining fields are still filled.
                        einsatznummer = 0;
                    }
                    try
                    {
                        einsatzid = Convert.ToInt32(dgv_Laufend.Rows[e.RowIndex].Cells["cLEinsatzid"].Value.ToString().TrimEnd());
                    }
                    catch (Exception)
                    {
                        einsatzid = 0;
                    }
                    fahrzeugname = dgv_Laufend.Rows[e.RowIndex].Cells["cLFahrzeug"].Value.ToString().TrimEnd();
                }
            }
            catch (Exception)
            {}
        }

        private void btn_Funken_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A click on the emergency-call panel does the same as the menu item that loads the call
        /// monitor.
        /// </summary>
        private void pan_112_Click(object sender, EventArgs e)
        {
            anrufmonitorLadenToolStripMenuItem_Click(this, null);
        }

        /// <summary>
        /// Double-clicking a vehicle in the first status-bar row accepts that vehicle's speech
        /// request in the call monitor and logs a request-to-speak telegram for the vehicle's
        /// mission.
        /// </summary>
        private void dgv_Statusleiste_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex == 0)
                {
                    // The cell text ends with four extra characters, and these are cut off to get
                    // the call name. Text shorter than four characters throws, and the catch
                    // swallows it.
                    string fzrufname = dgv_Statusleiste[e.ColumnIndex, 0].Value.ToString();
                    //Rufname bereinigen
                    fzrufname = fzrufname.Substring(0, (fzrufname.Length - 4));

                    if (fzrufname.Length > 0)
                    {
                        //Fahrzeug-ID ermitteln
                        int fahrzeug1 = fu_sim.Fahrzeug_Index_ermitteln(fzrufname);
                        // A negative index means no vehicle has that call name, and nothing else
                        // happens.
                        if (fahrzeug1 >= 0)
                        {
                            //Anrufemonitor öffnen
                            anrufemonitor.Focus();
                            // The monitor is focused and shown before the radio view is switched
                            // on and the request is accepted.
                            anrufemonitor.Show();

                            //Funkansicht an...                    
                            anrufemonitor.Set_Funkansicht();

                            //Sprechauftrag direkt annehmen...
                            anrufemonitor.Set_Sprechwunschannahme(gcspiel.Fahrzeuge[fahrzeug1].Name, true);

                            gcspiel.Verlauf.NeuerEintrag("Telegramm LST->FZ, Sprechaufforderung", gcspiel.Fahrzeuge[fahrzeug1].Name, gcspiel.Fahrzeuge[fahrzeug1].Einsatznummer, gcspiel.Fahrzeuge[fahrzeug1].Einsatzid);
                        }
                    }

                }
            }
            catch (Exception)
            {}
        }

        /// <summary>
        /// Plays a random status click and, for speech-request statuses, a second sound. Both
        /// sounds are suppressed while firstrun_statusbar is set. The click follows the setting
        /// GetKeinStatuston, and the second sound needs GetSprechwunschBeep. The sounds are started
        /// without waiting.
        /// </summary>
        public void SendStatuston(short status)
        {
            try
            {   
                if (GlobaleVariablen.GetKeinStatuston() == false && firstrun_statusbar == false)
                {
                    //Statuston senden
                    Funktion1 f = new Funktion1();
                    // Results 1 to 4 pick the matching click file, and any other value from
                    // Zufallszahl picks the fifth.
                    int random = f.Zufallszahl(5);
                    if (random == 1)
                    {
                        gcsound.PlayWav_NoWait("data\\sound\\klack1.wav");
                    }
                    else if (random == 2)
                    {
                        gcsound.PlayWav_NoWait("data\\sound\\klack2.wav");
                    }
                    else if (random == 3)
                    {
                        gcsound.PlayWav_NoWait("data\\sound\\klack3.wav");
                    }
                    else if (random == 4)
                    {
                        gcsound.PlayWav_NoWait("data\\sound\\klack4.wav");
                    }
                    else
                    {
                        gcsound.PlayWav_NoWait("data\\sound\\klack5.wav");
                    }
                }

                // The status argument matters only here. Status 5 always qualifies, and 9 only
                // while GetSprechwunschSoRe is on. Status_aendern passes 1, so its calls play only
                // the click.
                if (status == 5 || (status == 9 && GlobaleVariablen.GetSprechwunschSoRe()))
                {
                    if (GlobaleVariablen.GetSprechwunschBeep())
                    {
                        if (firstrun_statusbar == false)
                        {
                            gcsound.PlayWav_NoWait("data\\sound\\sprechwunsch.wav");
                        }
                    }
                }
            }
            catch (Exception)
            { }

        }

        private void btnFunkstille_Click(object sender, EventArgs e)
        {
            // The radio-silence button only plays its alarm sound. It does not change any state.
            gcsound.PlayWav_NoWait("data\\sound\\funkstille_alarmierung.wav");
        }

        //Menü
        private void infoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Shows the product version from the assembly and the dispatcher name the program is
            // licensed to.
            MessageBox.Show("Simulationsprogramm Integrierte Leitstelle \nVersion: " + Application.ProductVersion.ToString() + "\nLizenziert für: " + GlobaleVariablen.GetDisponent() + ",\n Programminfo");
        }

        private void bugMeldenToolStripMenuItem_Click(object sender, EventArgs e)
        { 
             // %0A is the URL-encoded line break, so each value appears on its own line in the
             // mail body. The body holds the install path, OS version, machine, user, domain,
             // dispatcher, free flag and the type and name of the dispatch centre.
             string email = "DIESEN TEXT NICHT VERÄNDERN - BEI MANIPULATION KEIN SUPPORT%0A*******************************************" +
                    "%0A" + Application.StartupPath.ToString() +
                    "%0A" + System.Environment.OSVersion.ToString() +
                    "%0A" + System.Environment.MachineName.ToString() +
                    "%0A" + System.Environment.UserName.ToString() +
                    "%0A" + System.Environment.UserDomainName.ToString() +
                    "%0A" + GlobaleVariablen.GetDisponent() +
                    "%0A" + GlobaleVariablen.GetFreeFlag() +
                    "%0A" + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name +
                    "%0A*******************************************" +
                    "%0AGeben sie hier Ihre Fehlerbeschreibung ein: %0A";

            // Starting a mailto URI lets the shell open the default mail client with the subject
            // and body already filled in.
            Process.Start("mailto:bug@dispatch-trainer.example?subject=Bug ILS Sim " + Application.ProductVersion.ToString() + " " + GlobaleVariablen.GetDisponent() + "&body=" + email);


        }

        private void simulationBestellenToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Starting an http URI opens the page in the default browser.
            Process.Start("http://shop.dispatch-trainer.example");

        }

        /// <summary>
        /// Sets a vehicle's status by hand. The game state is changed first, then the change is
        /// logged, the click is played only when the dispatch-centre status text has more than one
        /// character, and the status and mission views are refreshed. Errors are swallowed, and 0
        /// is returned in every case.
        /// </summary>
        public int Status_aendern(int fahrzeug, string lst_status, short fz_status)
        {
            try
            {
                gcspiel.Change_Fahrzeugstatus(fahrzeug, fz_status, lst_status);
                // The log entry names the vehicle of the fahrzeug argument and its mission.
                gcspiel.Verlauf.NeuerEintrag(gcspiel.Fahrzeuge[fahrzeug].Name + " - Manueller Status LST - " + lst_status, gcspiel.Fahrzeuge[fahrzeug].Name, gcspiel.Fahrzeuge[fahrzeug].Einsatznummer, gcspiel.Fahrzeuge[fahrzeug].Einsatzid);

                //Statuston senden
                if (lst_status.Length > 1)
                {
                    SendStatuston(1);
                }

                // The status view is refreshed before the mission lists, after the game state has
                // already changed.
                Refresh_Status();
                Refresh_Einsatz();
            }
            catch (Exception)
            {}

            return 0;

        }

 /// <summary>
 /// After a confirmation that defaults to No, the selected planned mission opens in mode 2 to
 /// create a return trip.
 /// </summary>
 private void cm_PlanAuftragRueckfahrt_Click(object sender, EventArgs e)
        {
            try
            {
                if (DialogResult.Yes == MessageBox.Show("Rückfahrt erstellen?", "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    fEinsatzdaten meineinsatzdaten = new fEinsatzdaten(ref gcspiel, ref gcszenario, anrufemonitor, this);
                    meineinsatzdaten.RefreshEinsatz += new System.EventHandler(einsatz_RefreshEinsatz);
                    meineinsatzdaten.Show();
                    meineinsatzdaten.Einsatz_laden(planung_id, 2);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// After a confirmation that defaults to No, the selected planned mission opens in mode 1
        /// to copy it.
        /// </summary>
        private void cm_PlanAuftragKopieren_Click(object sender, EventArgs e)
        {
            try
            {
                if (DialogResult.Yes == MessageBox.Show("Auftrag kopieren?", "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    fEinsatzdaten meineinsatzdaten = new fEinsatzdaten(ref gcspiel, ref gcszenario, anrufemonitor, this);
                    meineinsatzdaten.RefreshEinsatz += new System.EventHandler(einsatz_RefreshEinsatz);
                    meineinsatzdaten.Show();
                    meineinsatzdaten.Einsatz_laden(planung_id, 1);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Ends the selected planned mission after a confirmation that defaults to Yes. It acts
        /// only when both the mission number and the mission id are non-zero, and the log entry is
        /// written before the mission is ended.
        /// </summary>
        private void cm_PlanAuftragAbschliessen_Click(object sender, EventArgs e)
        {
            try
            {
                if (DialogResult.Yes == MessageBox.Show("Soll der Einsatz abgeschlossen werden?", "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    if (einsatznummer != 0 && einsatzid != 0)
                    {
                        gcspiel.Verlauf.NeuerEintrag("Einsatz manuell abgeschlossen", "", einsatznummer, einsatzid);

                        gcspiel.Einsatz_beenden(einsatznummer);
                        Refresh_Einsatz();
                    }
                    
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Each filter item stores its view number (0 for all up to 5 for finished) in
        /// ansicht_laufend and then rebuilds the running list.
        /// </summary>
        private void cm_LaufSortAlle_Click(object sender, EventArgs e)
        {
            ansicht_laufend = 0;
            Refresh_Einsatzlaufend();
        }

        private void cm_LaufSortNotfall_Click(object sender, EventArgs e)
        {
            ansicht_laufend = 1;
            Refresh_Einsatzlaufend();
        }

        private void cm_LaufSortKTP_Click(object sender, EventArgs e)
        {
            ansicht_laufend = 2;
            Refresh_Einsatzlaufend();
        }

        private void cm_LaufSortFW_Click(object sender, EventArgs e)
        {
            ansicht_laufend = 3;
            Refresh_Einsatzlaufend();
        }

        private void cm_LaufSortTHW_Click(object sender, EventArgs e)
        {
            ansicht_laufend = 4;
            Refresh_Einsatzlaufend();
        }

        private void cm_LaufSortBeendet_Click(object sender, EventArgs e)
        {
            ansicht_laufend = 5;
            Refresh_Einsatzlaufend();
        }

        /// <summary>
        /// Copies the selected running mission: after a confirmation that defaults to No, it opens
        /// in mode 1 with laufend_id.
        /// </summary>
        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            try
            {
                if (DialogResult.Yes == MessageBox.Show("Auftrag kopieren?", "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    fEinsatzdaten meineinsatzdaten = new fEinsatzdaten(ref gcspiel, ref gcszenario, anrufemonitor, this);
                    meineinsatzdaten.RefreshEinsatz += new System.EventHandler(einsatz_RefreshEinsatz);
                    meineinsatzdaten.Show();
                    meineinsatzdaten.Einsatz_laden(laufend_id, 1);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Creates a return trip from the selected running mission: after a confirmation that
        /// defaults to No, it opens in mode 2.
        /// </summary>
        private void cm_LaufAuftragRueckfahrt_Click(object sender, EventArgs e)
        {
            try
            {
                if (DialogResult.Yes == MessageBox.Show("Rückfahrt erstellen?", "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    fEinsatzdaten meineinsatzdaten = new fEinsatzdaten(ref gcspiel, ref gcszenario, anrufemonitor, this);
                    meineinsatzdaten.RefreshEinsatz += new System.EventHandler(einsatz_RefreshEinsatz);
                    meineinsatzdaten.Show();
                    meineinsatzdaten.Einsatz_laden(laufend_id, 2);
                }

            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Opens the selected running mission in mode 4 without asking first.
        /// </summary>
        private void cm_LaufAuftragAbschliessen_Click(object sender, EventArgs e)
        {
            try
            {
                fEinsatzdaten meineinsatzdaten = new fEinsatzdaten(ref gcspiel, ref gcszenario, anrufemonitor, this);
                meineinsatzdaten.RefreshEinsatz += new System.EventHandler(einsatz_RefreshEinsatz);
                meineinsatzdaten.Show();
                meineinsatzdaten.Einsatz_laden(laufend_id, 4);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Interrupts the selected vehicle's part in its mission. It logs the telegram, builds a
        /// new status sequence, moves a carried patient back to the scene, deactivates the
        /// vehicle's sub-mission, clears the vehicle's mission links, chooses a new lead vehicle
        /// and records the manual status with an "H" suffix.
        /// </summary>
        private void cm_LaufAuftragUnterbrechen_Click(object sender, EventArgs e)
        {
            try
            {
                if (DialogResult.Yes == MessageBox.Show("Soll der Einsatz für dieses Fahrzeug unterbrochen werden?", "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    gcspiel.Verlauf.NeuerEintrag("Telegramm LST->FZ, Einsatz unterbrechen", gcspiel.Fahrzeuge[fahrzeug_id].Name, einsatznummer, einsatzid);

                    Funktion1 f = new Funktion1();
                    // The default sequence puts a random wait between "S1#UE#" and "S2#". The wait
                    // is built from Zufallszahl(100) + 15, so its input is at least 15.
                    string statusblock = "S1#UE#" + f.ErzeugeWartezeit(f.Zufallszahl(100) + 15) + "S2#";
                    // A vehicle that is in status 2 or 6 gets only "UE#", without the status steps
                    // around it.
                    if (gcspiel.Fahrzeuge[fahrzeug_id].Fz_status == 2 || gcspiel.Fahrzeuge[fahrzeug_id].Fz_status == 6)
                    {
                        statusblock = "UE#";
                    }

                    //Transporte und Kosten übertragen...
                    if ((gcspiel.Fahrzeuge[fahrzeug_id].Zielort_Index != -1) && (gcspiel.Fahrzeuge[fahrzeug_id].Transportplaetze > 0))
                    {
                        //Patienten setzen
                        foreach (cEinsatzMain em in gcspiel.Einsaetze)
                        {
                            if (em.Einsatzid == gcspiel.Fahrzeuge[fahrzeug_id].Einsatzid)
                            {
                                //Transportplätze auf die Einsatzstelle setzen
                                em.Patientenzahl++;
                            }
                        }                        
                    }

                    //Einsatz auf inaktiv setzen
                    foreach (cEinsatzMain em in gcspiel.Einsaetze)
                    {
                        if (em.Einsatzid == gcspiel.Fahrzeuge[fahrzeug_id].Einsatzid)
                        {
                            //andere vorhandene Einsätze anzahl ermitteln...
                            int anzahl = 0;
                            // The sub-missions that are still active are counted first, because
                            // the interrupted one counts as ended only when another one stays
                            // active.
                            foreach (cEinsatz e1 in em.Einsaetze)
                            {
                                if (e1.Aktiv == true)
                                {
                                    anzahl++;
                                }
                            }
                            //Einsatz auf inaktiv setzen...
                            foreach (cEinsatz e1 in em.Einsaetze)
                            {
                                if (e1.Einsatznummer == gcspiel.Fahrzeuge[fahrzeug_id].Einsatznummer)
                                {
                                    // With two active sub-missions, the vehicle's one becomes
                                    // ended and inactive. When it is the only active one, it only
                                    // becomes inactive.
                                    if (em.Einsaetze.Count > 0 && anzahl > 1)
                                    {
                                        e1.Beendet = true;
                                    }
                                    e1.Aktiv = false;
                                }
                            }
                        }
                    }
                    // Polls every 100 ms until the status-calculation flag clears, so the vehicle
                    // fields below are written only while the flag is down.
                    while (GlobaleVariablen.GetStatusberechnungsflag())
                    {
                        Thread.Sleep(100);
                    }
                    // The vehicle's link to the emergency doctor vehicle, its lead-vehicle role,
                    // its target and its patient name are cleared next to the new sequence.
                    gcspiel.Fahrzeuge[fahrzeug_id].Statusablauf = statusblock;
                    gcspiel.Fahrzeuge[fahrzeug_id].NA_FZIndex = -1;
                    gcspiel.Fahrzeuge[fahrzeug_id].Masterfahrzeug = false;
                    gcspiel.Fahrzeuge[fahrzeug_id].Zielort_Index = -1;
                    gcspiel.Fahrzeuge[fahrzeug_id].Patientenname = "";

                    cSimFunktion fu = new cSimFunktion(ref gcspiel, ref gcszenario);
                    // A lead vehicle is chosen again for the mission, because this vehicle has
                    // just given up the role.
                    fu.Select_Masterfahrzeug(gcspiel.Fahrzeuge[fahrzeug_id].Einsatzid);                    

                    // Appending "H" makes the text at least two characters long whenever
                    // status_lst is not empty, so Status_aendern plays the click. An empty
                    // status_lst gives just "H", and no click is played.
                    Status_aendern(fahrzeug_id, status_lst + "H", gcspiel.Fahrzeuge[fahrzeug_id].Fz_status);
                }
            }

            catch (Exception)
            { }
        }

        private void cm_LaufAuftragRueckmeldung_Click(object sender, EventArgs e)
        {
            try
            {
                // Logs a free-text feedback entry for the selected vehicle and mission. The entry
                // is written only when the input dialog is closed with OK.
                fInput tt = new fInput("Rückmeldung eingeben...");
                if (DialogResult.OK == tt.ShowDialog())
                {
                    gcspiel.Verlauf.NeuerEintrag("RM: " + tt.Inputtext, gcspiel.Fahrzeuge[fahrzeug_id].Name, einsatznummer, einsatzid);
                }
            }

            catch (Exception)
            { }
        }

        private void cm_LaufAlarmMelder_Click(object sender, EventArgs e)
        {
            try
            {
                // Triggers the detector alarm with false. Any error is swallowed.
                Alarm_Melder(false);
            }
            catch (Exception)
            { }
        }



    }
}
