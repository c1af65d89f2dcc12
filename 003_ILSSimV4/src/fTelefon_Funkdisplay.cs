using System;
using System.Windows.Forms;
using System.Threading;
using ILS_Sim_V4.Fahrzeug;
using ILS_Sim_V4.Modell;
using ILS_Sim_V4.function1;
using ILS_Sim_V4.Application;

namespace ILS_Sim_V4
{
    public partial class fTelefon_Funkdisplay : Form
    {
        private void btnAuflegen_Click(object sender, EventArgs e)
        {
	        try
            {
                // A call is found by caller name plus time as text. This must match the same time
                // string stored when the call was accepted, or nothing is removed.
                gcspiel.News.RemoveAll(n => n.Anrufername == tel_anrufername && n.Zeit.ToString() == tel_anrufzeit);

                // The lists are refreshed after the removal so the hung-up call disappears from
                // the grid.
                Refresh_Anrufe();
                Refresh_Sprechwuensche();
                tb_Nummer.Clear();
                lv_Telefonanruf.Items.Clear();
		        text.Clear();
                Set_Alarmierung_TelFunk(false);
	        }
	        catch (Exception)
            {
	        }
        }

        private void btnHalten_Click(object sender, EventArgs e)
        {
	        try
            {
		        lv_Telefonanruf.Items.Clear();
                // Status 10 marks the call as on hold. The double-click handler still accepts
                // status 10, so a held call can be taken back.
                Set_Anrufstatus(10, tel_anrufzeit, tel_telefonnummer, tel_anrufername);
	        }
            catch (Exception)
            {
	        }
        }
        private void btnWeiterleiten_Click(object sender, EventArgs e)
        {
	        try
            {
	            // More than three typed characters count as a direct number, so the call is handed
	            // over with no target dialog. Otherwise the user picks a target first.
	            if(tb_Nummer.Text.Length > 3)
	            {
		            text.Add("Moment bitte - ich verbinde sie weiter. Auf wiederhören!");
		            lv_Telefonanruf.Items.Clear();
                    // The event handlers are called directly with a null EventArgs; they must not
                    // read e.
                    btnAuflegen_Click(this, null);
                    btnLoeschen_Click(this, null);
	            }
	            else
	            {
		            text.Add("Moment bitte - ich verbinde sie weiter. Auf Wiederhören!");
                    fTelefonweiterleiten f = new fTelefonweiterleiten("Anruf weiterleiten...");
		            f.ShowDialog();
		            if(f.DialogResult == DialogResult.OK)
		            {
			            lv_Telefonanruf.Items.Clear();
                        // The call is only hung up when a target is confirmed. On cancel the call
                        // stays open, but the forwarding sentence has already been added to the
                        // text.
                        btnAuflegen_Click(this, null);
			        }
                }
            }
            catch (Exception)
            {
	        }
        }

