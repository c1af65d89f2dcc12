/*
 * Generates simulated incoming calls and signals them to the operator. A timer tick refreshes the
 * call lists and lets the server draw a new call through Erzeuge_Telefonanruf. It also keeps the
 * last-call time in GlobaleVariablen no earlier than the latest due news entry, and plays ring,
 * fax and fire-alarm sounds when the shared counters from GetAnrufanzeigen rise.
 * Erzeuge_Telefonanruf picks a call type by weighted random draw and hands off to one of the
 * Erzeuge generators. ErzeugeNotfall, ErzeugeKTP, ErzeugeFeuerwehr and ErzeugeBMA each filter
 * gcszenario.Szenario by type, time of day, season and weekday, and pick a scenario not used
 * within the last two or three hours. They then resolve locations through fu_sim, insert calls
 * with InsertNeuerAnruf and stamp LetzteZeit on the chosen scenario.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ILS_Sim_V4
{
	public partial class fTelefon_Funkdisplay : Form
	{
		/// <summary>
		/// Runs on each tick of the call timer. The two try blocks are independent, so an exception
		/// while generating a call or looking up news does not stop the counter comparison and
		/// sounds below.
		/// </summary>
		private void ti_Anrufe_Tick(object sender, EventArgs e)
		{
			// Calls and talk requests that have fallen due since the last tick are listed and
			// counted before the counters are compared below.
			this.Refresh_Anrufe();
			this.Refresh_Sprechwuensche();

			try
			{
				// Only the instance that reports itself as server draws new calls here; every
				// instance still runs the rest of the tick.
				bool isServer = GlobaleVariablen.GetIstServer();
				if (isServer)
				{
					Erzeuge_Telefonanruf();
				}

				// Takes the last entry in list order whose time is already due, skipping entries
				// with Alarmweg 5. If none matches, FindLastIndex yields -1, the indexer throws
				// and the catch leaves the last-call time unchanged.
				DateTime lastNewsTime = this.gcspiel.News[this.gcspiel.News.FindLastIndex(new Predicate<cNews>((cNews n) => n.Zeit <= GlobaleVariablen.Get_SimulationTime() && n.Alarmweg != 5))].Zeit;

				DateTime letzteAnrufZeit = GlobaleVariablen.GetLetzteAnrufZeit();
				// The last-call time only moves forward: a stored 10:05 with news at 10:12 becomes
				// 10:12, while news at 10:00 leaves 10:05.
				if (letzteAnrufZeit < lastNewsTime)
				{
					GlobaleVariablen.SetLetzteAnrufZeit(lastNewsTime);
				}
			}
			catch (Exception)
			{
			}

			try
			{
				// Slots 0 to 2 feed the ring logic, slot 3 the fire-alarm sound and slot 4 the fax
				// sound, so the array needs at least five entries; a shorter one throws into the
				// catch.
				byte[] anrufanzeigen = GlobaleVariablen.GetAnrufanzeigen();
				// Any rise in slots 0 to 2 since the previous tick sets the shared new-calls flag,
				// which stays set until the ring-once mode below plays the bell and clears it.
				if (anrufanzeigen[0] > this.anrufanzeigen_old[0] || anrufanzeigen[1] > this.anrufanzeigen_old[1] || anrufanzeigen[2] > this.anrufanzeigen_old[2])
				{
					GlobaleVariablen.SetNeueAnrufeVorhanden(true);
				}

				bool soundTelefonEin = GlobaleVariablen.GetSoundTelefonEin();
				if (soundTelefonEin)
				{
					bool soundTelefonEinmal = GlobaleVariablen.GetSoundTelefonEinmal();
					// In ring-once mode the bell sounds once per rise in the counters, because the
					// flag is cleared right after playing.
					if (soundTelefonEinmal)
					{
						bool neueAnrufeVorhanden = GlobaleVariablen.GetNeueAnrufeVorhanden();
						if (neueAnrufeVorhanden)
						{
							this.HMain.gcsound.PlayWav_NoWait("data\\sound\\telefonanlage_klingeln.wav");
							GlobaleVariablen.SetNeueAnrufeVorhanden(false);
						}
					}
					else
					{
						// In continuous mode the bell sounds on every second tick while any call
						// waits: a set flaglauten plays and clears it, and the next tick sets it
						// again. With nothing waiting the flag is set, so the first waiting call
						// rings at once.
						if ((anrufanzeigen[0] > 0 || anrufanzeigen[1] > 0 || anrufanzeigen[2] > 0) && this.flaglauten)
						{
							this.HMain.gcsound.PlayWav_NoWait("data\\sound\\telefonanlage_klingeln.wav");
							this.flaglauten = false;
						}
						else
						{
							this.flaglauten = true;
						}
					}
				}

				bool soundSprachansagen = GlobaleVariablen.GetSoundSprachansagen();
				if (soundSprachansagen)
				{
					// For byte counters the two cases together mean the count rose since the last
					// tick. For example, 0 to 1 or 2 to 3 plays the sound, while 3 to 2 or no
					// change plays nothing.
					if ((this.anrufanzeigen_old[4] == 0 && anrufanzeigen[4] != 0) || (this.anrufanzeigen_old[4] > 0 && anrufanzeigen[4] > this.anrufanzeigen_old[4]))
					{
						this.HMain.gcsound.PlayWav_NoWait("data\\sound\\neues_fax.wav");
					}
					if ((this.anrufanzeigen_old[3] == 0 && anrufanzeigen[3] != 0) || (this.anrufanzeigen_old[3] > 0 && anrufanzeigen[3] > this.anrufanzeigen_old[3]))
					{
						this.HMain.gcsound.PlayWav_NoWait("data\\sound\\brandmeldeanlagenalarm.wav");
					}
				}

				// Keeps this tick's counters for the next comparison. If anything above threw,
				// this line is skipped and the next tick compares against the older values.
				this.anrufanzeigen_old = anrufanzeigen;
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Refreshes the fire-alarm list whenever its tab gains focus.
		/// </summary>
		private void tb_BMA_Enter(object sender, EventArgs e)
		{
			this.Refresh_BMA();
		}

		/// <summary>
		/// Sets a one-shot flag that makes the next run of Erzeuge_Telefonanruf go on to pick a
		/// call type regardless of the first random draw; that run clears the flag.
		/// </summary>
		public void Provoziere_Anruf()
		{
			this.anruf_provozieren = true;
		}

		/// <summary>
		/// Decides whether a call arrives now and of which type. It returns 0 on every path, and
		/// the generators' results are not used.
		/// </summary>
		public int Erzeuge_Telefonanruf()
		{
			int result;
			try
			{
				int spanne = 0;
				// With the booster the span is 1, which by itself counts as a hit below, so each
				// run goes on to pick a call type; otherwise the span is the configured frequency
				// plus 60.
				if (GlobaleVariablen.Get_Anrufbooster())
				{
					spanne = 1;
				}
				else
				{
					spanne = GlobaleVariablen.anruf_haeufigkeit() + 60;
				}

				int zufall = Zufallszahl(spanne);
				// Outside booster and provoked runs, only a first draw of 21 or 22 starts a call.
				if ((zufall > 20 && zufall < 23) || spanne == 1 || this.anruf_provozieren)
				{
					// The provoke flag is consumed here, so it forces only this one call.
					this.anruf_provozieren = false;

					// The span becomes the sum of the eleven type weights, and the second draw
					// falls into one of the consecutive weight ranges tested below.
					spanne = (GlobaleVariablen.anruf_notfall() + GlobaleVariablen.anruf_notarzt() + GlobaleVariablen.anruf_ktp() + GlobaleVariablen.anruf_feuerwehr() + GlobaleVariablen.anruf_bma() + GlobaleVariablen.anruf_anforderunglst() + GlobaleVariablen.anruf_ohneeinsatz() + GlobaleVariablen.anruf_proberuf() + GlobaleVariablen.anruf_sondereinsatz() + GlobaleVariablen.anruf_sonderereignis() + GlobaleVariablen.anruf_fax());
					zufall = Zufallszahl(spanne);

					// The counter rises before the type is chosen, so every triggered call counts
					// toward the limit, even one whose generator then creates nothing.
					this.ct_anrufe++;
					// Without the free flag, the 16th triggered call and every later one shows the
					// message and returns without a call.
					if (this.ct_anrufe > 15 && !GlobaleVariablen.GetFreeFlag())
					{
						MessageBox.Show("DEMOEINSCHRÄNKUNG\r\n\r\nEs werden keine weiteren Anrufe mehr ausgegeben!");
						result = 0;
						return result;
					}

					// Each range runs from the sum of the weights before a type, exclusive, to
					// that sum plus its own weight, inclusive. With weights 50, 20 and 10, draws
					// up to 50 give a plain emergency, 51 to 70 an emergency with doctor and 71 to
					// 80 a patient transport. A draw above the total picks nothing.
					if (zufall <= GlobaleVariablen.anruf_notfall())
					{
						this.ErzeugeNotfall(false, false, false);
					}

					// This starts a new if chain, but every range in it begins above the emergency
					// weight, so a draw that matched above matches nothing here.
					if (zufall > GlobaleVariablen.anruf_notfall() && zufall <= GlobaleVariablen.anruf_notfall() + GlobaleVariablen.anruf_notarzt())
					{
						this.ErzeugeNotfall(true, false, false);
					}
					else if (zufall > GlobaleVariablen.anruf_notfall() + GlobaleVariablen.anruf_notarzt() && zufall <= GlobaleVariablen.anruf_notfall() + GlobaleVariablen.anruf_notarzt() + GlobaleVariablen.anruf_ktp())
					{
						this.ErzeugeKTP(false);
					}
					else if (zufall > GlobaleVariablen.anruf_notfall() + GlobaleVariablen.anruf_notarzt() + GlobaleVariablen.anruf_ktp() && zufall <= GlobaleVariablen.anruf_notfall() + GlobaleVariablen.anruf_notarzt() + GlobaleVariablen.anruf_ktp() + GlobaleVariablen.anruf_feuerwehr())
					{
						this.ErzeugeFeuerwehr(false);
					}
					else if (zufall > GlobaleVariablen.anruf_notfall() + GlobaleVariablen.anruf_notarzt() + GlobaleVariablen.anruf_ktp() + GlobaleVariablen.anruf_feuerwehr() && zufall <= GlobaleVariablen.anruf_notfall() + GlobaleVariablen.anruf_notarzt() + GlobaleVariablen.anruf_ktp() + GlobaleVariablen.anruf_feuerwehr() + GlobaleVariablen.anruf_bma())
					{
						this.ErzeugeBMA();
					}
					else if (zufall > GlobaleVariablen.anruf_notfall() + GlobaleVariablen.anruf_notarzt() + GlobaleVariablen.anruf_ktp() + GlobaleVariablen.anruf_feuerwehr() + GlobaleVariablen.anruf_bma() && zufall <= GlobaleVariablen.anruf_notfall() + GlobaleVariablen.anruf_notarzt() + GlobaleVariablen.anruf_ktp() + GlobaleVariablen.anruf_feuerwehr() + GlobaleVariablen.anruf_bma() + GlobaleVariablen.anruf_anforderunglst())
					{
						this.ErzeugeAnfLst();
					}
					else if (zufall > GlobaleVariablen.anruf_notfall() + GlobaleVariablen.anruf_notarzt() + GlobaleVariablen.anruf_ktp() + GlobaleVariablen.anruf_feuerwehr() + GlobaleVariablen.anruf_bma() + GlobaleVariablen.anruf_anforderunglst() && zufall <= GlobaleVariablen.anruf_notfall() + GlobaleVariablen.anruf_notarzt() + GlobaleVariablen.anruf_ktp() + GlobaleVariablen.anruf_feuerwehr() + GlobaleVariablen.anruf_bma() + GlobaleVariablen.anruf_anforderunglst() + GlobaleVariablen.anruf_ohneeinsatz())
					{
						this.ErzeugeOhneEinsatz();
					}
					else if (zufall > GlobaleVariablen.anruf_notfall() + GlobaleVariablen.anruf_notarzt() + GlobaleVariablen.anruf_ktp() + GlobaleVariablen.anruf_feuerwehr() + GlobaleVariablen.anruf_bma() + GlobaleVariablen.anruf_anforderunglst() + GlobaleVariablen.anruf_ohneeinsatz() && zufall <= GlobaleVariablen.anruf_notfall() + GlobaleVariablen.anruf_notarzt() + GlobaleVariablen.anruf_ktp() + GlobaleVariablen.anruf_feuerwehr() + GlobaleVariablen.anruf_bma() + GlobaleVariablen.anruf_anforderunglst() + GlobaleVariablen.anruf_ohneeinsatz() + GlobaleVariablen.anruf_proberuf())
					{
						this.ErzeugeProberuf();
					}
					else if (zufall > GlobaleVariablen.anruf_notfall() + GlobaleVariablen.anruf_notarzt() + GlobaleVariablen.anruf_ktp() + GlobaleVariablen.anruf_feuerwehr() + GlobaleVariablen.anruf_bma() + GlobaleVariablen.anruf_anforderunglst() + GlobaleVariablen.anruf_ohneeinsatz() + GlobaleVariablen.anruf_proberuf() && zufall <= GlobaleVariablen.anruf_notfall() + GlobaleVariablen.anruf_notarzt() + GlobaleVariablen.anruf_ktp() + GlobaleVariablen.anruf_feuerwehr() + GlobaleVariablen.anruf_bma() + GlobaleVariablen.anruf_anforderunglst() + GlobaleVariablen.anruf_ohneeinsatz() + GlobaleVariablen.anruf_proberuf() + GlobaleVariablen.anruf_sondereinsatz())
					{
						this.ErzeugeSondereinsatz();
					}
					else if (zufall > GlobaleVariablen.anruf_notfall() + GlobaleVariablen.anruf_notarzt() + GlobaleVariablen.anruf_ktp() + GlobaleVariablen.anruf_feuerwehr() + GlobaleVariablen.anruf_bma() + GlobaleVariablen.anruf_anforderunglst() + GlobaleVariablen.anruf_ohneeinsatz() + GlobaleVariablen.anruf_proberuf() + GlobaleVariablen.anruf_sondereinsatz() && zufall <= GlobaleVariablen.anruf_notfall() + GlobaleVariablen.anruf_notarzt() + GlobaleVariablen.anruf_ktp() + GlobaleVariablen.anruf_feuerwehr() + GlobaleVariablen.anruf_bma() + GlobaleVariablen.anruf_anforderunglst() + GlobaleVariablen.anruf_ohneeinsatz() + GlobaleVariablen.anruf_proberuf() + GlobaleVariablen.anruf_sondereinsatz() + GlobaleVariablen.anruf_sonderereignis())
					{
						this.ErzeugeSonderereignis();
					}
					else if (zufall > GlobaleVariablen.anruf_notfall() + GlobaleVariablen.anruf_notarzt() + GlobaleVariablen.anruf_ktp() + GlobaleVariablen.anruf_feuerwehr() + GlobaleVariablen.anruf_bma() + GlobaleVariablen.anruf_anforderunglst() + GlobaleVariablen.anruf_ohneeinsatz() + GlobaleVariablen.anruf_proberuf() + GlobaleVariablen.anruf_sondereinsatz() + GlobaleVariablen.anruf_sonderereignis() && zufall <= GlobaleVariablen.anruf_notfall() + GlobaleVariablen.anruf_notarzt() + GlobaleVariablen.anruf_ktp() + GlobaleVariablen.anruf_feuerwehr() + GlobaleVariablen.anruf_bma() + GlobaleVariablen.anruf_anforderunglst() + GlobaleVariablen.anruf_ohneeinsatz() + GlobaleVariablen.anruf_proberuf() + GlobaleVariablen.anruf_sondereinsatz() + GlobaleVariablen.anruf_sonderereignis() + GlobaleVariablen.anruf_fax())
					{
						this.ErzeugeFax();
					}
				}
			}
			catch (Exception)
			{
			}
			result = 0;
			return result;
		}

		/// <summary>
		/// Creates an emergency call of Einsatztyp 2. Returns 1 when no scenario qualifies or an
		/// exception is caught, otherwise 0, including the exits that insert no call.
		/// Erzeuge_Telefonanruf only varies the doctor flag.
		/// </summary>
		private int ErzeugeNotfall(bool notarzteinsatz, bool manv, bool unwetter)
		{
			int result;
			try
			{
				DateTime dateTime = GlobaleVariablen.Get_SimulationTime();
				byte tageszeit = this.Tageszeit();
				byte jahreszeit = this.Jahreszeit();
				int wochentag = this.Wochentag();
				// On a holiday the weekday value is raised by one before it is matched against the
				// scenarios' weekday masks.
				if (GlobaleVariablen.GetFeiertag())
				{
					wochentag++;
				}
				List<cSzenariotag_neu> list = new List<cSzenariotag_neu>();
				// Mass-casualty mode ignores the doctor flags and takes type-2 scenarios with more
				// than four patients; storm mode also requires Unwettereinsatz. A Tageszeit of 0
				// matches any time of day, and the Jahreszeit mask must share a bit with the
				// current season.
				if (manv)
				{
					if (unwetter)
					{
						list = this.gcszenario.Szenario.FindAll(delegate (cSzenariotag_neu s)
						{
							bool result2;
							if (s.Unwettereinsatz && s.Einsatztyp == 2 && (s.Tageszeit == tageszeit || s.Tageszeit == 0) && (s.Jahreszeit & jahreszeit) != 0)
							{
								result2 = (s.Patientenzahl > 4);
							}
							else
							{
								result2 = false;
							}
							return result2;
						});
					}
					else
					{
						list = this.gcszenario.Szenario.FindAll(delegate (cSzenariotag_neu s)
						{
							bool result2;
							if (s.Einsatztyp == 2 && (s.Tageszeit == tageszeit || s.Tageszeit == 0) && (s.Jahreszeit & jahreszeit) != 0)
							{
								result2 = (s.Patientenzahl > 4);
							}
							else
							{
								result2 = false;
							}
							return result2;
						});
					}
				}
				else if (notarzteinsatz)
				{
					// With the doctor flag, a scenario must need an emergency doctor or a
					// helicopter; without it, further below, it must need neither, so the two sets
					// never overlap.
					if (unwetter)
					{
						list = this.gcszenario.Szenario.FindAll(delegate (cSzenariotag_neu s)
						{
							bool result2;
							if (s.Unwettereinsatz && s.Einsatztyp == 2 && (s.Notarzt_erf || s.RTH_Erforderlich) && (s.Tageszeit == tageszeit || s.Tageszeit == 0))
							{
								result2 = ((s.Jahreszeit & jahreszeit) != 0);
							}
							else
							{
								result2 = false;
							}
							return result2;
						});
					}
					else
					{
						list = this.gcszenario.Szenario.FindAll(delegate (cSzenariotag_neu s)
						{
							bool result2;
							if (s.Einsatztyp == 2 && (s.Notarzt_erf || s.RTH_Erforderlich) && (s.Tageszeit == tageszeit || s.Tageszeit == 0))
							{
								result2 = ((s.Jahreszeit & jahreszeit) != 0);
							}
							else
							{
								result2 = false;
							}
							return result2;
						});
					}
				}
				else if (unwetter)
				{
					list = this.gcszenario.Szenario.FindAll(delegate (cSzenariotag_neu s)
					{
						bool result2;
						if (s.Unwettereinsatz && s.Einsatztyp == 2 && !s.Notarzt_erf && !s.RTH_Erforderlich && (s.Tageszeit == tageszeit || s.Tageszeit == 0))
						{
							result2 = ((s.Jahreszeit & jahreszeit) != 0);
						}
						else
						{
							result2 = false;
						}
						return result2;
					});
				}
				else
				{
					list = this.gcszenario.Szenario.FindAll(delegate (cSzenariotag_neu s)
					{
						bool result2;
						if (s.Einsatztyp == 2 && !s.Notarzt_erf && !s.RTH_Erforderlich && (s.Tageszeit == tageszeit || s.Tageszeit == 0))
						{
							result2 = ((s.Jahreszeit & jahreszeit) != 0);
						}
						else
						{
							result2 = false;
						}
						return result2;
					});
				}
				if (list.Count == 0)
				{
					result = 1;
				}
				else
				{
					Application.DoEvents();
					int versuche = 0;
					int auswahl;
					byte szenarioWochentag;
					TimeSpan abstand;
					do
					{
						// Draws at random with repeats possible, accepting a candidate only if its
						// weekday mask holds every bit of the weekday value and its last use lies
						// more than two hours away in either direction. Value 4 with mask 6 gives
						// 4 & 6 = 4 and is accepted; mask 3 gives 0 and is rejected. After
						// list.Count rejected draws the method gives up with 1.
						auswahl = Zufallszahl(list.Count);
						szenarioWochentag = list[auswahl].Wochentag;
						abstand = list[auswahl].LetzteZeit - GlobaleVariablen.Get_SimulationTime();
						// Convert.ToByte throws for weekday values above 255, which ends in the
						// catch with 1.
						if ((Convert.ToByte(wochentag) & szenarioWochentag) >= Convert.ToByte(wochentag) && Math.Abs(abstand.TotalHours) > 2.0)
						{
							break;
						}
						versuche++;
						if (versuche == list.Count)
						{
							result = 1;
							return result;
						}
					}
					while (versuche < list.Count);
					int szenarioIndex = -1;
					int einsatzort = -1;
					int zielort = -1;
					int zusatzort = -1;
					Application.DoEvents();
					int index = 0;
					// Maps the chosen candidate back to its index in the full scenario list by
					// comparing the text and the three status messages. Of several equal entries
					// the first is taken, and that one gets LetzteZeit stamped.
					foreach (cSzenariotag_neu eintrag in this.gcszenario.Szenario)
					{
						if (eintrag.Text == list[auswahl].Text && eintrag.Lagemeldungrd == list[auswahl].Lagemeldungrd && eintrag.Lagemeldungrdna == list[auswahl].Lagemeldungrdna && eintrag.Lagemeldungfw == list[auswahl].Lagemeldungfw)
						{
							szenarioIndex = index;
							break;
						}
						index++;
					}
					Application.DoEvents();
					// Every candidate here has Einsatztyp 2, so a control centre of kind FWEZ
					// always returns 0 at this point without a call.
					if ((this.gcspiel.Leitstelle.Leitstellenart == "FWEZ") && (this.gcszenario.Szenario[szenarioIndex].Einsatztyp != 1))
					{
						result = 0;
						return result;
					}

					// Searches for a site, and for a target when the text contains #ziel, until
					// the two differ. Without #ziel the target stays -1, so the loop ends once the
					// site is not -1. After four searches without success the method returns 0
					// without a call.
					int durchlauf = 0;
					do
					{
						durchlauf++;
						if (durchlauf == 5)
						{
							result = 0;
							return result;
						}
						this.fu_sim.Suche_Einsatzort(szenarioIndex, ref einsatzort);
						if (this.gcszenario.Szenario[szenarioIndex].Text.Contains("#ziel"))
						{
							zielort = 0;
							this.fu_sim.Suche_Zielort(einsatzort, ref zielort, this.gcszenario.Szenario[szenarioIndex].ZielKHS, this.gcszenario.Szenario[szenarioIndex].ZielPraxis, this.gcszenario.Szenario[szenarioIndex].ZielHeim, this.gcszenario.Szenario[szenarioIndex].ZielAllg);
						}
					}
					while (zielort == einsatzort);
					Application.DoEvents();
					// A scenario marked for multiple calls gets a count from Zufallszahl(5); a
					// draw of 0 or less inserts no call.
					int anzahlAnrufe = 1;
					if (list[auswahl].Mehrfachanruf)
					{
						anzahlAnrufe = Zufallszahl(5);
					}
					string rufnummer;
					// A draw above 4 routes the call over 112, otherwise over 19222.
					if (Zufallszahl(10) > 4)
					{
						rufnummer = "112";
					}
					else
					{
						rufnummer = "19222";
					}
					Application.DoEvents();
					// Placeholders are filled once for all repeated calls, while
					// Textmarken_Melder_einsetzen below runs again for each call.
					string text = this.Textmarken_einsetzen(einsatzort, zielort, zusatzort, this.gcszenario.Szenario[szenarioIndex].Text, this.gcszenario.Szenario[szenarioIndex].Geschlecht);
					bool autotelefonist = false;
					if (this.gcszenario.Szenario[szenarioIndex].Autotelefonist_Mod.Length > 0)
					{
						autotelefonist = true;
					}
					// An empty text inserts nothing but still returns 0.
					if (text.Length > 0 && szenarioIndex != -1)
					{
						while (anzahlAnrufe > 0)
						{
							// Stamping LetzteZeit keeps this scenario out of the draw for the next
							// two hours.
							this.gcszenario.Szenario[szenarioIndex].LetzteZeit = GlobaleVariablen.Get_SimulationTime();
							Application.DoEvents();
							// The first call carries the time read at method start; the phone
							// number is built from the site's Vorwahl and Telefonnummer.
							this.InsertNeuerAnruf(this.Textmarken_Melder_einsetzen(text), rufnummer, szenarioIndex, einsatzort, zielort, zusatzort, this.Erzeuge_Telefonnummer(this.gcspiel.Orte[einsatzort].Vorwahl, this.gcspiel.Orte[einsatzort].Telefonnummer), autotelefonist, dateTime, this.fu_sim.Melder(), "", false);
							anzahlAnrufe--;
							dateTime = GlobaleVariablen.Get_SimulationTime();
							// In storm mode only one call is inserted. Otherwise each further call
							// is due 30 or more seconds after the current simulation time,
							// computed afresh each round rather than added to the previous time.
							if (unwetter)
							{
								dateTime = dateTime.AddMinutes((double)(this.Zufallszahl(10) + 10));
								anzahlAnrufe = 0;
							}
							else
							{
								dateTime = dateTime.AddSeconds((double)(this.Zufallszahl(60) + 30));
							}
						}
					}
					result = 0;
				}
			}
			catch (Exception)
			{
				result = 1;
			}
			return result;
		}

		/// <summary>
		/// Creates a patient transport call of Einsatztyp 3; a control centre of kind FWEZ gets
		/// none and 0. Returns 1 when no scenario qualifies or an exception is caught, otherwise 0.
		/// </summary>
		private int ErzeugeKTP(bool termin)
		{
			int result;
			try
			{
				if (this.gcspiel.Leitstelle.Leitstellenart != "FWEZ")
				{
					DateTime dateTime = GlobaleVariablen.Get_SimulationTime();
					byte tageszeit = this.Tageszeit();
					byte jahreszeit = this.Jahreszeit();
					int wochentag = this.Wochentag();
					if (GlobaleVariablen.GetFeiertag())
					{
						wochentag++;
					}
					List<cSzenariotag_neu> list = new List<cSzenariotag_neu>();
					// Appointment transports need the text after the last '#' in
					// Autotelefonist_Mod to be longer than two characters. A value without '#'
					// is skipped and does not qualify.
					if (termin && GlobaleVariablen.GetTerminfahrtenmoeglich())
					{
						list = this.gcszenario.Szenario.FindAll(delegate (cSzenariotag_neu s)
						{
							bool result2;
							if (s.Einsatztyp == 3 && s.Autotelefonist_Mod.LastIndexOf('#') >= 0 && s.Autotelefonist_Mod.Substring(s.Autotelefonist_Mod.LastIndexOf('#')).Length > 2 && (s.Tageszeit == tageszeit || s.Tageszeit == 0))
							{
								result2 = ((s.Jahreszeit & jahreszeit) != 0);
							}
							else
							{
								result2 = false;
							}
							return result2;
						});
					}
					else
					{
						// Without the appointment filter, every type-3 scenario for this time of
						// day and season qualifies.
						list = this.gcszenario.Szenario.FindAll(delegate (cSzenariotag_neu s)
						{
							bool result2;
							if (s.Einsatztyp == 3 && (s.Tageszeit == tageszeit || s.Tageszeit == 0))
							{
								result2 = ((s.Jahreszeit & jahreszeit) != 0);
							}
							else
							{
								result2 = false;
							}
							return result2;
						});
					}
					if (list.Count == 0)
					{
						result = 1;
					}
					else
					{
						int versuche = 0;
						int auswahl;
						byte szenarioWochentag;
						TimeSpan abstand;
						do
						{
							// Uses the same draw, full weekday-bit test and two-hour gap as the
							// emergency generator.
							auswahl = Zufallszahl(list.Count);
							szenarioWochentag = list[auswahl].Wochentag;
							abstand = list[auswahl].LetzteZeit - GlobaleVariablen.Get_SimulationTime();
							if ((Convert.ToByte(wochentag) & szenarioWochentag) >= Convert.ToByte(wochentag) && Math.Abs(abstand.TotalHours) > 2.0)
							{
								break;
							}
							versuche++;
							if (versuche == list.Count)
							{
								result = 1;
								return result;
							}
						}
						while (versuche < list.Count);
						Application.DoEvents();
						int szenarioIndex = -1;
						int einsatzort = -1;
						int zielort = -1;
						int zusatzort = -1;
						int index = 0;
						// Of several entries with equal text and status messages, the first one's
						// index is used.
						foreach (cSzenariotag_neu eintrag in this.gcszenario.Szenario)
						{
							if (eintrag.Text == list[auswahl].Text && eintrag.Lagemeldungrd == list[auswahl].Lagemeldungrd && eintrag.Lagemeldungrdna == list[auswahl].Lagemeldungrdna && eintrag.Lagemeldungfw == list[auswahl].Lagemeldungfw)
							{
								szenarioIndex = index;
								break;
							}
							index++;
						}
						// The site is searched only once; only the target search repeats.
						this.fu_sim.Suche_Einsatzort(szenarioIndex, ref einsatzort);
						int durchlauf = 0;
						// The loop leaves only with a found target that differs from the site. A
						// call is created only when the text contains #ziel and such a target
						// turns up within four tries; otherwise 0 is returned without a call.
						do
						{
							durchlauf++;
							if (durchlauf == 5)
							{
								result = 0;
								return result;
							}
							if (this.gcszenario.Szenario[szenarioIndex].Text.Contains("#ziel"))
							{
								zielort = 0;
								this.fu_sim.Suche_Zielort(einsatzort, ref zielort, this.gcszenario.Szenario[szenarioIndex].ZielKHS, this.gcszenario.Szenario[szenarioIndex].ZielPraxis, this.gcszenario.Szenario[szenarioIndex].ZielHeim, this.gcszenario.Szenario[szenarioIndex].ZielAllg);
							}
						}
						while (zielort == -1 || zielort == einsatzort);
						Application.DoEvents();
						int anzahlAnrufe = 1;
						if (list[auswahl].Mehrfachanruf)
						{
							anzahlAnrufe = Zufallszahl(5);
						}
						string rufnummer;
						// A draw above 6 routes over 112, otherwise over 19222.
						if (Zufallszahl(10) > 6)
						{
							rufnummer = "112";
						}
						else
						{
							rufnummer = "19222";
						}
						string text = this.Textmarken_einsetzen(einsatzort, zielort, zusatzort, this.gcszenario.Szenario[szenarioIndex].Text, this.gcszenario.Szenario[szenarioIndex].Geschlecht);
						bool autotelefonist = false;
						if (this.gcszenario.Szenario[szenarioIndex].Autotelefonist_Mod.Length > 0)
						{
							autotelefonist = true;
						}
						if (text.Length > 0 && szenarioIndex != -1)
						{
							while (anzahlAnrufe > 0)
							{
								this.gcszenario.Szenario[szenarioIndex].LetzteZeit = GlobaleVariablen.Get_SimulationTime();
								this.InsertNeuerAnruf(this.Textmarken_Melder_einsetzen(text), rufnummer, szenarioIndex, einsatzort, zielort, zusatzort, this.Erzeuge_Telefonnummer(this.gcspiel.Orte[einsatzort].Vorwahl, this.gcspiel.Orte[einsatzort].Telefonnummer), autotelefonist, dateTime, this.fu_sim.Melder(), "", false);
								anzahlAnrufe--;
								// Each further call is due 30 or more seconds after the current
								// simulation time.
								dateTime = GlobaleVariablen.Get_SimulationTime();
								dateTime = dateTime.AddSeconds((double)(this.Zufallszahl(60) + 30));
							}
						}
						result = 0;
					}
				}
				else
				{
					result = 0;
				}
			}
			catch (Exception)
			{
				result = 1;
			}
			return result;
		}

		/// <summary>
		/// Creates fire brigade calls of Einsatztyp 1; a control centre of kind RLST gets none and
		/// 0. In storm mode it runs Zufallszahl(120) rounds, each picking a scenario and inserting
		/// its calls; otherwise exactly one round.
		/// </summary>
		private int ErzeugeFeuerwehr(bool unwetter)
		{
			int result;
			try
			{
				if (this.gcspiel.Leitstelle.Leitstellenart == "RLST")
				{
					result = 0;
				}
				else
				{
					DateTime dateTime = GlobaleVariablen.Get_SimulationTime();
					byte tageszeit = this.Tageszeit();
					byte jahreszeit = this.Jahreszeit();
					int wochentag = this.Wochentag();
					if (GlobaleVariablen.GetFeiertag())
					{
						wochentag++;
					}
					int anzahlEinsaetze = this.Zufallszahl(120);
					if (!unwetter)
					{
						anzahlEinsaetze = 1;
					}
					for (int lauf = 0; lauf < anzahlEinsaetze; lauf++)
					{
						List<cSzenariotag_neu> list = new List<cSzenariotag_neu>();
						if (unwetter)
						{
							list = this.gcszenario.Szenario.FindAll(delegate (cSzenariotag_neu s)
							{
								bool result2;
								if (s.Einsatztyp == 1 && s.Unwettereinsatz && (s.Tageszeit == tageszeit || s.Tageszeit == 0))
								{
									result2 = ((s.Jahreszeit & jahreszeit) != 0);
								}
								else
								{
									result2 = false;
								}
								return result2;
							});
						}
						else
						{
							list = this.gcszenario.Szenario.FindAll(delegate (cSzenariotag_neu s)
							{
								bool result2;
								if (s.Einsatztyp == 1 && (s.Tageszeit == tageszeit || s.Tageszeit == 0))
								{
									result2 = ((s.Jahreszeit & jahreszeit) != 0);
								}
								else
								{
									result2 = false;
								}
								return result2;
							});
						}
						// An empty candidate list, or a round without an acceptable draw, leaves
						// the whole method with 1 and keeps the calls that earlier rounds already
						// inserted.
						if (list.Count == 0)
						{
							return 1;
						}
						int versuche = 0;
						int auswahl;
						byte szenarioWochentag;
						TimeSpan abstand;
						do
						{
							auswahl = Zufallszahl(list.Count);
							szenarioWochentag = list[auswahl].Wochentag;
							abstand = list[auswahl].LetzteZeit - GlobaleVariablen.Get_SimulationTime();
							// Unlike the emergency check, any shared weekday bit suffices and the
							// gap is three hours. Value 5 with mask 4 gives 5 & 4 = 4, which
							// passes here but fails the emergency test because 4 < 5.
							if ((Convert.ToByte(wochentag) & szenarioWochentag) != 0 && Math.Abs(abstand.TotalHours) > 3.0)
							{
								break;
							}
							versuche++;
							if (versuche == list.Count)
							{
								return 1;
							}
						}
						while (versuche < list.Count);
						int szenarioIndex = -1;
						int einsatzort = -1;
						int zielort = -1;
						int zusatzort = -1;
						Application.DoEvents();
						int index = 0;
						foreach (cSzenariotag_neu eintrag in this.gcszenario.Szenario)
						{
							if (eintrag.Text == list[auswahl].Text && eintrag.Lagemeldungrd == list[auswahl].Lagemeldungrd && eintrag.Lagemeldungrdna == list[auswahl].Lagemeldungrdna && eintrag.Lagemeldungfw == list[auswahl].Lagemeldungfw)
							{
								szenarioIndex = index;
								break;
							}
							index++;
						}
						// Site and target are each searched once, with no retry when they
						// coincide.
						this.fu_sim.Suche_Einsatzort(szenarioIndex, ref einsatzort);
						if (this.gcszenario.Szenario[szenarioIndex].Text.Contains("#ziel"))
						{
							zielort = 0;
							this.fu_sim.Suche_Zielort(einsatzort, ref zielort, this.gcszenario.Szenario[szenarioIndex].ZielKHS, this.gcszenario.Szenario[szenarioIndex].ZielPraxis, this.gcszenario.Szenario[szenarioIndex].ZielHeim, this.gcszenario.Szenario[szenarioIndex].ZielAllg);
						}
						int anzahlAnrufe = 1;
						if (list[auswahl].Mehrfachanruf)
						{
							anzahlAnrufe = Zufallszahl(5);
						}
						string rufnummer;
						// A draw above 2 routes over 112, otherwise over 19222.
						if (Zufallszahl(10) > 2)
						{
							rufnummer = "112";
						}
						else
						{
							rufnummer = "19222";
						}
						string text = this.Textmarken_einsetzen(einsatzort, zielort, zusatzort, this.gcszenario.Szenario[szenarioIndex].Text, this.gcszenario.Szenario[szenarioIndex].Geschlecht);
						bool autotelefonist = false;
						if (this.gcszenario.Szenario[szenarioIndex].Autotelefonist_Mod.Length > 0)
						{
							autotelefonist = true;
						}
						if (text.Length > 0 && szenarioIndex != -1)
						{
							while (anzahlAnrufe > 0)
							{
								this.gcszenario.Szenario[szenarioIndex].LetzteZeit = GlobaleVariablen.Get_SimulationTime();
								// A site of -1 gets a phone number built from empty strings
								// instead of indexing Orte.
								if (einsatzort == -1)
								{
									this.InsertNeuerAnruf(this.Textmarken_Melder_einsetzen(text), rufnummer, szenarioIndex, einsatzort, zielort, zusatzort, this.Erzeuge_Telefonnummer("", ""), autotelefonist, dateTime, this.fu_sim.Melder(), "", false);
								}
								else
								{
									this.InsertNeuerAnruf(this.Textmarken_Melder_einsetzen(text), rufnummer, szenarioIndex, einsatzort, zielort, zusatzort, this.Erzeuge_Telefonnummer(this.gcspiel.Orte[einsatzort].Vorwahl, this.gcspiel.Orte[einsatzort].Telefonnummer), autotelefonist, dateTime, this.fu_sim.Melder(), "", false);
								}
								anzahlAnrufe--;
								if (unwetter)
								{
									if (lauf < 0)
									{
										dateTime = GlobaleVariablen.Get_SimulationTime();
										dateTime = dateTime.AddMinutes((double)(this.Zufallszahl(4) + 5));
										dateTime = dateTime.AddSeconds((double)(this.Zufallszahl(120) + 60));
									}
									else
									{
										// In storm mode the next call is due 15 or more minutes
										// plus 60 or more seconds after the current simulation
										// time. The value carries into the next round, whose first
										// call takes it, and each value is computed afresh rather
										// than stacked on the previous one.
										dateTime = GlobaleVariablen.Get_SimulationTime();
										dateTime = dateTime.AddMinutes((double)(this.Zufallszahl(20) + 15));
										dateTime = dateTime.AddSeconds((double)(this.Zufallszahl(120) + 60));
									}
								}
								else
								{
									// Outside storm mode each further call follows 30 or more
									// seconds later.
									dateTime = GlobaleVariablen.Get_SimulationTime();
									dateTime = dateTime.AddSeconds((double)(this.Zufallszahl(60) + 30));
								}
							}
						}
					}
					result = 0;
				}
			}
			catch (Exception)
			{
				result = 1;
			}
			return result;
		}

		/// <summary>
		/// Creates an automatic fire-alarm call of Einsatztyp 9; a control centre of kind RLST gets
		/// none and 0. It uses the full weekday-bit test with a three-hour gap and inserts at most
		/// one call.
		/// </summary>
		private int ErzeugeBMA()
		{
			int result;
			try
			{
				if (this.gcspiel.Leitstelle.Leitstellenart == "RLST")
				{
					result = 0;
				}
				else
				{
					DateTime dateTime = GlobaleVariablen.Get_SimulationTime();
					byte tageszeit = this.Tageszeit();
					byte jahreszeit = this.Jahreszeit();
					int wochentag = this.Wochentag();
					if (GlobaleVariablen.GetFeiertag())
					{
						wochentag++;
					}
					List<cSzenariotag_neu> list = new List<cSzenariotag_neu>();
					list = this.gcszenario.Szenario.FindAll(delegate (cSzenariotag_neu s)
					{
						bool result2;
						if (s.Einsatztyp == 9 && (s.Tageszeit == tageszeit || s.Tageszeit == 0))
						{
							result2 = ((s.Jahreszeit & jahreszeit) != 0);
						}
						else
						{
							result2 = false;
						}
						return result2;
					});
					if (list.Count == 0)
					{
						result = 1;
					}
					else
					{
						int versuche = 0;
						int auswahl;
						byte szenarioWochentag;
						TimeSpan abstand;
						do
						{
							auswahl = Zufallszahl(list.Count);
							szenarioWochentag = list[auswahl].Wochentag;
							abstand = list[auswahl].LetzteZeit - GlobaleVariablen.Get_SimulationTime();
							if ((Convert.ToByte(wochentag) & szenarioWochentag) >= Convert.ToByte(wochentag) && Math.Abs(abstand.TotalHours) > 3.0)
							{
								break;
							}
							versuche++;
							if (versuche == list.Count)
							{
								result = 1;
								return result;
							}
						}
						while (versuche < list.Count);
						int szenarioIndex = -1;
						int einsatzort = -1;
						int zielort = -1;
						int zusatzort = -1;
						int index = 0;
						foreach (cSzenariotag_neu eintrag in this.gcszenario.Szenario)
						{
							if (eintrag.Text == list[auswahl].Text && eintrag.Lagemeldungrd == list[auswahl].Lagemeldungrd && eintrag.Lagemeldungrdna == list[auswahl].Lagemeldungrdna && eintrag.Lagemeldungfw == list[auswahl].Lagemeldungfw)
							{
								szenarioIndex = index;
								break;
							}
							index++;
						}
						// A site of -1 makes the Orte lookup below throw, which ends in the catch
						// with 1.
						this.fu_sim.Suche_Einsatzort(szenarioIndex, ref einsatzort);
						string text = this.Textmarken_einsetzen(einsatzort, zielort, zusatzort, this.gcszenario.Szenario[szenarioIndex].Text, this.gcszenario.Szenario[szenarioIndex].Geschlecht);
						// The call text is a fixed alarm line naming the site's Name and Strasse.
						text = "Automatischer Alarm - Brandmeldeanlage - " + this.gcspiel.Orte[einsatzort].Name + ", " + this.gcspiel.Orte[einsatzort].Strasse;
						bool autotelefonist = false;
						if (this.gcszenario.Szenario[szenarioIndex].Autotelefonist_Mod.Length > 0)
						{
							autotelefonist = true;
						}
						if (text.Length > 0 && szenarioIndex != -1)
						{
							this.gcszenario.Szenario[szenarioIndex].LetzteZeit = GlobaleVariablen.Get_SimulationTime();
							// The call goes in with number and caller both set to BMA and no phone
							// number. The site's name and street are passed again as the following
							// argument.
							this.InsertNeuerAnruf(text, "BMA", szenarioIndex, einsatzort, zielort, zusatzort, "", autotelefonist, dateTime, "BMA", this.gcspiel.Orte[einsatzort].Name + ", " + this.gcspiel.Orte[einsatzort].Strasse, false);
						}
						result = 0;
					}
				}
			}
			catch (Exception)
			{
				result = 1;
			}
			return result;
		}
	}
}
