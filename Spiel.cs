/*
 * Holds the whole state of one simulation run in serializable classes: vehicles, incidents, status
 * and news queues, control-centre settings and label positions. cSpiel owns this state and offers
 * operations that change it. Vehicles are addressed either by list position or by Name, and
 * incidents either by Einsatzid on a main record or by Einsatznummer on one of its sub-records,
 * found by scanning the nested lists. Most operations catch every exception and return false, so
 * callers learn of failure only from the result. Vehicle and incident courses are '#'-separated
 * token strings that several methods edit by string replacement. cModBinder limits which types may
 * be rebuilt when such state is deserialized.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ILS_Sim_V4
{
	/// <summary>
	/// Plain serializable record of one alarm, with public fields only and no logic of its own.
	/// </summary>
	[Serializable()]
	public class alarmtag
	{
		public DateTime zeit;
		public int einsatznummer;
		public int einsatzid;
		public string fmecode;
		public string funkkanal;
		public string fahrzeug;
		public bool erledigt;
		public bool na_abfrage;
	}
	
	/// <summary>
	/// Plain serializable record of one station and the element type of cLeitstelle.Wachen: a name
	/// plus eleven further strings, all null until assigned.
	/// </summary>
	[Serializable()]
	public class wachentag
	{
		public string name;
		public string khs1;
		public string khs2;
		public string khs3;
		public string khs4;
		public string khs_kinder;
		public string khs_neuro;
		public string khs_chir;
		public string khs_unfall;
		public string khs_herz;
		public string khs_hno;
		public string khs_haut;
	}
	
	/// <summary>
	/// Text with a tab number and x/y position; the element type of cSpiel.FZLabel.
	/// </summary>
	[Serializable()]
	public class labeltag
	{
		public string text;
		public int tab;
		public int xpos;
		public int ypos;
		
		/// <summary>
		/// Leaves text null and tab, xpos and ypos at zero.
		/// </summary>
		public labeltag() {
		}
		
		public labeltag(string l_text, int l_tab, int l_xpos, int l_ypos) {
			text = l_text;
			tab = l_tab;
			xpos = l_xpos;
			ypos = l_ypos;
		}
	}

	/// <summary>
	/// Root object of a run. The constructor creates every list and sub-object empty, so a new
	/// instance hands out no null collections until a property setter replaces one.
	/// </summary>
	[Serializable()]
	public class cSpiel
	{
		/// <summary>
		/// Reset_Fahrzeug and the index overloads address vehicles by position and the other
		/// methods by Name, so reordering this list changes what an index refers to.
		/// </summary>
		private List<cFahrzeug> fahrzeuge;	
		/// <summary>
		/// Main incidents, keyed by Einsatzid; each keeps its own list of sub-incidents (cEinsatz),
		/// keyed by Einsatznummer.
		/// </summary>
		private List<cEinsatzMain> einsaetze;
		private List<cStichworte> stichworte;
		private List<cOrte> orte;
		/// <summary>
		/// Queue of vehicle status messages appended by Insert_Statuseintrag; each entry starts
		/// with Erledigt false.
		/// </summary>
		private List<cStatus> status;
		/// <summary>
		/// Queue of news entries appended by Insert_Newseintrag.
		/// </summary>
		private List<cNews> news;
		private List<cAAO> aao;
		private List<labeltag> label;
		private cLeitstelle leitstelle;
		private cVerlauf verlauf;
		private cAlarm alarm;
		/// <summary>
		/// Only set through Mod_Path; the constructor leaves it null.
		/// </summary>
		private string modpath;
	
		public cSpiel()
		{
			fahrzeuge = new List<cFahrzeug>();
			einsaetze = new List<cEinsatzMain>();
			leitstelle = new cLeitstelle();
			stichworte = new List<cStichworte>();
			orte = new List<cOrte>();
			status = new List<cStatus>();
			news = new List<cNews>();
			aao = new List<cAAO>();
			verlauf = new cVerlauf();
			alarm = new cAlarm();
			label = new List<labeltag>();
		}
		
		#region Propertys
		public List<cFahrzeug> Fahrzeuge {
			get { return fahrzeuge; }
			set { fahrzeuge = value; }
		}
		
		public List<cEinsatzMain> Einsaetze {
			get { return einsaetze; }
			set { einsaetze = value; }
		}
		
		public List<cStichworte> Stichworte {
			get { return stichworte; }
			set { stichworte = value; }
		}
		
		public List<cOrte> Orte {
			get { return orte; }
			set { orte = value; }
		}
		
		public List<cAAO> AAO {
			get { return aao; }
			set { aao = value; }
		}
		
		public List<labeltag> FZLabel {
			get { return label; }
			set { label = value; }
		}
		
		public cLeitstelle Leitstelle {
			get { return leitstelle; }
			set { leitstelle = value; }
		}
		
		public cVerlauf Verlauf {
			get { return verlauf; }
			set { verlauf = value; }
		}
		
		public cAlarm Alarm {
			get { return alarm; }
			set { alarm = value; }
		}
		
		public List<cStatus> Status {
			get { return status; }
			set { status = value; }
		}
		
		public List<cNews> News {
			get { return news; }
			set { news = value; }
		}
		
		public string Mod_Path {
			get {return modpath;}
			set {modpath = value;}
		}
		#endregion
		
		/// <summary>
		/// Puts the vehicle at this list position back at its station with status 2 and Lst_status
		/// "2", stamps the simulation time, and clears its incident links with -1 and empty
		/// strings. An index outside the list throws inside the try, so the result is false and the
		/// vehicle is unchanged.
		/// </summary>
		public bool Reset_Fahrzeug(int fahrzeugid) {
			try {
				fahrzeuge[fahrzeugid].Fz_status = 2;
				fahrzeuge[fahrzeugid].Lst_status = "2";
				fahrzeuge[fahrzeugid].Standort_akt = fahrzeuge[fahrzeugid].Standort_wache;
				fahrzeuge[fahrzeugid].Statuszeit = GlobaleVariablen.Get_SimulationTime();
				fahrzeuge[fahrzeugid].Einsatzid = -1;
				fahrzeuge[fahrzeugid].Einsatznummer = -1;
				fahrzeuge[fahrzeugid].Zielort_Index = -1;
				fahrzeuge[fahrzeugid].NA_FZIndex = -1;
                fahrzeuge[fahrzeugid].Patientenname = "";
                fahrzeuge[fahrzeugid].Ereignis = "";
				
				return true;
			} catch (Exception) {
				return false;
			}
		}

		/// <summary>
		/// Returns true as soon as the first vehicle with this name is handled and false when no
		/// name matches. Statuszeit is refreshed even when the status text stays the same.
		/// </summary>
		public bool Change_Fahrzeugstatus(string fahrzeugname, string status_leitstelle) {
			try {
				foreach (cFahrzeug f in fahrzeuge) {
					if (f.Name == fahrzeugname) {
						f.Statuszeit = GlobaleVariablen.Get_SimulationTime();
						//wenn der derzeitige Status schon C ist, und der neue Status ist auch C, dann den aktuellen Status aber nur bis zur Stelle 1 behalten.
						if (status_leitstelle == "C" && f.Lst_status.Contains("C")) {
							//wenn das Fahrzeug noch auf Wache, auf Rückfahrt oder am Sammelplatz steht
							if (f.Lst_status.Contains("1") || f.Lst_status.Contains("2") || f.Lst_status.Contains("8")) {
								// Only the first character survives, followed by one C. Example:
								// current "1CC" with new status "C" becomes "1C", and "2C" stays
								// "2C".
								if (f.Lst_status.Length > 1) {
									f.Lst_status = f.Lst_status[0] + "C";
								} else {
									f.Lst_status += "C";
								}
							}
						} 
						// This runs whatever status_leitstelle is: a blank Lst_status is rebuilt
						// from the numeric status, so Fz_status 3 gives "3C". A null Lst_status
						// throws and yields false.
						if (f.Lst_status.Trim().Length == 0) {
							f.Lst_status = f.Fz_status + "C";
						}
						return true;
					}
				}
			} catch (Exception) {
				return false;
			}
			
			return false;
		}

		/// <summary>
		/// The index overload sets both values as given, without the C-merging of the name
		/// overload.
		/// </summary>
		public bool Change_Fahrzeugstatus(int fahrzeugindex, short status_fahrzeug, string status_leitstelle) {
			try {
				fahrzeuge[fahrzeugindex].Statuszeit = GlobaleVariablen.Get_SimulationTime();
				fahrzeuge[fahrzeugindex].Lst_status = status_leitstelle;
				fahrzeuge[fahrzeugindex].Fz_status = status_fahrzeug;
				return true;
			} catch (Exception) {
				return false;
			}
		}

		public bool Change_Fahrzeugablauf(int fahrzeugindex, string neuerAblauf) {
			try {
				fahrzeuge[fahrzeugindex].Statusablauf = neuerAblauf;
				return true;
			} catch (Exception) {
				return false;
			}
		}
		
		/// <summary>
		/// Strips the leading step from the named vehicle's Statusablauf: six characters after
		/// "AF", three after "AL". Other prefixes, and strings of two characters or fewer, stay
		/// untouched. If the string is shorter than the count to remove, Remove throws and the
		/// result is false. True only means the name was found, even when nothing was removed.
		/// </summary>
		public bool Delete_FahrzeugNachalarm(string fahrzeugname) {
			try {
				foreach (cFahrzeug f in fahrzeuge) {
					if (f.Name == fahrzeugname) {
						if (f.Statusablauf.Length > 2) {
							if (f.Statusablauf.Substring(0, 2) == "AF") {
								f.Statusablauf = f.Statusablauf.Remove(0, 6);
							} else if (f.Statusablauf.Substring(0,2 ) == "AL") {
								f.Statusablauf = f.Statusablauf.Remove(0, 3);
							}
						}
						return true;
					}
				}
			} catch (Exception) {
				return false;
			}
			return false;
		}
		
		/// <summary>
		/// Appends a new, unhandled status message. Nothing is validated, so an exception is the
		/// only path to false.
		/// </summary>
		public bool Insert_Statuseintrag(short aktstatus, string meldung, string funkkanal, string fahrzeug, bool fms) {
			try {
				cStatus s = new cStatus();
				s.FMS = fms;
				s.Funkkanal = funkkanal;
				s.Meldung = meldung;
				s.Name = fahrzeug;
				s.Status = aktstatus;
				s.Erledigt = false;
				
				status.Add(s);
				
				return true;
			} catch (Exception) {
				return false;
			}
		}
		
		/// <summary>
		/// Stores one news entry exactly as given; the id arguments are not checked against any
		/// list.
		/// </summary>
		public bool Insert_Newseintrag(DateTime zeit, short alarmweg, string meldung, string telefonnummer,
		                               string anrufername, string melder, bool autodisponent, short status,
		                               int id_einsatzort, int id_zielort, int id_szenario, int id_fahrzeug, int einsatznummer, bool probealarmanruf) {
			try {
				cNews n = new cNews();
				n.Zeit = zeit;
				n.Alarmweg = alarmweg;
				n.Meldung = meldung;
				n.Telefonnummer = telefonnummer;
				n.Anrufername = anrufername;
				n.Probealarmanruf = probealarmanruf;
				n.Melder = melder;
				n.Autodisponent = autodisponent;
				n.Status = status;
				n.ID_einsatzort = id_einsatzort;
				n.ID_zielort = id_zielort;
				n.ID_szenario = id_szenario;
				n.ID_fahrzeug = id_fahrzeug;
				n.Einsatznummer = einsatznummer;
				
				news.Add(n);
				
				return true;
			} catch (Exception) {
				return false;
			}
		}
		
		/// <summary>
		/// Removes the step pair "atag1#atag2#" from every vehicle of the same incident and
		/// organisation except fzname. Example: atag1 "S5" and atag2 "Text" remove "S5#Text#"
		/// wherever it occurs, every occurrence and not only the first.
		/// </summary>
		public bool GleicheMeldungEntfernen(string fzname, byte organisation, int einsatzid, string atag1, string atag2) {
			try {
				
				for (int i = 0; i < Fahrzeuge.Count; i++) {
					if (Fahrzeuge[i].Einsatzid == einsatzid && Fahrzeuge[i].Organisation == organisation && Fahrzeuge[i].Name != fzname) {
						Fahrzeuge[i].Statusablauf = Fahrzeuge[i].Statusablauf.Replace(atag1 + "#" + atag2 + "#", "");
					}
				}
				
				return true;
			} catch (Exception) {
				return false;
			}
		}
		
		/// <summary>
		/// Selects vehicles the same way as GleicheMeldungEntfernen, but swaps every "ME#" token
		/// for "W00003#" instead of deleting it.
		/// </summary>
		public bool GleicheFahrzeugeMEentfernen(string fzname, byte organisation, int einsatzid) {
			try {
				for (int i = 0; i < Fahrzeuge.Count; i++) {
					if (Fahrzeuge[i].Einsatzid == einsatzid && Fahrzeuge[i].Organisation == organisation && Fahrzeuge[i].Name != fzname) {
						Fahrzeuge[i].Statusablauf = Fahrzeuge[i].Statusablauf.Replace("ME#", "W00003#");
					}
				}
				return true;
			} catch (Exception) {
				return false;
			}
		}
		
		//löscht GIE - Nachricht, die bei nicht RD-Fahrzeugen nötig ist
		public bool Einsatz_anstarten(byte organisation, int einsatzid) {
			try {
				for (int i = 0; i < Einsaetze.Count; i++) {
					if (Einsaetze[i].Aktiv && !Einsaetze[i].Beendet && Einsaetze[i].Einsatzid == einsatzid) {
						// Organisation 2 takes the RD branch below; every other value touches only
						// the FW sequence.
						if (Einsaetze[i].Statusablauf_FW.Contains("GIE#") && organisation != 2) {
							Einsaetze[i].Statusablauf_FW = Einsaetze[i].Statusablauf_FW.Replace("GIE#", "");
						}
						// Both RD sequences are cleaned together, even if only one of them held
						// the token. Every active, unfinished main incident with this id is
						// processed, not just the first.
						if (Einsaetze[i].Statusablauf_RD.Contains("GIE#") || Einsaetze[i].Statusablauf_RDNA.Contains("GIE#")) {
							if (organisation == 2) {
								Einsaetze[i].Statusablauf_RD = Einsaetze[i].Statusablauf_RD.Replace("GIE#", "");
								Einsaetze[i].Statusablauf_RDNA = Einsaetze[i].Statusablauf_RDNA.Replace("GIE#", "");
							}
						}
					}
				}
				return true;
			} catch (Exception) {
				return false;
			}
		}
		
		/// <summary>
		/// Clears the incident links on every vehicle with this name, with no early return. A
		/// vehicle not in status 2 gets "-&gt; " before its station name; in status 2 it is placed
		/// at the station directly, as Reset_Fahrzeug does.
		/// </summary>
		public bool Fahrzeug_Einsatzbeenden(string fzname) {
			try {
				for (int i = 0; i < Fahrzeuge.Count; i++) {
					if (Fahrzeuge[i].Name == fzname) {
						Fahrzeuge[i].Einsatzid = -1;
						Fahrzeuge[i].Einsatznummer = -1;
						Fahrzeuge[i].Masterfahrzeug = false;
						Fahrzeuge[i].Zielort_Index = -1;
                        Fahrzeuge[i].Patientenname = "";
						Fahrzeuge[i].NA_FZIndex = -1;
						if (Fahrzeuge[i].Fz_status != 2) {
							Fahrzeuge[i].Standort_akt = "-> " + Fahrzeuge[i].Standort_wache;
						}  else {
							Fahrzeuge[i].Standort_akt = Fahrzeuge[i].Standort_wache;
						}
                        Fahrzeuge[i].Ereignis = "";
					}
				}
				
				return true;
			} catch (Exception) {
				return false;
			}
		}
		
		/// <summary>
		/// Overwrites the whole sequence and returns true even when no vehicle matches.
		/// </summary>
		public bool Fahrzeug_Ablauf_setzen(string fzname, string ablauf) {
			try {
				for (int i = 0; i < Fahrzeuge.Count; i++) {
					if (Fahrzeuge[i].Name == fzname) {
						Fahrzeuge[i].Statusablauf = ablauf;
					}
				}
				
				return true;
			} catch (Exception) {
				return false;
			}
		}
		
		public bool Set_Fahrzeug_Absicherung(string fzname, bool absicherung) {
			try {
				for (int i = 0; i < Fahrzeuge.Count; i++) {
					if (Fahrzeuge[i].Name == fzname) {
						Fahrzeuge[i].AufAbsicherung = absicherung;
					}
				}
				
				return true;
			} catch (Exception) {
				return false;
			}
		}
		
		/// <summary>
		/// Marks the vehicle as on standby at the given site and replaces its Statusablauf with one
		/// step of three '#'-closed tokens: a code, "S5" and a question text.
		/// </summary>
		public bool Set_Fahrzeug_Aufabsicherung(string fzname, string einsatzort) {
			try {
				for (int i = 0; i < Fahrzeuge.Count; i++) {
					if (Fahrzeuge[i].Name == fzname) {
						Fahrzeuge[i].AufAbsicherung = true;
						Fahrzeuge[i].Statusablauf = "W01500" + "#" + "S5" + "#" + "Werden wir noch zur Absicherung benötigt?" + "#";
						Fahrzeuge[i].Standort_akt = einsatzort;
					}
				}
				return true;
			} catch (Exception) {
				return false;
			}
		}
		
		public bool Wetterablauf_setzen(string wetterablauf) {
			try {
				leitstelle.Wetterablauf = wetterablauf;
				
				return true;
			} catch (Exception) {
				return false;
			}
		}
		
		/// <summary>
		/// Updates the first sub-incident in any main incident whose Einsatznummer matches; returns
		/// false when none matches.
		/// </summary>
		public bool Einsatz_Zielort_setzen(int einsatznummer,
		                                   string zielort, string zielstrasse) {
			try {
				foreach (cEinsatzMain em in Einsaetze) {
					foreach(cEinsatz e in em.Einsaetze) {
						if (e.Einsatznummer == einsatznummer) {
							e.Zielort = zielort;
							e.Zielstrasse = zielstrasse;
							
							return true;
						}
					}
				}
			
				return false;
			} catch (Exception) {
				return false;
			}
		}
		
		/// <summary>
		/// The site comes from the main incident that owns the matching sub-incident. The ref
		/// arguments stay unchanged when nothing matches.
		/// </summary>
		public bool Einsatz_Einsatzort_lesen(int einsatznummer, ref string einsatzort, ref string einsatzstrasse) {
			try {
				foreach (cEinsatzMain em in Einsaetze) {
					foreach(cEinsatz e in em.Einsaetze) {
						if (e.Einsatznummer == einsatznummer) {
							einsatzort = em.Einsatzort;
							einsatzstrasse = em.Einsatzstrasse;
							
							return true;
						}
					}
				}
				
				return false;
			} catch (Exception) {
				return false;
			}
		}
		
		/// <summary>
		/// Unlike the site, the target data lives on the sub-incident itself.
		/// </summary>
		public bool Einsatz_Zielort_lesen(int einsatznummer, ref string zielort, ref string zielstrasse) {
			try {
				foreach (cEinsatzMain em in Einsaetze) {
					foreach(cEinsatz e in em.Einsaetze) {
						if (e.Einsatznummer == einsatznummer) {
							zielort = e.Zielort;
							zielstrasse = e.Zielstrasse;
							
							return true;
						}
					}
				}
			
				return false;
			} catch (Exception) {
				return false;
			}
		}
		
		/// <summary>
		/// Reads SoRe from the owning main incident.
		/// </summary>
		public bool Einsatz_SORE_lesen(int einsatznummer, ref bool sore) {
			try {
				foreach (cEinsatzMain em in Einsaetze) {
					foreach(cEinsatz e in em.Einsaetze) {
						if (e.Einsatznummer == einsatznummer) {
							sore = em.SoRe;
							
							return true;
						}
					}
				}
			
				return false;
			} catch (Exception) {
				return false;
			}
		}
		
		/// <summary>
		/// Marks the sub-incident finished, and the main incident as well once none of its
		/// sub-incidents is still open. For a recurring main incident the next date is counted from
		/// its current Terminzeit, and the main incident itself is never marked finished here. The
		/// sub-incident's Aktiv flag is left as it is.
		/// </summary>
		public bool Einsatz_beenden(int einsatznummer, int einsatzid) {
			try {
				foreach (cEinsatzMain em in Einsaetze) {
					foreach(cEinsatz e in em.Einsaetze) {
						if (e.Einsatznummer == einsatznummer) {
							if (em.Dauerauftrag) {
								DateTime dtNeu = em.Terminzeit;
								if (Naechste_Terminzeit(ref dtNeu,
								                        em.Montag, em.Dienstag, em.Mittwoch, em.Donnerstag,
								                        em.Freitag, em.Samstag, em.Sonntag)) {
									em.Terminzeit = dtNeu;
								}
							}
							e.Beendet = true;
							// Hauptalarm wieder entfernen
							if (em.Einsaetze.Count == 1 && !em.Dauerauftrag) {
								em.Beendet = true;
							} else {
								for (int j = 0; j < em.Einsaetze.Count; j++) {
									if (!em.Einsaetze[j].Beendet) {
										return true;
									}
								}
								
								if (!em.Dauerauftrag) {
									em.Beendet = true;
								}
							}
							return true;
						}
					}
				}
				return false;
			} catch (Exception) {
				return false;
			}
		}
		
		/// <summary>
		/// Works like the two-argument overload, except that the next date is counted from
		/// DateTime.Now instead of Terminzeit and the sub-incident is also set inactive.
		/// </summary>
		public bool Einsatz_beenden(int einsatznummer) {
			try {
				foreach (cEinsatzMain em in Einsaetze) {
					foreach(cEinsatz e in em.Einsaetze) {
						if (e.Einsatznummer == einsatznummer) {
							if (em.Dauerauftrag) {
								// Wall-clock time here, not simulation time.
								DateTime dtNeu = DateTime.Now;
								if (Naechste_Terminzeit(ref dtNeu,
								                        em.Montag, em.Dienstag, em.Mittwoch, em.Donnerstag,
								                        em.Freitag, em.Samstag, em.Sonntag)) {
									em.Terminzeit = dtNeu;
								}
							}
							e.Beendet = true;
							e.Aktiv = false;
							// Hauptalarm wieder entfernen
							if (em.Einsaetze.Count == 1 && !em.Dauerauftrag) {
								em.Beendet = true;
							} else {
								for (int j = 0; j < em.Einsaetze.Count; j++) {
									if (!em.Einsaetze[j].Beendet) {
										return true;
									}
								}
								
								if (!em.Dauerauftrag) {
									em.Beendet = true;
								}
							}
							return true;
						}
					}
				}
				return false;
			} catch (Exception) {
				return false;
			}
		}
		
		//Einsätze nach Terminzeit sortieren
		public bool Einsatz_sortieren() {
			try {
				cEinsatzMain zw;
				// Bubble sort in place, earliest Terminzeit first; each pass moves the latest
				// remaining date to position unsorted. Equal dates are never swapped, so their
				// order is kept. An empty list starts at unsorted = -1 and skips the loop.
				for (int unsorted = einsaetze.Count - 1; unsorted >= 0; unsorted--) {
					for (int i = 1; i <= unsorted; i++) {
						if (einsaetze[i -1].Terminzeit > einsaetze[i].Terminzeit) {
							zw = einsaetze[i -1];
							einsaetze[i -1] = einsaetze[i];
							einsaetze[i] = zw;
						}						
					
					}				
				}
				
				return true;
			} catch (Exception) {
				return false;
			}
		}
		
		//Der nächste Termin kommt immer in eine höhere Kategorie als der alte Termin, außer wenn der Wochentag schon vorhanden ist.
		public bool Naechste_Terminzeit(ref DateTime neuerTermin,
		                                bool montag, bool dienstag, bool mittwoch, bool donnerstag,
		                                bool freitag, bool samstag, bool sonntag)
		{
			try {
				// Finds the first enabled weekday after the given date's own day, wrapping into
				// the next week. The time of day is kept because only whole days are added.
				DateTime bis = neuerTermin;
				// DayOfWeek counts Sunday as 0 and Monday as 1, while the checks below use 7 for
				// Sunday, so Sunday is turned into 7.
				short a = (short) (bis.AddDays(1).DayOfWeek);
				if (a == 0) a = 7;
				// Preset for the case that no weekday is enabled. The method then returns false,
				// and both callers keep their old Terminzeit.
				neuerTermin = DateTime.Now; 
				bool erledigt = false;
				
				// Example: a Wednesday date gives a = 4 (Thursday). With only Friday enabled, i =
				// 5 and the date moves 5 - 4 + 1 = 2 days, to Friday.
				for (short i = a; i < 8; i ++) {
					if (i == 1 & montag || i == 2 & dienstag || i == 3 & mittwoch || i == 4 & donnerstag || i == 5 & freitag || i == 6 & samstag || i == 7 & sonntag) {
						neuerTermin = bis.AddDays(i - a + 1);
						erledigt = true;
						return true;
					}
				}
				
				if (!erledigt) {
					// Wrap-around to days earlier in the week. With the same Wednesday (a = 4) and
					// only Monday enabled, the offset is 7 - 3 + 1 = 5 days; with only Wednesday
					// enabled it is 7 - 3 + 3 = 7, the same weekday one week later. A Saturday
					// date gives a = 7 (Sunday), so this loop still covers Monday to Saturday.
					for (short i = 1; i < a; i++) {
						if (i == 1 & montag || i == 2 & dienstag || i == 3 & mittwoch || i == 4 & donnerstag || i == 5 & freitag || i == 6 & samstag || i == 7 & sonntag) {
							neuerTermin = bis.AddDays(7 - (a - 1) + i);
							return true;
						}
					}
				}
				
				return false;
			} catch (Exception) {
				return false;
			}
		}
		
		//mit dieser Methode wird ein Ereigniss ganz gelöscht
		public bool Einsatz_loeschen(int einsatznummer, int einsatzid) {
			try {
				// Stops at the first main incident with this einsatzid and marks it finished and
				// inactive, along with any of its sub-incidents whose number matches. Nothing is
				// removed from the lists; only flags change.
				foreach (cEinsatzMain em in Einsaetze) {
					if (einsatzid == em.Einsatzid && em.Einsaetze.Count == 0) {
						em.Beendet = true;
						em.Aktiv = false;
						return true;
					} else if (einsatzid == em.Einsatzid && em.Einsaetze.Count > 0) {
						foreach (cEinsatz e in em.Einsaetze) {
							if (e.Einsatznummer == einsatznummer) {
								e.Beendet = true;
								e.Aktiv = false;
							}
						}
						em.Beendet = true;
						em.Aktiv = false;
						return true;
					}
				}
				
				return false;
			} catch (Exception ) {
				return false;
			}
		}

		/// <summary>
		/// Creates a main incident with its first sub-incident and appends it. The main incident is
		/// active at once, and the sub-incident has no vehicle yet (Fahrzeugindex -1). Nothing
		/// checks for duplicate einsatzid or einsatznummer values, and all lookups stop at the
		/// first match.
		/// </summary>
		public bool Einsatz_speichern(int einsatznummer, int einsatzid, int szenarionummer, string name, string melder,
		                              string telefonnummer, string ortEinsatzort, string ortStrasse, string ortHausnummer,
		                              string ortStation, string ortLandkreis, string ortGemeinde, double ortLat, double ortLon, string ortObjekttyp,
		                              string zielOrt, string zielStrasse, string zielHausnummer, string zielStation, DateTime termin,
		                              bool dauerauftrag, bool montag, bool dienstag, bool mittwoch, bool donnerstag,
		                              bool freitag, bool samstag, bool sonntag, string terminzyklus, string vorplanung,
		                              string stichwort, string rueckmeldung, string bemerkung, string ablauf_RD, string ablauf_RDNA,
		                              string ablauf_FW, string schlagwortBrand, string schlagwortTHL, string schlagwortRD,
		                              string schlagwortSonstige, string schlagwortInfo, string module, bool sore, bool absicherung,
		                              string einsatz_ereignis, int patientenzahl, bool flag_NA, bool flag_RTH,
		                              bool flag_FW, bool flag_POL, bool flag_KIT, bool flag_ELRD, bool flag_ELFW,
		                              bool liegend, string diagnose) {
			try {
				cEinsatzMain eMain = new cEinsatzMain();
				eMain.Aufnahmezeit = GlobaleVariablen.Get_SimulationTime();
				eMain.Beendet = false;
				eMain.Aktiv = true;
				eMain.Dauerauftrag = dauerauftrag;
				eMain.Dienstag = dienstag;
				eMain.Donnerstag = donnerstag;
				eMain.EinsatzEreignis = einsatz_ereignis;
				eMain.Einsatzgemeinde = ortGemeinde;
				eMain.Einsatzhausnummer = ortHausnummer;
				eMain.Einsatzid = einsatzid;
				eMain.Einsatzlandkreis = ortLandkreis;
				eMain.Einsatzobjekt = ortObjekttyp;
				eMain.Einsatzort = ortEinsatzort;
				eMain.Einsatzstation = ortStation;
				eMain.Einsatzstrasse = ortStrasse;
				eMain.Einsatz_Lat = ortLat;
				eMain.Einsatz_Lon = ortLon;
				eMain.Freitag = freitag;
				eMain.Melder = melder;
				eMain.Memo = bemerkung;
				eMain.Mittwoch = mittwoch;
				eMain.Module = module;
				eMain.Montag = montag;
				eMain.Samstag = samstag;
				eMain.Schlagwort_brand = schlagwortBrand;
				eMain.Schlagwort_info = schlagwortInfo;
				eMain.Schlagwort_rd = schlagwortRD;
				eMain.Schlagwort_sonstige = schlagwortSonstige;
				eMain.Schlagwort_thl = schlagwortTHL;
				eMain.Sonntag = sonntag;
				eMain.SoRe = sore;
				eMain.Absicherung = absicherung;
				eMain.Stichwort = stichwort;
				eMain.Szenarionummer = szenarionummer;
				eMain.Telefonnummer = telefonnummer;
				eMain.Terminzeit = termin;
				eMain.Terminzyklus = terminzyklus;
				eMain.Vorplanung = vorplanung;
				eMain.Patientenzahl = patientenzahl;
				eMain.Statusablauf_FW = ablauf_FW;
				eMain.Statusablauf_RD = ablauf_RD;
				eMain.Statusablauf_RDNA = ablauf_RDNA;
				eMain.NA_Einsatz = flag_NA;
				eMain.RTH_Einsatz = flag_RTH;
				eMain.POL_Einsatz = flag_POL;
				eMain.FW_Einsatz = flag_FW;
				eMain.KIT_Einsatz = flag_KIT;
				eMain.ELFW_Einsatz = flag_ELFW;
			    eMain.ELRD_Einsatz = flag_ELRD;
				
				//ersten Einsatz zuweisen;
				cEinsatz e = new cEinsatz();
				e.Aktiv = true;
				e.Beendet = false;
				e.Einsatznummer = einsatznummer;
				e.Diagnose = diagnose;
				e.Rueckmeldung = rueckmeldung;
				e.Name = name;
				e.Zielhausnummer = zielHausnummer;
				e.Zielort = zielOrt;
				e.Zielstation = zielStation;
				e.Zielstrasse = zielStrasse;
				e.Fahrzeugindex = -1;
				e.Liegend = liegend;
				
				eMain.Einsaetze.Add(e);
				Einsaetze.Add(eMain);
				
				return true;
			} catch (Exception) {
				return false;
			}
		}
		
		/// <summary>
		/// Differs from the other overload only in taking the main incident's Aktiv flag from the
		/// aktiv argument and in not setting Fahrzeugindex, which keeps the cEinsatz default.
		/// </summary>
		public bool Einsatz_speichern(int einsatznummer, int einsatzid, int szenarionummer, string name, string melder,
		                              string telefonnummer, string ortEinsatzort, string ortStrasse, string ortHausnummer,
		                              string ortStation, string ortLandkreis, string ortGemeinde, double ortLat, double ortLon, string ortObjekttyp,
		                              string zielOrt, string zielStrasse, string zielHausnummer, string zielStation, DateTime termin,
		                              bool dauerauftrag, bool montag, bool dienstag, bool mittwoch, bool donnerstag,
		                              bool freitag, bool samstag, bool sonntag, string terminzyklus, string vorplanung,
		                              string stichwort, string rueckmeldung, string bemerkung, string ablauf_RD, string ablauf_RDNA,
		                              string ablauf_FW, string schlagwortBrand, string schlagwortTHL, string schlagwortRD,
		                              string schlagwortSonstige, string schlagwortInfo, string module, bool sore, bool absicherung,
		                              string einsatz_ereignis, bool aktiv, int patientenzahl, bool flag_NA, bool flag_RTH,
		                              bool flag_FW, bool flag_POL, bool flag_KIT, bool flag_ELRD, bool flag_ELFW,
		                              bool liegend, string diagnose) {
			try {
				cEinsatzMain eMain = new cEinsatzMain();
				eMain.Aufnahmezeit = GlobaleVariablen.Get_SimulationTime();
				eMain.Beendet = false;
				eMain.Aktiv = aktiv;
				eMain.Dauerauftrag = dauerauftrag;
				eMain.Dienstag = dienstag;
				eMain.Donnerstag = donnerstag;
				eMain.EinsatzEreignis = einsatz_ereignis;
				eMain.Einsatzgemeinde = ortGemeinde;
				eMain.Einsatzhausnummer = ortHausnummer;
				eMain.Einsatzid = einsatzid;
				eMain.Einsatzlandkreis = ortLandkreis;
				eMain.Einsatzobjekt = ortObjekttyp;
				eMain.Einsatzort = ortEinsatzort;
				eMain.Einsatzstation = ortStation;
				eMain.Einsatzstrasse = ortStrasse;
				eMain.Einsatz_Lat = ortLat;
				eMain.Einsatz_Lon = ortLon;
				eMain.Freitag = freitag;
				eMain.Melder = melder;
				eMain.Memo = bemerkung;
				eMain.Mittwoch = mittwoch;
				eMain.Module = module;
				eMain.Montag = montag;
				eMain.Samstag = samstag;
				eMain.Schlagwort_brand = schlagwortBrand;
				eMain.Schlagwort_info = schlagwortInfo;
				eMain.Schlagwort_rd = schlagwortRD;
				eMain.Schlagwort_sonstige = schlagwortSonstige;
				eMain.Schlagwort_thl = schlagwortTHL;
				eMain.Sonntag = sonntag;
				eMain.SoRe = sore;
				eMain.Absicherung = absicherung;
				eMain.Stichwort = stichwort;
				eMain.Szenarionummer = szenarionummer;
				eMain.Telefonnummer = telefonnummer;
				eMain.Terminzeit = termin;
				eMain.Terminzyklus = terminzyklus;
				eMain.Vorplanung = vorplanung;
				eMain.Patientenzahl = patientenzahl;
				eMain.Statusablauf_FW = ablauf_FW;
				eMain.Statusablauf_RD = ablauf_RD;
				eMain.Statusablauf_RDNA = ablauf_RDNA;
				eMain.NA_Einsatz = flag_NA;
				eMain.RTH_Einsatz = flag_RTH;
				eMain.POL_Einsatz = flag_POL;
				eMain.FW_Einsatz = flag_FW;
				eMain.KIT_Einsatz = flag_KIT;
				eMain.ELFW_Einsatz = flag_ELFW;
			    eMain.ELRD_Einsatz = flag_ELRD;
				
				//ersten Einsatz zuweisen;
				cEinsatz e = new cEinsatz();
				e.Aktiv = true;
				e.Beendet = false;
				e.Einsatznummer = einsatznummer;
				e.Diagnose = diagnose;
				e.Rueckmeldung = rueckmeldung;
				e.Name = name;
				e.Zielhausnummer = zielHausnummer;
				e.Zielort = zielOrt;
				e.Zielstation = zielStation;
				e.Zielstrasse = zielStrasse;
				e.Liegend = liegend;
				
				eMain.Einsaetze.Add(e);
				Einsaetze.Add(eMain);
				
				return true;
			} catch (Exception) {
				return false;
			}
		}
		
		//einen Untereinsatz zu einem Einsatz speichern
		public bool Untereinsatz_speichern(int einsatznummer, int einsatzid, int fahrzeugindex,
		                                   string name, string zielhausnummer,
		                                   string zielort, string zielstation, string zielstrasse, bool liegend) {
			
			// This method has no try block, so any exception reaches the caller instead of turning
			// into false.
			cEinsatz e = new cEinsatz();
			e.Aktiv = true;
			e.Beendet = false;
			e.Einsatznummer = einsatznummer;
			e.Fahrzeugindex = fahrzeugindex;
			e.Name = name;
			e.Zielhausnummer = zielhausnummer;
			e.Diagnose = "";
			e.Zielort = zielort;
			e.Zielstation = zielstation;
			e.Zielstrasse = zielstrasse;
			e.Liegend = liegend;
			
			// Adds the sub-incident to the first main incident with this einsatzid. Without a
			// match the new sub-incident is dropped and false is returned.
			for (int i = 0; i < Einsaetze.Count; i++) {
				if (Einsaetze[i].Einsatzid == einsatzid) {
					Einsaetze[i].Einsaetze.Add(e);
					return true;
				}
			}
			
			return false;
		}
	}
	
	/// <summary>
	/// Lets a mod or shift file bring only the program's own classes and lists of them. Any other
	/// type named in the file stops the loading before an object of it is made.
	/// </summary>
	public class cModBinder : SerializationBinder
	{
		public override Type BindToType(string assemblyName, string typeName)
		{
			// Type.GetType returns null for a name it cannot resolve. Zulaessig rejects null, so
			// an unknown type also ends loading with a SerializationException.
			Type typ = Type.GetType(typeName + ", " + assemblyName);
			if (Zulaessig(typ))
				return typ;
			throw new SerializationException("Unzulässiger Typ in der Datei: " + typeName);
		}
		
		/// <summary>
		/// Accepts string, any type from the assembly that holds cSpiel, and List&lt;T&gt; whenever
		/// T is itself accepted, checked recursively. For example, List&lt;List&lt;labeltag&gt;&gt;
		/// passes and List&lt;int&gt; does not.
		/// </summary>
		private static bool Zulaessig(Type typ)
		{
			if (typ == null)
				return false;
			if (typ.Assembly == typeof(cSpiel).Assembly || typ == typeof(string))
				return true;
			return typ.IsGenericType && typ.GetGenericTypeDefinition() == typeof(List<>) && Zulaessig(typ.GetGenericArguments()[0]);
		}
	}
}