        private void btnKurzwahl_Click(object sender, EventArgs e)
        {	
	        lv_Telefonanruf.Items.Clear();
            fTelefonweiterleiten f = new fTelefonweiterleiten("Kurzwahlziel wählen...");
            if(f.ShowDialog() == DialogResult.OK)
            {
	            string n = f.ziel;
                
	            lv_Telefonanruf.Items.Clear();
                text.Clear();

                // One of four dial tones is picked at random; the default case is only a fallback.
                // PlayWav_Wait is called on the UI thread before the greeting is built.
                switch (Zufallszahl(4))
                {
                    case 0:
                        HMain.gcsound.PlayWav_Wait("data\\sound\\waehlton1.wav");
                        break;
                    case 1:
                        HMain.gcsound.PlayWav_Wait("data\\sound\\waehlton2.wav");
                        break;
                    case 2:
                        HMain.gcsound.PlayWav_Wait("data\\sound\\waehlton3.wav");
                        break;
                    case 3:
                        HMain.gcsound.PlayWav_Wait("data\\sound\\waehlton4.wav");
                        break;
                    default:
                        HMain.gcsound.PlayWav_Wait("data\\sound\\waehlton1.wav");
                        break;
                }

                // Both texts are cleared so Ausgabe_Anruf plays only the greeting lines set up
                // below, not the text of an earlier call.
                tel_text = "";
                funk_text = "";

                // Targets are matched by exact name as returned by the dialog. A name not listed
                // here gives no greeting, but the output thread still starts.
                if (n == "Polizei")
                {
                    text.Add("Guten Tag sie sprechen mit der Polizei in " + gcspiel.Leitstelle.Name + " mein Name ist " + fu_sim.Familienname() + " wie kann ich Ihnen helfen?");
		            // Empty entries separate the other party's line from the control centre's
		            // reply in the output.
		            text.Add("");
		            text.Add("Hallo - hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name);
		            text.Add("");
                }
                else if (n == "Wasserschutzpolizei")
                {
                    text.Add("Guten Tag sie sprechen mit der Wasserschutzpolizei mein Name ist " + fu_sim.Familienname() + " wie kann ich Ihnen helfen?");
		            text.Add("");
		            text.Add("Hallo - hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name);
		            text.Add("");
                }
                else if(n == "Autobahnpolizei")
	            {
                    text.Add("Guten Tag sie sprechen mit der Autobahnpolizei mein Name ist " + fu_sim.Familienname() + " wie kann ich Ihnen helfen?");
		            text.Add("");
		            text.Add("Hallo - hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name);
		            text.Add("");
	            }
	            else if(n == "Bundespolizei")
	            {
                    text.Add("Guten Tag mein Name ist " + fu_sim.Familienname() + " von der Bundespolizei. Wie kann ich Ihnen helfen?");
                    text.Add("");
		            text.Add("Hallo - hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name);
		            text.Add("");
                }
                else if (n == "Zoll")
	            {
                    text.Add("Guten Tag mein Name ist " + fu_sim.Familienname() + " von der Zolldirektion. Wie kann ich Ihnen helfen?");
		            text.Add("");
		            text.Add("Hallo - hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name);
		            text.Add("");
	            }
	            else if(n == "Giftnotruf")
	            {
		            text.Add("Giftnotruf mein Name ist " + fu_sim.Familienname() + " . Wie kann ich Ihnen helfen?");
		            text.Add("");
		            text.Add("Hallo - hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name);
		            text.Add("");
	            }
	            else if(n == "KVB")
	            {
		            text.Add("Kassenärztlicher Notdienst der Krankenkassen mein Name ist " + fu_sim.Familienname() + " . Wie kann ich Ihnen behilflich sein?");
		            text.Add("");
		            text.Add("Hallo - hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name);
		            text.Add("");
	            }
                else if (n == "Apothekennotdienst")
	            {
		            text.Add("Sie sind mit dem Apothekennotdienst verbunden - der nächste frei Berater ist für sie reserviert, bitte legen sie nicht auf.");
		            text.Add("");
		            text.Add("Guten Tag mein Name ist " + fu_sim.Familienname() + " womit kann ich Ihnen helfen?");
		            text.Add("Hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name + " mein Name.");
		            text.Add("");
	            }
	            else if(n == "Stadtwerke")
	            {
		            text.Add("Stadtwerke sie sprechen mit " + fu_sim.Familienname() + ".");
		            text.Add("");
		            text.Add("Schönen Guten Tag - hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name);
		            text.Add("");
	            }
	            else if(n == "Strassenmeisterei")
	            {
		            text.Add("Strassenmeisterei sie sprechen mit " + fu_sim.Familienname() + ".");
		            text.Add("");
		            text.Add("Schönen Guten Tag - hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name);
		            text.Add("");
	            }
	            else if(n == "Ordnungsamt")
	            {
		            text.Add("Ordnungsamt sie sprechen mit " + fu_sim.Familienname() + ".");
		            text.Add("");
		            text.Add("Schönen Guten Tag - hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name);
		            text.Add("");
	            }
	            else if (n == "Energieversorger")
	            {
                    text.Add("Guten Tag sie sprechen mit der Servicehotline der Energieversorger. Wie kann ich Ihnen helfen?");
		            text.Add("");
		            text.Add("Guten Tag - hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name);
		            text.Add("");
    		    }
	            else if (n == "DBNotfall")
	            {
                    text.Add("Notfallmanagement der Deutschen Bahn AG. Sie sprechen mit " + fu_sim.Familienname() + ".");
		            text.Add("");
		            text.Add("Hier ist die " + gcspiel.Leitstelle.Leitstellenart + " mein Name ist " + gcspiel.Leitstelle.Name);
		            text.Add("");
    		    }
    		    else if (n == "Bestatter")
	            {
                    // Familienname() is called twice, so the company name and the speaker may
                    // differ.
                    text.Add("Bestattungsunternehmen " + fu_sim.Familienname() + ". Sie sprechen mit " + fu_sim.Familienname() + ".");
		            text.Add("");
		            text.Add("Schönen Guten Tag - hier ist die " + gcspiel.Leitstelle.Leitstellenart + " " + gcspiel.Leitstelle.Name);
		            text.Add("");
    		    }

                // The greeting plays on a background thread so the form stays responsive.
                Thread threadAusgabe = new Thread(new ThreadStart(Ausgabe_Anruf)) { IsBackground = true };
                threadAusgabe.Start();
	        }
        }

        private void btnAntwort_Click(object sender, EventArgs e)
        {
	        TelefonAntwort f = new TelefonAntwort();
            f.ShowDialog();
	        // GetAntwortText is added even if the dialog was cancelled.
	        text.Add(f.GetAntwortText);
        }

        private void dgv_Anrufe_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Status 0 or 10 up to 19 can be taken; status 20 and above, like 1 to 9, skips to
                // the reset prompt below. Reading the cell three times means a non-numeric value
                // throws, and the outer catch swallows it.
                if (Convert.ToInt32(dgv_Anrufe.Rows[e.RowIndex].Cells["cTelefonStatus"].Value) == 0 || Convert.ToInt32(dgv_Anrufe.Rows[e.RowIndex].Cells["cTelefonStatus"].Value) >= 10)
                {
                    if (Convert.ToInt32(dgv_Anrufe.Rows[e.RowIndex].Cells["cTelefonStatus"].Value) < 20)
                    {
                        lv_Telefonanruf.Items.Clear();
                        text.Clear();
                        // Fax lines get no spoken greeting, but the caller details and message are
                        // still loaded below.
                        if (dgv_Anrufe.Rows[e.RowIndex].Cells["cTelefonLeitung"].Value.ToString() != "Fax")
                        {
                            // Emergency lines 112 and 19222 use their own greeting text; every
                            // other line uses the general one.
                            if (dgv_Anrufe.Rows[e.RowIndex].Cells["cTelefonLeitung"].Value.ToString() == "112" || dgv_Anrufe.Rows[e.RowIndex].Cells["cTelefonLeitung"].Value.ToString() == "19222")
                            {
                                text.Add(GlobaleVariablen.GetAnsagetext_Telefon_112());
                            }
                            else
                            {
                                text.Add(GlobaleVariablen.GetAnsagetext_Telefon());
                            }
                            // Zufallszahl(4) is taken to give 0 to 3. Case 3 falls to the default
                            // and adds no follow-up question, so in one of four cases the greeting
                            // stands alone.
                            switch (Zufallszahl(4))
                            {
                                case 0:
                                    text.Add("Wie kann ich Ihnen helfen?");
                                    break;

                                case 1:
                                case 2:
                                    text.Add("Was kann ich für sie tun?");
                                    break;

                                default:
                                    break;
                            }
                            text.Add("");
                        }

                        tel_telefonnummer = dgv_Anrufe.Rows[e.RowIndex].Cells["cTelefonTelefonnummer"].Value.ToString();
                        tel_anrufername = dgv_Anrufe.Rows[e.RowIndex].Cells["cTelefonAnrufername"].Value.ToString();
                        tel_anrufzeit = dgv_Anrufe.Rows[e.RowIndex].Cells["cTelefonZeit"].Value.ToString();
                        tel_szenario = Convert.ToInt32(dgv_Anrufe.Rows[e.RowIndex].Cells["cTelefonSzenario"].Value);

                        foreach (cNews news in gcspiel.News)
                        {
                            // A call is matched to its message by time string and scenario id, not
                            // by caller name. If several messages match, the last one in the list
                            // wins.
                            if (news.Zeit.ToString() == tel_anrufzeit && news.ID_szenario == tel_szenario)
                            {
                                tel_text = news.Meldung;
                                tel_einsatzortid = news.ID_einsatzort;
                                tel_zielortid = news.ID_zielort;
                            }
                        }

                        // Status 2 is set here when a call is taken; only 0 and 10 to 19 get this
                        // far, so a held call with status 10 can be picked up again.
                        Set_Anrufstatus(2, tel_anrufzeit, tel_telefonnummer, tel_anrufername);

                        // The call text is played out on a background thread so the dialog does
                        // not block the form. IsBackground keeps the thread from holding the
                        // process open on exit.
                        Thread threadAusgabe = new Thread(new ThreadStart(Ausgabe_Anruf)) { IsBackground = true };
                        threadAusgabe.Start();

                        Refresh_Anrufe();
                        Refresh_Sprechwuensche();
                        return;
                    }
                }

                // Calls with status 1 to 9 or 20 and above, including a call already in progress
                // (2), end up here and can only be reset to status 0.
                if (DialogResult.Yes == MessageBox.Show("Wollen sie den Anrufstatus rücksetzen", "Anruf annehmen", MessageBoxButtons.YesNo))
                {
                    tel_telefonnummer = dgv_Anrufe.Rows[e.RowIndex].Cells["cTelefonTelefonnummer"].Value.ToString();
                    tel_anrufername = dgv_Anrufe.Rows[e.RowIndex].Cells["cTelefonAnrufername"].Value.ToString();
                    tel_anrufzeit = dgv_Anrufe.Rows[e.RowIndex].Cells["cTelefonZeit"].Value.ToString();

                    try
                    {
                        lv_Telefonanruf.Items.Clear();
                        text.Clear();

                        Set_Anrufstatus(0, tel_anrufzeit, tel_telefonnummer, tel_anrufername);
                    }
                    catch (Exception) 
                    { 
                    }
                }

                Refresh_Anrufe();
                Refresh_Sprechwuensche();
            }
            catch (Exception) 
            {
            }
        }

        private void dgv_Anrufe_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // When single-click acceptance is set, a single click runs the same code as a double
            // click.
            if (!GlobaleVariablen.GetAnnahmeDoppelklick())
            { 
                dgv_Anrufe_CellDoubleClick(sender, e);
            }
        }

        private void dgv_Sprechwunsch_KeyDown(object sender, KeyEventArgs e)
        {		
            // The J key accepts the radio request of the last row entered. Afterwards the first
            // row is selected so J can be pressed again for the next request.
            if (e.KeyCode == System.Windows.Forms.Keys.J)
            {
		        Sprechwunsch_ausfuehren(funk_rowindex, true, false);
		        if(dgv_Sprechwunsch.Rows.Count > 0  )		
			        dgv_Sprechwunsch.Rows[0].Selected = true;			
	        }
        }

        private void dgv_Sprechwunsch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!GlobaleVariablen.GetAnnahmeDoppelklick())
            {
                dgv_Sprechwunsch_CellDoubleClick(this, e);
            }
        }

        private void dgv_Sprechwunsch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
	        Sprechwunsch_ausfuehren(e.RowIndex, false, false);
        }

        private void dgv_Sprechwunsch_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
	        // Kept so the keyboard handler knows which row is current; it changes on every row
	        // entry.
	        funk_rowindex = e.RowIndex;
        }

        /// <summary>
        /// Accepts the first request from the named vehicle. ausHauptbild is passed through to say
        /// the request came from the main screen.
        /// </summary>
        public void Set_Sprechwunschannahme(string fahrzeugname, bool ausHauptbild)
        {
	        try
            { 
                for(int i = 0; i < dgv_Sprechwunsch.Rows.Count; i++)
                {
                    // Only the first row with a matching vehicle name is handled; a null cell
                    // throws and the catch ends the search.
                    if(dgv_Sprechwunsch.Rows[i].Cells["cSprechwunschFahrzeugname"].Value.ToString() == fahrzeugname)
                    {
                        Sprechwunsch_ausfuehren(i, true, ausHauptbild);
                        break;
                    }
                }
            }
            catch (Exception)
            { 
            }
        }


    }
}
