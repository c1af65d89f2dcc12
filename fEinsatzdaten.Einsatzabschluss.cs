/*
 * Manages incidents in the incident-data form: it assigns incident numbers, closes an incident for
 * its vehicles, picks the event tokens for a single vehicle, and adds one vehicle to an existing
 * incident. Einsatznummer writes its result into the fields neueEinsatznummer and neueEinsatzId
 * rather than returning it, so callers such as Alarmieren_ohne_Alarm must call it before reading
 * those fields. All methods read and change the shared vehicle and incident lists of gcspiel.
 */
using System;
using System.Windows.Forms;
using ILS_Sim_V4;

namespace ILS_Sim_V4
{
	public partial class fEinsatzdaten : Form
	{
		/// <summary>
		/// Returns true when numbers were assigned and false only when an exception occurs. The
		/// numbers themselves go into neueEinsatznummer and neueEinsatzId.
		/// </summary>
		private bool Einsatznummer(bool neu, int einsatznummer_alt, int einsatzid)
		{
			// Einsatznummer bestimmen
			GlobaleVariablen.GetEinsatznummer();
			try
			{
				// The old number can only be reused if no vehicle still carries it; otherwise the
				// method falls through to allocating a fresh number.
				if (neu == false)
				{
					// Test, ob die alte Einsatznummer noch genutzt wird
					bool x = false;
					foreach (cFahrzeug cf in gcspiel.Fahrzeuge)
					{
						if (cf.Einsatznummer == einsatznummer_alt) x = true;
					}
					if (x == true) neu = true;
					else
					{
						// alte Einsatznummer nutzen
						neueEinsatzId = einsatzid;
						neueEinsatznummer = einsatznummer_alt;
						return true;
					}
				}
				if (neu == true)
				{
					// neue Einsatznummer bestimmen...
					int neueeinsatznummer = GlobaleVariablen.GetEinsatznummer() - 1;
					int neueeinsatzid = 0;
					// Einsätze durchgehen ...
					foreach (cEinsatzMain em in gcspiel.Einsaetze)
					{
						if (em.Einsatzid > neueeinsatzid)
							neueeinsatzid = em.Einsatzid;
						foreach (cEinsatz ce in em.Einsaetze)
						{
							if (ce.Einsatznummer > neueeinsatznummer)
								neueeinsatznummer = ce.Einsatznummer;
						}
					}
					// neue Nummer ist dann die höchste + 1
					neueEinsatznummer = neueeinsatznummer + 1;
					// An einsatzid of -1 asks for a new main-incident id, one above the highest
					// existing id; any other value is kept.
					if (einsatzid == -1) neueEinsatzId = neueeinsatzid + 1;
					else neueEinsatzId = einsatzid;
					return true;
				}
				return false;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Closes the sub-incident for the vehicles of one organisation. A code of 1, 2 or 3
		/// chooses the label in the question shown to the user; any other code leaves the label
		/// empty.
		/// </summary>
		public void Einsatz_abschliessen(int temp_einsatzid, int temp_einsatznummer, byte organisation)
		{
			// Einsatz beenden
			try
			{
				bool imEinsatz = false;
				string orgtitel = "";
				if (organisation == 1) orgtitel = "(Bereich Feuerwehr)";
				else if (organisation == 2) orgtitel = "(Bereich Rettungsdienst)";
				else if (organisation == 3) orgtitel = "(Bereich THW)";

				gcspiel.Einsatz_beenden(temp_einsatznummer, temp_einsatzid);

				bool mehrere_fahrzeuge = false;
				bool mitallen = false;

				// wenn mehrere Fahrzeuge im Einsatz sind, fragen, ob der Einsatz im Vollen abgeschlossen werden soll
				int ersterindex = gcspiel.Fahrzeuge.FindIndex(delegate(cFahrzeug fz) { return fz.Einsatzid == temp_einsatzid && fz.Organisation == organisation; });
				int letzterindex = gcspiel.Fahrzeuge.FindLastIndex(delegate(cFahrzeug fz) { return fz.Einsatzid == temp_einsatzid && fz.Organisation == organisation; });
				if (ersterindex != letzterindex)
				{
					mehrere_fahrzeuge = true;
					// The default button is No, so pressing Enter closes the incident only for the
					// vehicles under this incident number.
					if (DialogResult.Yes == MessageBox.Show(this, "Einsatz für alle Fahrzeuge " + orgtitel + " beenden?", "Einsatz abschliessen...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)) mitallen = true;
				}

				// warten, bis Statusberechnung aus ist (Verhedderungsgefahr)
				while (GlobaleVariablen.GetStatusberechnungsflag()) System.Threading.Thread.Sleep(100);

				foreach (cFahrzeug cf in gcspiel.Fahrzeuge)
				{
					// With "all" confirmed, every vehicle of this incident id and organisation is
					// chosen. Otherwise a vehicle must also carry this exact incident number.
					if ((cf.Einsatzid == temp_einsatzid && cf.Organisation == organisation && mitallen && mehrere_fahrzeuge) || (cf.Einsatzid == temp_einsatzid && cf.Einsatznummer == temp_einsatznummer && cf.Organisation == organisation && !mitallen))
					{
						// passende Fahrzeuge in diesem Einsatz => nach Status einrichten, wird im Hauptprogramm "ausgewertet"
						string statusab = "S1#BE#" + fu1.ErzeugeWartezeit(fu1.Zufallszahl(100) + 15);
						imEinsatz = true;
						gcspiel.Verlauf.NeuerEintrag(cf.Name + " - Telegramm LST->FZ, Einsatz beendet", cf.Name, cf.Einsatznummer, cf.Einsatzid);
						if (cf.Fz_status != 2)
						{
							if (cf.Ab_wache) statusab += "S2#";
							else statusab += "S2#";
							// wegen der statediagramme Fehlerflag ggf. setzen
							if (cf.Hat_fms == true) cf.Lst_status = cf.Lst_status.Substring(0, 1) + "H";
							cf.Statusablauf = statusab;
						}
						else if (cf.Fz_status == 2)
						{
							// A vehicle in status 2 gets only the BE step, with no status 1, no
							// wait time and no trailing S2.
							statusab = "BE#";
						}
						else if (cf.Ab_wache) statusab += "S2#";
						else statusab += "S2#";
						cf.Statusablauf = statusab;
					}
				}

				// Einsatz in der Einsatzliste als beendet kennzeichnen
				if (imEinsatz == false)
				{
					foreach (cEinsatzMain cei in gcspiel.Einsaetze)
					{
						if (cei.Einsatzid == temp_einsatzid && !cei.Dauerauftrag)
						{
							cei.Beendet = true;
							foreach (cEinsatz ce in cei.Einsaetze)
								if (ce.Einsatznummer == temp_einsatznummer) ce.Beendet = true;
						}
					}
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Fehler beim Einsatz abschliessen", "Fehler");
			}
		}

		/// <summary>
		/// Returns the semicolon-separated event tokens that fit one vehicle, and removes those
		/// tokens from the shared einsatzereignis through ref. Example: for "NEF_A;TANK;UNAME;"
		/// with type "rth" and organisation 2, the result is "UNAME;" and einsatzereignis becomes
		/// "NEF_A;TANK;;".
		/// </summary>
		private string Fahrzeugereignis_einzel(ref string einsatzereignis, string fztyp, byte organisation)
		{
			// all die besonderheiten berücksichtigen => bei Einzelfahrzeugen kann nicht freigewählt werden.
			// Fehler bei Fahrzeugen / Personalmangel lassen sich hier nicht auswählen
			try
			{
				fztyp = fztyp.ToUpper();
				string tempErgebnis = einsatzereignis;
				if (cb_Absicherung.Checked) tempErgebnis += " ABS";
				// Organisation 2 is the ambulance service, judging by the prompt labels above.
				// Every vehicle of another organisation loses the emergency-doctor tokens.
				if (fztyp == "NEF" || fztyp == "NAW" || fztyp == "RTH" || fztyp == "ITH" || fztyp == "NAHD" || fztyp == "AUAR" || organisation != 2)
				{
					// Fahrzeug ist ein NEF ...
					if (tempErgebnis.Contains("NEF_E;"))
						tempErgebnis = tempErgebnis.Replace("NEF_E;", "");
					if (tempErgebnis.Contains("NEF_A;"))
						tempErgebnis = tempErgebnis.Replace("NEF_A;", "");
				}
				if ((fztyp != "NAW" && fztyp != "RTW" && fztyp != "KTW") || organisation != 2)
				{
					if (tempErgebnis.Contains("DESINF;"))
						tempErgebnis = tempErgebnis.Replace("DESINF;", "");
				}
				if (fztyp == "RTH" || fztyp == "ITH")
				{
					// RTH => weniger als eine kleine Verletzung geht auch ohne Störung nicht... 
					if (tempErgebnis.Contains("TANK;"))
						tempErgebnis = tempErgebnis.Replace("TANK;", "");
					if (tempErgebnis.Contains("DESINF;"))
						tempErgebnis = tempErgebnis.Replace("DESINF;", "");
					if (tempErgebnis.Contains("DEFEKT_Z;"))
						tempErgebnis = tempErgebnis.Replace("DEFEKT_Z;", "");
					if (tempErgebnis.Contains("RTH;"))
						tempErgebnis = tempErgebnis.Replace("RTH;", "");
					if (tempErgebnis.Contains("ITH;"))
						tempErgebnis = tempErgebnis.Replace("ITH;", "");
					if (tempErgebnis.Contains("UNF;"))
						tempErgebnis = tempErgebnis.Replace("UNF;", "");
					if (tempErgebnis.Contains("EIU;"))
						tempErgebnis = tempErgebnis.Replace("EIU;", "");
				}
				if (organisation != 2)
				{
					// Fahrzeug ist kein Fahrzeuge des Rettungsdienstes => keine Patienten oder andere Störungen
					if (tempErgebnis.Contains("UNAME;"))
						tempErgebnis = tempErgebnis.Replace("UNAME;", "");
					if (tempErgebnis.Contains("NFNAME;"))
						tempErgebnis = tempErgebnis.Replace("NFNAME;", "");
					if (tempErgebnis.Contains("NFDIAGNOSE;"))
						tempErgebnis = tempErgebnis.Replace("NFDIAGNOSE;", "");
					if (tempErgebnis.Contains("POL_A;"))
						tempErgebnis = tempErgebnis.Replace("POL_A;", "");
				}
				if (organisation == 1 && tempErgebnis.Contains("FW;"))
						tempErgebnis = tempErgebnis.Replace("FW;", "");
				if (organisation == 2 && tempErgebnis.Contains("RD;"))
						tempErgebnis = tempErgebnis.Replace("RD;", "");
				if (organisation == 3 && tempErgebnis.Contains("THW;"))
						tempErgebnis = tempErgebnis.Replace("THW;", "");
				// HNR survives only when the random number is at most 10. NFNAME is then dropped
				// the same way, but only if HNR is gone.
				if (tempErgebnis.Contains("HNR;") && fu1.Zufallszahl(30) > 10) tempErgebnis = tempErgebnis.Replace("HNR;", "");
				if (tempErgebnis.Contains("NFNAME;") && !tempErgebnis.Contains("HNR;") && fu1.Zufallszahl(30) > 10) tempErgebnis = tempErgebnis.Replace("NFNAME;", "");
				
				try
				{
					// Only the token text is removed from einsatzereignis, not its semicolon. The
					// trailing empty token makes Replace throw ArgumentException, and the inner
					// catch absorbs this so the result is still returned.
					string[] ursprwerte = tempErgebnis.Split(';');
					for (int i1 = 0; i1 < ursprwerte.Length; i1++)
						einsatzereignis = einsatzereignis.Replace(ursprwerte[i1], "");
				}
				catch (Exception)
				{
				}
				return tempErgebnis;
			}
			catch (Exception)
			{
				return "";
			}
		}

		/// <summary>
		/// Returns 0 when the vehicle was attached and 1 in every other case: a wrong row count, no
		/// vehicle with the given name, or an exception.
		/// </summary>
		private int Alarmieren_ohne_Alarm()
		{
			try
			{
				// Exactly two grid rows are required, and only the first row is read.
				if (dgv_Alarm.Rows.Count == 2)
				{
					int index = -1;
					foreach (cFahrzeug cf in gcspiel.Fahrzeuge)
					{
						// index counts the position of cf in gcspiel.Fahrzeuge and is passed to
						// Untereinsatz_speichern.
						index++;
						if (cf.Name == dgv_Alarm.Rows[0].Cells["cEDFahrzeug"].Value.ToString().TrimEnd())
						{
							// This always requests a fresh incident number. Its boolean result is
							// not checked, so after a failure neueEinsatznummer may still hold an
							// earlier value.
							Einsatznummer(true, einsatznummer, einsatzid);
							// The vehicle keeps the form's existing incident id, and only the
							// incident number is new.
							cf.Einsatzid = einsatzid;
							// ein Fahrzeug alarmieren, das ist der "Chef"
							cf.Einsatznummer = neueEinsatznummer;
							gcspiel.Untereinsatz_speichern(neueEinsatznummer, einsatzid, index, "", "", "", "", "", cbLiegend.Checked);
							return 0;
						}
					}
				}
				else
				{
					MessageBox.Show("Es kann maximal ein Fahrzeug zu einem bestehenden Einsatz zugefügt werden", "Fehler...", MessageBoxButtons.OK);
				}
				return 1;
			}
			catch (Exception)
			{
				return 1;
			}
		}
	} // of Class
} // of Namespace
