/*
 * Event handlers for the scenario page of the editor form: they move through the scenario list in
 * gcszenario_pool, copy the page's controls into an entry, insert or delete entries, fill the
 * auto-dispatch dropdowns, insert placeholder tokens into the scenario text, and export to a
 * collection file. ct_szen_aktuell is the index of the shown entry and ct_szen_gesamt the entry
 * count. Handlers that change the list adjust these counters alongside it and then call
 * Refresh_Szenarioanzeige to redraw the page. Saving writes the whole pool with BinaryFormatter to
 * a temp file under the user's Personal folder, and export writes a second file there.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using ILS_Sim_V4;

namespace Editor
{
	public partial class EditorMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Steps to the next scenario and wraps around to the first one after the last.
		/// </summary>
		private void btSzenVorwaerts_Click(object sender, System.EventArgs e)
		{
			//Gehe zum nächsten Szenario
			ct_szen_aktuell++;

			// The bound is count minus one, so with ct_szen_gesamt = 5 stepping from index 4 gives
			// 5 > 4 and resets to 0. With an empty list (count 0) any index is above -1, so it
			// also lands on 0.
			if(ct_szen_aktuell > ct_szen_gesamt - 1)
			{
				//Nullen?
				ct_szen_aktuell = 0;
			}
			
			//Szenario anzeigen
			Refresh_Szenarioanzeige();
		}

		/// <summary>
		/// Jumps straight to the index typed into the jump box, and redraws on every keystroke.
		/// </summary>
		private void tbJumpIndex_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Text that does not parse as an integer (empty, letters, a lone minus sign)
				// throws here and is swallowed, leaving the index and the display as they were.
				// The parsed number is not compared with ct_szen_gesamt in this handler.
				ct_szen_aktuell = Convert.ToInt32(tbJumpIndex.Text);
				
				// The index is assigned before the redraw, so an exception thrown by
				// Refresh_Szenarioanzeige is also swallowed and leaves the new index in place.
				Refresh_Szenarioanzeige();

				
			}
			catch(Exception)
			{
				
			}
		}

		private void btSzenSpeichern_Click(object sender, System.EventArgs e)
		{
			// -1 selects the overwrite branch of Szenario_speichern, so the Save button always
			// changes the entry at ct_szen_aktuell rather than adding one.
			Szenario_speichern(-1);
		}

		/// <summary>
		/// Copies every scenario control into an entry: with insert_index -1 into the existing
		/// entry at ct_szen_aktuell, otherwise into a new entry inserted at insert_index. It then
		/// serializes the whole pool to the temp file and redraws. Any exception, from a
		/// conversion, the list or the file, is reported with a single message box.
		/// </summary>
		private void Szenario_speichern(int insert_index)
		{
			//Szenario in Array eintragen
			try
			{
				// Overwrite branch. Fields are written one by one, so if a later conversion
				// throws, the fields assigned before it are already changed in memory even though
				// the error box appears and nothing is written to disk.
				if(insert_index == -1) //Überschreibe aktuellen Eintrag
				{
					#region Editiere aktuellen Szenario-Eintrag
					gcszenario_pool.Szenario[ct_szen_aktuell].Text = tBSzenSzenariotext.Text;
					gcszenario_pool.Szenario[ct_szen_aktuell].Feuerwehr_erf = cbSzenFeuerwehr.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Notarzt_erf = cbSzenNotarzt.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Polizei_erf = cbSzenPolizei.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Desinfektion = cbSzenDesinfektion.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Reinigung = cbSzenReinigung.Checked;

					gcszenario_pool.Szenario[ct_szen_aktuell].RTH_Erforderlich = cbSzenRTHerf.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Notfall = cbSzenNotfalleinsatz.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Mehrfachanruf = cbSzenMehrfachanruf.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Sanitaetsdiensteinsatz = cbSzenSandienst.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Sondereinsatz = cbSzenSondereinsatz.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Unwettereinsatz = cbSzenUnwetter.Checked;

					// Seasons are packed as bit flags: Winter 8, Herbst 4, Sommer 2, Frühjahr 1.
					// For example, Winter and Sommer checked gives 8 + 2 = 10, all four give 15,
					// and none gives 0.
					byte b_pass = 0;
					if(cbSzenWinter.Checked)
						b_pass += 8;
					if(cbSzenHerbst.Checked)
						b_pass += 4;
					if(cbSzenSommer.Checked)
						b_pass += 2;
					if(cbSzenFrühjahr.Checked)
						b_pass += 1;

					gcszenario_pool.Szenario[ct_szen_aktuell].Jahreszeit = b_pass;

					// Both day and night checked is stored as 0 and day only as 1. Every other
					// case, night only or neither box checked, falls through to 2.
					if(cbSzenTag.Checked == true && cbSzenNacht.Checked == true)
					{
						gcszenario_pool.Szenario[ct_szen_aktuell].Tageszeit = 0;
					}
					else if(cbSzenTag.Checked == true && cbSzenNacht.Checked == false)
					{
						gcszenario_pool.Szenario[ct_szen_aktuell].Tageszeit = 1;
					}
					else
						gcszenario_pool.Szenario[ct_szen_aktuell].Tageszeit = 2;

					gcszenario_pool.Szenario[ct_szen_aktuell].Geschlecht = cbSzenGeschlecht.Text;
					// Convert.ToByte throws OverflowException for a spinner value above 255 or
					// below 0. The outer catch turns that into the save error message.
					gcszenario_pool.Szenario[ct_szen_aktuell].Patientenzahl = Convert.ToByte(nudSzenPatienten.Value);
					// The dropdown position itself is stored. With no selection SelectedIndex is
					// -1, which Convert.ToByte rejects, so the save fails.
					gcszenario_pool.Szenario[ct_szen_aktuell].Einsatztyp = Convert.ToByte(cbSzenEinsatzart.SelectedIndex);

					// Maps the weekday dropdown position to a stored code. Any position outside 0
					// to 7, including -1 for no selection, gets the same 255 as position 0.
					if(cbSzenWochentag.SelectedIndex == 0)
					{
						gcszenario_pool.Szenario[ct_szen_aktuell].Wochentag = 255; //Alle Tage
					}
					else if(cbSzenWochentag.SelectedIndex == 1)
					{
						gcszenario_pool.Szenario[ct_szen_aktuell].Wochentag = 248; //Werktag
					}
					else if(cbSzenWochentag.SelectedIndex == 2)
					{
						gcszenario_pool.Szenario[ct_szen_aktuell].Wochentag = 252; //Wochende
					}
					else if(cbSzenWochentag.SelectedIndex == 3)
					{
						gcszenario_pool.Szenario[ct_szen_aktuell].Wochentag = 6; //Montag
					}
					else if(cbSzenWochentag.SelectedIndex == 4)
					{
						gcszenario_pool.Szenario[ct_szen_aktuell].Wochentag = 4; //Dienstag
					}
					else if(cbSzenWochentag.SelectedIndex == 5)
					{
						gcszenario_pool.Szenario[ct_szen_aktuell].Wochentag = 2; //Mittwoch
					}
					else if(cbSzenWochentag.SelectedIndex == 6)
					{
						gcszenario_pool.Szenario[ct_szen_aktuell].Wochentag = 3; //Donnerstag
					}
					else if(cbSzenWochentag.SelectedIndex == 7)
					{
						gcszenario_pool.Szenario[ct_szen_aktuell].Wochentag = 1; //Freitag
					}
					else
						gcszenario_pool.Szenario[ct_szen_aktuell].Wochentag = 255; //Alle Tage

					// One boolean per location checkbox. The insert branch below assigns the same
					// list, and the two lists must be kept in step when a location is added.
					gcszenario_pool.Szenario[ct_szen_aktuell].Polizei = cbSzenOrtPolizei.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Rettungswache = cbSzenOrtRettungswache.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Feuerwache = cbSzenOrtFeuerwehr.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Autobahn = cbSzenOrtAutobahn.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Bundesstrasse = cbSzenOrtBundesstrasse.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Landstrasse = cbSzenOrtLandstrasse.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Bahnhof = cbSzenOrtBahnhof.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Bahnstrecke = cbSzenOrtBahnstrecke.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Bahnuebergang = cbSzenOrtBahnuebergang.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].SBahn = cbSzenOrtSBahn.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].UBahn = cbSzenOrtUBahn.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Meer = cbSzenOrtMeer.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Fluss = cbSzenOrtFluss.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Kanal = cbSzenOrtKanal.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].See = cbSzenOrtSee.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Bach = cbSzenOrtBach.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Krankenhaus = cbSzenOrtKrankenhaus.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Praxis = cbSzenOrtPraxis.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Dialyse = cbSzenOrtDialyse.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Heim = cbSzenOrtHeim.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Zuhause = cbSzenOrtZuhause.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Schule = cbSzenOrtSchule.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Disko = cbSzenOrtDisko.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Raststaette = cbSzenOrtRaststaette.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Gaststaette = cbSzenOrtGaststaette.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Firma = cbSzenOrtFirma.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Grossindustrie = cbSzenOrtGrossindustrie.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Amt = cbSzenOrtAmt.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Kirche = cbSzenOrtKirche.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Berg = cbSzenOrtBerg.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Wald = cbSzenOrtWald.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Park = cbSzenOrtPark.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Ski = cbSzenOrtSki.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Sportanlage = cbSzenOrtSportanlage.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].BMA = cbSzenOrtBMA.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Hochhaus = cbSzenOrtHochhaus.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Tunnel = cbSzenOrtTunnel.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Fest = cbSzenOrtFest.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Hotel = cbSzenOrtHotel.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].GrosseGeschaefte = cbSzenOrtGrossesGeschaeft.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Strassenbahn = cbSzenOrtStrassenbahn.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Strassenkreuzung = cbSzenOrtStrassenkreuzung.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Flughafen = cbSzenOrtFlughafen.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Tankstelle = cbSzenOrtTankstelle.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Center = cbSzenOrtCenter.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].Geschaefte = cbSzenOrtGeschaeft.Checked;

					// Target flags, copied the same way as the location flags.
					gcszenario_pool.Szenario[ct_szen_aktuell].ZielKHS = cbSzenZielKrankenhaus.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].ZielHeim = cbSzenZielHeim.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].ZielPraxis = cbSzenZielPraxis.Checked;
					gcszenario_pool.Szenario[ct_szen_aktuell].ZielAllg = cbSzenZielAllgemein.Checked;

					// TrimStart and TrimEnd with an empty character array remove leading and
					// trailing white space, so the effect is the same as Trim().
					gcszenario_pool.Szenario[ct_szen_aktuell].Lagemeldungfw = tbSzenLageFW.Text.TrimStart(new char[]{}).TrimEnd(new char[]{});
					gcszenario_pool.Szenario[ct_szen_aktuell].Lagemeldungrd = tbSzenLageRD.Text.TrimStart(new char[]{}).TrimEnd(new char[]{});
					gcszenario_pool.Szenario[ct_szen_aktuell].Lagemeldungrdna = tbSzenLageRDNA.Text.TrimStart(new char[]{}).TrimEnd(new char[]{});

					// Joins ten trimmed values with '#': Stichwort, Brand, THL, RD, Info,
					// Sonstige, the checkbox as "1" or "0", Modul, Bemerkung and Zeit. For
					// example, "A", five empty boxes, the box checked, two empty texts and "5"
					// give "A######1###5". A '#' typed inside any field adds another segment.
					gcszenario_pool.Szenario[ct_szen_aktuell].Autotelefonist_Orig = cbSzenAutoStichwort.Text.TrimStart(new char[]{}).TrimEnd(new char[]{}) + "#" + cbSzenAutoBrand.Text.TrimStart(new char[]{}).TrimEnd(new char[]{}) + "#" + cbSzenAutoTHL.Text.TrimStart(new char[]{}).TrimEnd(new char[]{}) + "#" + cbSzenAutoRD.Text.TrimStart(new char[]{}).TrimEnd(new char[]{}) + "#" + cbSzenAutoInfo.Text.TrimStart(new char[]{}).TrimEnd(new char[]{}) + "#" + cbSzenAutoSonstige.Text.TrimStart(new char[]{}).TrimEnd(new char[]{}) + "#" + Convert.ToInt32(cbSzenAutoSore.Checked).ToString() + "#" + tbSzenAutoModul.Text.TrimStart(new char[]{}).TrimEnd(new char[]{}) + "#" + tbSzenAutoBemerkung.Text.TrimStart(new char[]{}).TrimEnd(new char[]{}) + "#" + tbSzenAutoZeit.Text.TrimStart(new char[]{}).TrimEnd(new char[]{});
					#endregion
				}
				else //Füge neuen Eintrag ein
				{
					#region Füge neuen Szenario-Eintrag ein
					// Insert branch. It builds a fresh entry from the same controls with the same
					// encodings as the overwrite branch above.
					cSzenariotag_neu szenario_new = new cSzenariotag_neu();

					szenario_new.Text = tBSzenSzenariotext.Text;
					szenario_new.Feuerwehr_erf = cbSzenFeuerwehr.Checked;
					szenario_new.Notarzt_erf = cbSzenNotarzt.Checked;
					szenario_new.Polizei_erf = cbSzenPolizei.Checked;
					szenario_new.RTH_Erforderlich = cbSzenRTHerf.Checked;
					szenario_new.Desinfektion = cbSzenDesinfektion.Checked;
					szenario_new.Reinigung = cbSzenReinigung.Checked;


					szenario_new.Notfall = cbSzenNotfalleinsatz.Checked;
					szenario_new.Mehrfachanruf = cbSzenMehrfachanruf.Checked;
					szenario_new.Sanitaetsdiensteinsatz = cbSzenSandienst.Checked;
					szenario_new.Sondereinsatz = cbSzenSondereinsatz.Checked;
					szenario_new.Unwettereinsatz = cbSzenUnwetter.Checked;

					// The season mask, day-time code and weekday codes must match the overwrite
					// branch, or entries would differ depending on how they were saved.
					byte b_pass = 0;
					if(cbSzenWinter.Checked)
						b_pass += 8;
					if(cbSzenHerbst.Checked)
						b_pass += 4;
					if(cbSzenSommer.Checked)
						b_pass += 2;
					if(cbSzenFrühjahr.Checked)
						b_pass += 1;

					szenario_new.Jahreszeit = b_pass;

					if(cbSzenTag.Checked == true && cbSzenNacht.Checked == true)
					{
						szenario_new.Tageszeit = 0;
					}
					else if(cbSzenTag.Checked == true && cbSzenNacht.Checked == false)
					{
						szenario_new.Tageszeit = 1;
					}
					else
						szenario_new.Tageszeit = 2;

					szenario_new.Geschlecht = cbSzenGeschlecht.Text;
					szenario_new.Patientenzahl = Convert.ToByte(nudSzenPatienten.Value);
					szenario_new.Einsatztyp = Convert.ToByte(cbSzenEinsatzart.SelectedIndex);

					if(cbSzenWochentag.SelectedIndex == 0)
					{
						szenario_new.Wochentag = 255; //Alle Tage
					}
					else if(cbSzenWochentag.SelectedIndex == 1)
					{
						szenario_new.Wochentag = 248; //Werktag
					}
					else if(cbSzenWochentag.SelectedIndex == 2)
					{
						szenario_new.Wochentag = 252; //Wochende
					}
					else if(cbSzenWochentag.SelectedIndex == 3)
					{
						szenario_new.Wochentag = 6; //Montag
					}
					else if(cbSzenWochentag.SelectedIndex == 4)
					{
						szenario_new.Wochentag = 4; //Dienstag
					}
					else if(cbSzenWochentag.SelectedIndex == 5)
					{
						szenario_new.Wochentag = 2; //Mittwoch
					}
					else if(cbSzenWochentag.SelectedIndex == 6)
					{
						szenario_new.Wochentag = 3; //Donnerstag
					}
					else if(cbSzenWochentag.SelectedIndex == 7)
					{
						szenario_new.Wochentag = 1; //Freitag
					}
					else
						szenario_new.Wochentag = 255; //Alle Tage
				
					szenario_new.Polizei = cbSzenOrtPolizei.Checked;
					szenario_new.Rettungswache = cbSzenOrtRettungswache.Checked;
					szenario_new.Feuerwache = cbSzenOrtFeuerwehr.Checked;
					szenario_new.Autobahn = cbSzenOrtAutobahn.Checked;
					szenario_new.Bundesstrasse = cbSzenOrtBundesstrasse.Checked;
					szenario_new.Landstrasse = cbSzenOrtLandstrasse.Checked;
					szenario_new.Bahnhof = cbSzenOrtBahnhof.Checked;
					szenario_new.Bahnstrecke = cbSzenOrtBahnstrecke.Checked;
					szenario_new.Bahnuebergang = cbSzenOrtBahnuebergang.Checked;
					szenario_new.SBahn = cbSzenOrtSBahn.Checked;
					szenario_new.UBahn = cbSzenOrtUBahn.Checked;
					szenario_new.Meer = cbSzenOrtMeer.Checked;
					szenario_new.Fluss = cbSzenOrtFluss.Checked;
					szenario_new.Kanal = cbSzenOrtKanal.Checked;
					szenario_new.See = cbSzenOrtSee.Checked;
					szenario_new.Bach = cbSzenOrtBach.Checked;
					szenario_new.Krankenhaus = cbSzenOrtKrankenhaus.Checked;
					szenario_new.Praxis = cbSzenOrtPraxis.Checked;
					szenario_new.Dialyse = cbSzenOrtDialyse.Checked;
					szenario_new.Heim = cbSzenOrtHeim.Checked;
					szenario_new.Zuhause = cbSzenOrtZuhause.Checked;
					szenario_new.Schule = cbSzenOrtSchule.Checked;
					szenario_new.Disko = cbSzenOrtDisko.Checked;
					szenario_new.Raststaette = cbSzenOrtRaststaette.Checked;
					szenario_new.Gaststaette = cbSzenOrtGaststaette.Checked;
					szenario_new.Firma = cbSzenOrtFirma.Checked;
					szenario_new.Grossindustrie = cbSzenOrtGrossindustrie.Checked;
					szenario_new.Amt = cbSzenOrtAmt.Checked;
					szenario_new.Kirche = cbSzenOrtKirche.Checked;
					szenario_new.Berg = cbSzenOrtBerg.Checked;
					szenario_new.Wald = cbSzenOrtWald.Checked;
					szenario_new.Park = cbSzenOrtPark.Checked;
					szenario_new.Ski = cbSzenOrtSki.Checked;
					szenario_new.Sportanlage = cbSzenOrtSportanlage.Checked;
					szenario_new.BMA = cbSzenOrtBMA.Checked;
					szenario_new.Hochhaus = cbSzenOrtHochhaus.Checked;
					szenario_new.Tunnel = cbSzenOrtTunnel.Checked;
					szenario_new.Fest = cbSzenOrtFest.Checked;
					szenario_new.Hotel = cbSzenOrtHotel.Checked;
					szenario_new.GrosseGeschaefte = cbSzenOrtGrossesGeschaeft.Checked;
					szenario_new.Strassenkreuzung = cbSzenOrtStrassenkreuzung.Checked;
					szenario_new.Strassenbahn = cbSzenOrtStrassenbahn.Checked;
					szenario_new.Flughafen = cbSzenOrtFlughafen.Checked;
					szenario_new.Tankstelle = cbSzenOrtTankstelle.Checked;
					szenario_new.Center = cbSzenOrtCenter.Checked;
					szenario_new.Geschaefte = cbSzenOrtGeschaeft.Checked;

					szenario_new.ZielKHS = cbSzenZielKrankenhaus.Checked;
					szenario_new.ZielHeim = cbSzenZielHeim.Checked;
					szenario_new.ZielPraxis = cbSzenZielPraxis.Checked;
					szenario_new.ZielAllg = cbSzenZielAllgemein.Checked;

					szenario_new.Lagemeldungfw = tbSzenLageFW.Text.TrimStart(new char[]{}).TrimEnd(new char[]{});
					szenario_new.Lagemeldungrd = tbSzenLageRD.Text.TrimStart(new char[]{}).TrimEnd(new char[]{});
					szenario_new.Lagemeldungrdna = tbSzenLageRDNA.Text.TrimStart(new char[]{}).TrimEnd(new char[]{});

					szenario_new.Autotelefonist_Orig = cbSzenAutoStichwort.Text.TrimStart(new char[]{}).TrimEnd(new char[]{}) + "#" + cbSzenAutoBrand.Text.TrimStart(new char[]{}).TrimEnd(new char[]{}) + "#" + cbSzenAutoTHL.Text.TrimStart(new char[]{}).TrimEnd(new char[]{}) + "#" + cbSzenAutoRD.Text.TrimStart(new char[]{}).TrimEnd(new char[]{}) + "#" + cbSzenAutoInfo.Text.TrimStart(new char[]{}).TrimEnd(new char[]{}) + "#" + cbSzenAutoSonstige.Text.TrimStart(new char[]{}).TrimEnd(new char[]{}) + "#" + Convert.ToInt32(cbSzenAutoSore.Checked).ToString() + "#" + tbSzenAutoModul.Text.TrimStart(new char[]{}).TrimEnd(new char[]{}) + "#" + tbSzenAutoBemerkung.Text.TrimStart(new char[]{}).TrimEnd(new char[]{}) + "#" + tbSzenAutoZeit.Text.TrimStart(new char[]{}).TrimEnd(new char[]{});

					// Insert throws when insert_index is negative or greater than the list count.
					// In that case neither counter is incremented. After a successful insert both
					// counters go up by one, so ct_szen_gesamt still equals the list count.
					gcszenario_pool.Szenario.Insert(insert_index,szenario_new); //Szenario hinzufügen
					ct_szen_aktuell++;
					ct_szen_gesamt++;
					#endregion
				}

				//Objekt serialisieren
				FileStream stream = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ILS-SimV4\\szenarioeditor\\temp_szenario.sz4", FileMode.OpenOrCreate, FileAccess.Write);
				// The stream opened above points at a fixed file in the ILS-SimV4\szenarioeditor
				// folder under the user's Personal directory. If that folder does not exist,
				// FileStream throws and the catch shows the save error.
				BinaryFormatter bf = new BinaryFormatter();
				// The whole pool is written on every save, not just the edited entry.
				bf.Serialize(stream,gcszenario_pool);
				stream.Close();

				// The redraw runs only after a successful write, so the page shows the entry as
				// stored.
				Refresh_Szenarioanzeige();
				
			}
			catch(Exception)
			{
				// Shown for any failure in the steps above, whether from a conversion, the list or
				// the file.
				MessageBox.Show("Fehler beim speichern des Szenarios", "Speicher-Fehler...");
			}
		}

		/// <summary>
		/// Removes the entry at ct_szen_aktuell from the in-memory list. This handler writes no
		/// file.
		/// </summary>
		private void btnSzenLoeschen_Click(object sender, System.EventArgs e)
		{
			//Lösche Szenario
			try
			{
				// ct_szen_aktuell is left as it is, so after the removal it points at the entry
				// that followed the deleted one. An index outside the list throws before the count
				// is decremented.
				gcszenario_pool.Szenario.RemoveRange(ct_szen_aktuell,1);
				ct_szen_gesamt--;
				Refresh_Szenarioanzeige();

			}
			catch(Exception)
			{
				MessageBox.Show("Fehler beim löschen des Szenarios", "Lösch-Fehler...");
			}
		}

		/// <summary>
		/// Refills the six auto-dispatch dropdowns each time the tab is entered.
		/// </summary>
		private void tabPage8_Enter(object sender, System.EventArgs e)
		{
			// If there is no game data, or its AAO list is empty, the method returns before
			// clearing. The dropdowns keep whatever items they already had, and Stichworte are not
			// loaded even if present.
			if (gcspiel == null)
			{
				return;
			}
			else if (gcspiel.AAO.Count == 0)
			{
				return;
			}
			else
			{
				// Clearing first keeps repeated tab entries from adding duplicate items.
				this.cbSzenAutoStichwort.Items.Clear();
				this.cbSzenAutoBrand.Items.Clear();
				this.cbSzenAutoTHL.Items.Clear();
				this.cbSzenAutoRD.Items.Clear();
				this.cbSzenAutoInfo.Items.Clear();
				this.cbSzenAutoSonstige.Items.Clear();

				// The keyword dropdown is filled from Stichworte (Schlagwort).
				foreach(cStichworte stich in gcspiel.Stichworte)
				{
					this.cbSzenAutoStichwort.Items.Add(stich.Schlagwort);
				}
				// The other five dropdowns all receive the same AAO Stichwort list, in the same
				// order.
				foreach(cAAO aao in gcspiel.AAO)
				{
					this.cbSzenAutoBrand.Items.Add(aao.Stichwort);
					this.cbSzenAutoTHL.Items.Add(aao.Stichwort);
					this.cbSzenAutoRD.Items.Add(aao.Stichwort);
					this.cbSzenAutoInfo.Items.Add(aao.Stichwort);
					this.cbSzenAutoSonstige.Items.Add(aao.Stichwort);
				}
			}
		}

		/// <summary>
		/// Inserts the placeholder token at the caret position. Selected text is kept, and the
		/// token is placed in front of it. Each token ends with a space so that consecutive inserts
		/// stay separated.
		/// </summary>
		private void strasseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.tBSzenSzenariotext.Text = this.tBSzenSzenariotext.Text.Insert(this.tBSzenSzenariotext.SelectionStart, "#strasse# ");
		}

		private void strasseHausnummerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.tBSzenSzenariotext.Text = this.tBSzenSzenariotext.Text.Insert(this.tBSzenSzenariotext.SelectionStart, "#strassenr# ");
		}

		private void ortToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.tBSzenSzenariotext.Text = this.tBSzenSzenariotext.Text.Insert(this.tBSzenSzenariotext.SelectionStart, "#ort# ");
		}

		private void strasseHausnummerOrtToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Combined entries insert several tokens at once, separated by spaces, in the order
			// shown.
			this.tBSzenSzenariotext.Text = this.tBSzenSzenariotext.Text.Insert(this.tBSzenSzenariotext.SelectionStart, "#strassenr# #ort# ");
		}

		private void strasseOrtToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.tBSzenSzenariotext.Text = this.tBSzenSzenariotext.Text.Insert(this.tBSzenSzenariotext.SelectionStart, "#strasse# #ort# ");
		}

		private void nameDesPatientenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.tBSzenSzenariotext.Text = this.tBSzenSzenariotext.Text.Insert(this.tBSzenSzenariotext.SelectionStart, "#name# ");
		}

		private void nameDesAnrufersToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.tBSzenSzenariotext.Text = this.tBSzenSzenariotext.Text.Insert(this.tBSzenSzenariotext.SelectionStart, "#melder# ");
		}

		private void nameEinesArztesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.tBSzenSzenariotext.Text = this.tBSzenSzenariotext.Text.Insert(this.tBSzenSzenariotext.SelectionStart, "#arzt# ");
		}

		private void praxisnameToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.tBSzenSzenariotext.Text = this.tBSzenSzenariotext.Text.Insert(this.tBSzenSzenariotext.SelectionStart, "#praxis# ");
		}

		private void zielstrasseHausnummerOrtToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The "ziel" tokens are a separate set from the "#strasse#" and "#ort#" tokens above,
			// with their own names.
			this.tBSzenSzenariotext.Text = this.tBSzenSzenariotext.Text.Insert(this.tBSzenSzenariotext.SelectionStart, "#zielstrassenr# #zielort# ");
		}

		private void zielstrasseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.tBSzenSzenariotext.Text = this.tBSzenSzenariotext.Text.Insert(this.tBSzenSzenariotext.SelectionStart, "#zielstrasse# ");
		}

		private void zielstrasseHausnummerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.tBSzenSzenariotext.Text = this.tBSzenSzenariotext.Text.Insert(this.tBSzenSzenariotext.SelectionStart, "#zielstrassenr# ");
		}

		private void zielortToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.tBSzenSzenariotext.Text = this.tBSzenSzenariotext.Text.Insert(this.tBSzenSzenariotext.SelectionStart, "#zielort# ");
		}

		private void zielstrasseOrtToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.tBSzenSzenariotext.Text = this.tBSzenSzenariotext.Text.Insert(this.tBSzenSzenariotext.SelectionStart, "#zielstrasse# #zielort# ");
		}

		private void fahrzeugrufnameAllgToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.tBSzenSzenariotext.Text = this.tBSzenSzenariotext.Text.Insert(this.tBSzenSzenariotext.SelectionStart, "#fahrzeug# ");
		}

		private void fahrzeugrufnameFeuerwehrToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.tBSzenSzenariotext.Text = this.tBSzenSzenariotext.Text.Insert(this.tBSzenSzenariotext.SelectionStart, "#fahrzeugfw# ");
		}

		private void fahrzeugrufnameRettungsdienstToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.tBSzenSzenariotext.Text = this.tBSzenSzenariotext.Text.Insert(this.tBSzenSzenariotext.SelectionStart, "#fahrzeugrd# ");
		}

		private void fremdfahrzeugRDToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.tBSzenSzenariotext.Text = this.tBSzenSzenariotext.Text.Insert(this.tBSzenSzenariotext.SelectionStart, "#fremdfahrzeugrd# ");
		}

		private void fMECodeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.tBSzenSzenariotext.Text = this.tBSzenSzenariotext.Text.Insert(this.tBSzenSzenariotext.SelectionStart, "#fmecode# ");
		}

		private void nummerEinerStationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.tBSzenSzenariotext.Text = this.tBSzenSzenariotext.Text.Insert(this.tBSzenSzenariotext.SelectionStart, "#station# ");
		}

		/// <summary>
		/// Exports the editor's scenarios into the collection file, then optionally empties the
		/// editor.
		/// </summary>
		private void button5_Click(object sender, EventArgs e)
		{
			try
			{
				// The default button is No (Button2), so pressing Enter cancels the export.
				if(System.Windows.Forms.DialogResult.Yes == MessageBox.Show("Alle Szenarien exportieren?", "Export", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
				{
					// Every pool entry is appended to gcszenario_sammlung, after whatever that
					// collection already holds.
					foreach(cSzenariotag_neu szenario in gcszenario_pool.Szenario)
					{
						gcszenario_sammlung.Szenario.Add(szenario);
					}

					//Objekt serialisieren
					FileStream stream_export = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ILS-SimV4\\szenarioeditor\\szenario_gesamt.ils4", FileMode.OpenOrCreate, FileAccess.Write);
					BinaryFormatter bf_export = new BinaryFormatter();
					// The combined collection is written to szenario_gesamt.ils4 in the same
					// folder as the temp file.
					bf_export.Serialize(stream_export,gcszenario_sammlung);
					stream_export.Close();
					// The in-memory collection is emptied and then immediately replaced by the
					// file contents below.
					gcszenario_sammlung.Szenario.Clear();

					FileStream stream_import = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ILS-SimV4\\szenarioeditor\\szenario_gesamt.ils4", FileMode.Open, FileAccess.Read);
					BinaryFormatter bf_import = new BinaryFormatter();
					// After this line gcszenario_sammlung holds exactly what was just written, not
					// the empty list left by Clear().
					gcszenario_sammlung = (cSzenario_neu)bf_import.Deserialize(stream_import);
					stream_import.Close();

					// The second question also defaults to No. Answering Yes empties the list,
					// resets both counters to 0, clears the input mask and deletes the temp save
					// file.
					if(System.Windows.Forms.DialogResult.Yes == MessageBox.Show("Alle derzeitigen Szenarien im Editor löschen", "Löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
					{
						//Clear
						gcszenario_pool.Szenario.Clear();
						ct_szen_aktuell = 0;
						ct_szen_gesamt = 0;
						Clear_Szenariomask();

						// The temp file is deleted only after the export file has been written and
						// read back.
						File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ILS-SimV4\\szenarioeditor\\temp_szenario.sz4");
					}

					// Reached only when both answers were processed without an exception. An error
					// in the clearing step still shows the export error, even though the export
					// file has already been written.
					MessageBox.Show("Export erfolgreich", "Export...");

				}
			}
			catch(Exception)
			{
				MessageBox.Show("Fehler beim Export", "Fehler-Export...");
			}

			// Runs after the try/catch in every case, including when the first question is
			// answered No or an error occurred.
			Refresh_Szenarioanzeige();
		}

		/// <summary>
		/// Appends the result of fu.ErzeugeWartezeit to the fire-service status text. The spinner
		/// value is multiplied by 12 first, so 5 becomes 60.
		/// </summary>
		private void btSzenAddWartezeitFW_Click(object sender, EventArgs e)
		{
			tbSzenLageFW.Text += fu.ErzeugeWartezeit(Convert.ToInt32(nudSzenFWWartezeit.Value) * 12);
		}

		private void btSzenAddWartezeitRD_Click(object sender, EventArgs e)
		{
			// Same as above for the RD status text, using its own spinner.
			tbSzenLageRD.Text += fu.ErzeugeWartezeit(Convert.ToInt32(nudSzenRDWartezeit.Value) * 12);
		}

		private void btSzenAddWartezeitRDNA_Click(object sender, EventArgs e)
		{
			// Same as above for the RDNA status text, using its own spinner.
			tbSzenLageRDNA.Text += fu.ErzeugeWartezeit(Convert.ToInt32(nudSzenRDNAWartezeit.Value) * 12);
		}
	}
}
