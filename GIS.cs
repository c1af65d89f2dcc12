/*
 * Shows the simulation on a GMap.NET map backed by OpenStreetMap, with one overlay per marker
 * kind, and answers geocoding, distance and travel-time queries. Vehicle trips are Route objects
 * in Routen: addFahrzeugRoute creates them, and a 500 ms timer running UpdatePos moves their
 * markers along the route points. When a trip arrives or is stopped, the same timer sets the
 * vehicle's Fz_status and drops the trip. Incident and station markers are built from gcspiel
 * data. Most queries wrap their work in Status(true)/Status(false) to show progress on the label.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
namespace ILS_Sim_V4 {
	public class GIS {
		
		/// <summary>
		/// Map control, status label and game state are all passed in by the caller.
		/// </summary>
		private GMapControl gmap;
		private Label lb_Status;
		private cSpiel gcspiel;
		
		public GMapOverlay mo_FW_Fzg;
		public GMapOverlay mo_RD_Fzg;
		public GMapOverlay mo_FW_Einsatz;
		public GMapOverlay mo_RD_Einsatz;
		public GMapOverlay mo_FW_Wache;
		public GMapOverlay mo_RD_Wache;
		public GMapOverlay mo_KH;
		public GMapOverlay mo_RTH;
		
		/// <summary>
		/// Active trips, at most one meant per vehicle; findFahrzeugRoute returns the first one
		/// whose vehicle name matches.
		/// </summary>
		private List<Route> Routen = new List<Route>();
		private System.Windows.Forms.Timer tiUpdate = new System.Windows.Forms.Timer();
		
		/// <summary>
		/// Tick counters shared by every route: alarm trips step when durchlaufalarm is 15, others
		/// when durchlaufnichtalarm is 17.
		/// </summary>
		private int durchlaufalarm;
		private int durchlaufnichtalarm;
		
		private Bitmap iconFW_Fzg;
		private Bitmap iconRD_Fzg;
		private Bitmap iconFW_Einsatz;
		private Bitmap iconRD_Einsatz;
		private Bitmap iconFW_Wache;
		private Bitmap iconRD_Wache;
		private Bitmap iconKH;
		private Bitmap iconRTH;
		
		public GIS(GMapControl gmap_,
		           ref cSpiel gcspiel,
		           string Strasse,
		           string Hausnummer,
		           string Ort,
		           Label lb_Status_)
		{
			this.gmap = gmap_;
			lb_Status = lb_Status_;
			this.gcspiel = gcspiel;
			// The timer starts before the overlays exist, but the tick only reads Routen, which is
			// still empty until addFahrzeugRoute runs.
			tiUpdate.Tick+= UpdatePos;
			tiUpdate.Interval = 500;
			tiUpdate.Start();
			gmap.MapProvider = OpenStreetMapProvider.Instance;
			GMapProvider.WebProxy = null;
			gmap.Manager.Mode = GMap.NET.AccessMode.ServerAndCache;
			// Centres the map by geocoding the given address text.
			gmap.SetPositionByKeywords(Strasse+" "+Hausnummer+", "+Ort);
			gmap.Zoom = 15;
			
            
			mo_FW_Fzg = new GMapOverlay("FW_Fzg");
			mo_RD_Fzg = new GMapOverlay("RD_Fzg");
			mo_FW_Einsatz = new GMapOverlay("FW_Einsatz");
			mo_RD_Einsatz = new GMapOverlay("RD_Einsatz");
			mo_FW_Wache = new GMapOverlay("FW_Wache");
			mo_RD_Wache = new GMapOverlay("RD_Wache");
			mo_KH = new GMapOverlay("KH");
			mo_RTH = new GMapOverlay("RTH");
			gmap.Overlays.Add(mo_FW_Fzg);
			gmap.Overlays.Add(mo_RD_Fzg);
			gmap.Overlays.Add(mo_FW_Einsatz);
			gmap.Overlays.Add(mo_RD_Einsatz);
			gmap.Overlays.Add(mo_FW_Wache);
			gmap.Overlays.Add(mo_RD_Wache);
			gmap.Overlays.Add(mo_KH);
			gmap.Overlays.Add(mo_RTH);
			// If any image fails to load, the exception is swallowed: icons loaded before it stay
			// set and the rest stay null.
			try {
				iconFW_Fzg = new Bitmap(Application.StartupPath+@"\images\fwfzg.png");
				iconRD_Fzg = new Bitmap(Application.StartupPath+@"\images\rdfzg.png");
				iconFW_Wache = new Bitmap(Application.StartupPath+@"\images\fwwache.png");
				iconRD_Wache = new Bitmap(Application.StartupPath+@"\images\rdwache.png");
				iconKH = new Bitmap(Application.StartupPath+@"\images\kh.png");
				iconRTH = new Bitmap(Application.StartupPath+@"\images\rth.png");
				iconFW_Einsatz = new Bitmap(Application.StartupPath+@"\images\fweinsatz.png");
				iconRD_Einsatz = new Bitmap(Application.StartupPath+@"\images\rdeinsatz.png");
			} catch (Exception) {
			}
			Status(false);
		}
		public void Status (bool arbeitet) {
			if (arbeitet) {
				lb_Status.ForeColor = System.Drawing.Color.Red;
				lb_Status.Text = "GIS arbeitet";
			} else {
				lb_Status.ForeColor = System.Drawing.Color.Green;
				lb_Status.Text = "GIS bereit";
			}
		}
		/// <summary>
		/// Geocodes "Strasse Hausnummer, Ort". If nothing is found, p.Value throws and the method
		/// returns (0,0), so callers get (0,0) for every failed lookup.
		/// </summary>
		public PointLatLng getCoordinates(string Strasse,
		                                  string Hausnummer,
		                                  string Ort) {
			try {
				GeoCoderStatusCode statusCode;
				PointLatLng? p = GMapProviders.OpenStreetMap.GetPoint(Strasse+" "+Hausnummer+", "+Ort, out statusCode);
				return p.Value;
			} catch (Exception) {
				return new PointLatLng(0,0);
			}
		}
		/// <summary>
		/// Returns the vehicle's current marker position, or (0,0) when it has no route, because
		/// findFahrzeugRoute then returns null.
		/// </summary>
		public PointLatLng getCoordinates(cFahrzeug Fahrzeug) {
			try { 
				return findFahrzeugRoute(Fahrzeug).Marker.Position;
			} catch (Exception) {
				return new PointLatLng(0,0);
			}
		}
		/// <summary>
		/// Unlike getCoordinates, this has no catch, so a failed reverse lookup throws from
		/// p.Value. On success the list holds one address.
		/// </summary>
		public List<string> getAddress (PointLatLng Coordinates)
		{
			GeoCoderStatusCode statusCode;
			List<string> l = new List<string>();
			Placemark? p = GMapProviders.OpenStreetMap.GetPlacemark(Coordinates, out statusCode);
			Placemark pl = p.Value;
			l.Add(pl.Address);
			return l;
		}
		/// <summary>
		/// Only vehicles with an active route are considered. Distance is straight-line in degrees,
		/// so no route yields null.
		/// </summary>
		public cFahrzeug getNearestFahrzeug(PointLatLng pt) {
			Status(true);
			double Abstand = 9999999999999;
			cFahrzeug fzg = null;
			foreach (Route route in Routen) {
				double distance = Math.Sqrt((route.Marker.Position.Lat-pt.Lat)*(route.Marker.Position.Lat-pt.Lat)+
				                            (route.Marker.Position.Lng-pt.Lng)*(route.Marker.Position.Lng-pt.Lng));
				if (distance < Abstand) {
					Abstand = distance;
					fzg = route.Fahrzeug;
				}
			}
			Status(false);
			return fzg;
		}
		public cFahrzeug getNearestFahrzeug(string Strasse,
		                                    string Hausnummer,
		                                    string Gemeinde) {
			PointLatLng pt = getCoordinates(Strasse, Hausnummer, Gemeinde);
			return getNearestFahrzeug(pt);
		}
		/// <summary>
		/// Remaining points times seconds per point (2.5 alarm, 3.5 otherwise). Example: 100 points
		/// with Durchlauf 60 on an alarm trip gives 40 × 2.5 = 100 s. The vehicle must have a
		/// route, or r is null.
		/// </summary>
		public TimeSpan getETA(cFahrzeug Fahrzeug) {
			Status(true);
			Route r = findFahrzeugRoute(Fahrzeug);
			double sec = 3.5;
			if (r.Alarmfahrt)
				sec = 2.5;
			TimeSpan ts = TimeSpan.FromSeconds((r.R.Points.Count - r.Durchlauf)*sec);
			Status(false);
			return ts;
		}
		public double getDistanceToTarget(cFahrzeug Fahrzeug,
		                                  string Strasse,
		                                  string Hausnummer,
		                                  string Gemeinde) {
			// Road distance from the vehicle's current position to the geocoded address.
			return OpenStreetMapProvider.Instance.GetRoute(getCoordinates(Fahrzeug), getCoordinates(Strasse, Hausnummer, Gemeinde), false, false, 15).Distance;
		}
		public double getDistance(string Strasse1,
		                          string Hausnummer1,
		                          string Gemeinde1,
		                          string Strasse2,
		                          string Hausnummer2,
		                          string Gemeinde2) {
			// Routes from address 2 to address 1.
			return OpenStreetMapProvider.Instance.GetRoute(getCoordinates(Strasse2, Hausnummer2, Gemeinde2), getCoordinates(Strasse1, Hausnummer1, Gemeinde1), false, false, 15).Distance;
		}
		public void addFahrzeugRoute (PointLatLng ptStart,
		                              PointLatLng ptEnd,
		                              cFahrzeug Fahrzeug,
		                              int AusrueckzeitInSekunden,
		                              bool alarmfahrt,
		                              bool hatGPS) {
			// Organisation 2 picks the RD vehicle overlay and any other value picks FW. UpdatePos
			// uses the same rule to remove the marker.
			Status(true);
			GMapOverlay mo;
			if (Fahrzeug.Organisation == 2)
				mo = mo_RD_Fzg;
			else
				mo = mo_FW_Fzg;
			// The route is created with status 0 and the given alarmfahrt flag.
			Routen.Add(new Route(ptStart, ptEnd, Fahrzeug, gmap, mo, AusrueckzeitInSekunden, 0, alarmfahrt, hatGPS));
			Status(false);
		}
		/// <summary>
		/// Only marks the trip. The next UpdatePos tick removes it and sets Fz_status to 1. With no
		/// route this throws.
		/// </summary>
		public void stopFahrzeugRoute(cFahrzeug Fahrzeug) {
			findFahrzeugRoute(Fahrzeug).Status = 2;
		}
		public TimeSpan getFahrzeit(PointLatLng Startpunkt,
		                            PointLatLng Endpunkt,
		                            bool alarmfahrt) {
			// Seconds per unit of route distance: 8.5 on alarm, 14.5 otherwise. Example: distance
			// 2.0 on alarm gives 17 s.
			double fahrtzeit = 14.5;
			if (alarmfahrt)
				fahrtzeit = 8.5;
			TimeSpan ts = TimeSpan.FromSeconds(OpenStreetMapProvider.Instance.GetRoute(Startpunkt, Endpunkt, false, false, 15).Distance*fahrtzeit);
			return ts;
		}
		public TimeSpan getFahrzeit(string Strasse1,
		                            string Hausnummer1,
		                            string Ort1,
		                            string Strasse2,
		                            string Hausnummer2,
		                            string Ort2,
		                            bool alarmfahrt) {
			// Starts at address 2 and ends at address 1.
			return getFahrzeit(getCoordinates(Strasse2, Hausnummer2, Ort2),
			                   getCoordinates(Strasse1, Hausnummer1, Ort1), alarmfahrt);
		}
		public void newEinsatz(cEinsatzMain e) {
			PointLatLng pool;
			// Stored coordinates are used only when both are non-zero; otherwise the address is
			// geocoded.
			if (e.Einsatz_Lat != 0 && e.Einsatz_Lon != 0)
				pool = new PointLatLng(e.Einsatz_Lat, e.Einsatz_Lon);
			else
				pool = getCoordinates(e.Einsatzstrasse, e.Einsatzhausnummer, e.Einsatzgemeinde);
			Bitmap icon;
			GMapOverlay mo;
			if (e.FW_Einsatz) {
				icon = iconFW_Einsatz;
				mo = mo_FW_Einsatz;
			}  else {
				icon = iconRD_Einsatz;
				mo = mo_RD_Einsatz;
			}
			GMarkerGoogle marker = new GMarkerGoogle(pool, icon);
			marker.ToolTip = new GMapToolTip(marker);
			// The Einsatzid tag is how updateEinsatz and deleteEinsatz find this marker again.
			marker.Tag = e.Einsatzid;
			marker.ToolTipText = e.Stichwort+"\n"+e.Einsatzort+" - "+e.Einsatzstrasse+" "+e.Einsatzhausnummer.ToString();
			mo.Markers.Add(marker);
			
		}
		public void updateEinsatz(cEinsatzMain e) {
			GMapOverlay mo;
			if (e.FW_Einsatz)
				mo = mo_FW_Einsatz;
			else
				mo = mo_RD_Einsatz;
			// Every marker in these two overlays comes from newEinsatz, so the cast holds. Tags
			// are compared after Convert.ToInt16.
			foreach (GMarkerGoogle m in mo.Markers) {
				if (Convert.ToInt16(m.Tag.ToString()) == e.Einsatzid) {
					// Replaces the whole tooltip with the event text, dropping the keyword and
					// address.
					m.ToolTipText = e.EinsatzEreignis+"\n";
					break;
				}
			}
		}
		public void deleteEinsatz(cEinsatzMain e) {
			GMapOverlay mo;
			if (e.FW_Einsatz)
				mo = mo_FW_Einsatz;
			else
				mo = mo_RD_Einsatz;
			// Walking backwards keeps RemoveAt from shifting unvisited indexes. Every marker with
			// the tag is removed, not just the first.
			for (int i = mo.Markers.Count - 1; i >= 0; i--) {
				GMapMarker m = mo.Markers[i];
				if (Convert.ToInt16(m.Tag.ToString()) == e.Einsatzid) {
					mo.Markers.RemoveAt(i);
				}
			}
		}
		public void RefreshEinsaetzeAll () {
			try {
				Status(true);
				// Overlays are not cleared first, so each call adds another marker for every open
				// incident.
				foreach (cEinsatzMain cem in gcspiel.Einsaetze) {
					if (!cem.Beendet) {
						newEinsatz(cem);
						// DoEvents lets the UI repaint between geocoding calls.
						Application.DoEvents();
					}
				}
				Status(false);
			} catch (Exception) {
			}
		}
		public void RefreshWachenAll () {
			try {
				Status(true);
				// Only these two overlays are cleared before rebuilding.
				mo_FW_Wache.Markers.Clear();
				mo_RD_Wache.Markers.Clear();
				foreach (cOrte ort in gcspiel.Orte) {
					if (ort.Rettungswache || ort.Feuerwache || ort.Krankenhaus || ort.Luftrettung) {
						PointLatLng pool;
						if (ort.LAT != 0 && ort.LON != 0)
							pool = new PointLatLng(ort.LAT, ort.LON);
						else
							pool = getCoordinates(ort.Strasse, ort.Hausnummer, ort.Name);
						Bitmap icon = iconFW_Wache;
						string wachentype = "";
						GMapOverlay mo = mo_FW_Wache;
						// Later checks override earlier ones, so the order of precedence is
						// Luftrettung, Krankenhaus, Feuerwache, Rettungswache. Example: a place
						// flagged as both Rettungswache and Krankenhaus gets the KH icon and
						// overlay.
						if (ort.Rettungswache) {
							icon = iconRD_Wache;
							wachentype = "RW";
							mo = mo_RD_Wache;
						}
						if (ort.Feuerwache) {
							icon = iconFW_Wache;
							wachentype = "FW";
							mo = mo_FW_Wache;
						}
						if (ort.Krankenhaus) {
							icon = iconKH;
							wachentype = "KH";
							mo = mo_KH;
						}
						if (ort.Luftrettung) {
							wachentype = "Luftrettung";
							icon = iconRTH;
							mo = mo_RTH;
						}
						GMarkerGoogle m = new GMarkerGoogle(pool, icon);
						m.ToolTip = new GMapToolTip(m);
						m.ToolTipText = wachentype+" "+ort.Name+"\n\n";
						mo.Markers.Add(m);
						foreach (cFahrzeug f in gcspiel.Fahrzeuge) {
							// Vehicles are matched by the exact text "Name, Strasse" of the place.
							if (f.Standort_wache == ort.Name+", "+ort.Strasse) {
								m.ToolTipText += f.Name+" - "+f.Fz_status.ToString()+"\n";
							}
						}
					}
					Application.DoEvents();
				}
			} catch (Exception) {
			}
			Status(false);
		}
		/// <summary>
		/// Matches by vehicle name and returns null when no trip matches.
		/// </summary>
		private Route findFahrzeugRoute (cFahrzeug fzg) {
			Status(true);
			foreach (Route fu in Routen) {
				if (fu.Fahrzeug.Name.Equals(fzg.Name)) {
					Status(false);
					return fu;
				}
			}
			Status(false);
			return null;
		}
		/// <summary>
		/// Runs every 500 ms. Sec counts down the departure delay in ticks. After that the marker's
		/// visibility is applied, and the route advances only on the tick its shared counter hits
		/// its trigger value.
		/// </summary>
		private void UpdatePos(object sender, EventArgs e) {
				foreach (Route fu in Routen) {
					// Non-short-circuit & is fine here because both sides are plain reads.
					if (fu.Sec != 0 & fu.Status == 0) {
						fu.Sec--;
					} else {
						if (fu.Status == 0) {
							fu.Marker.IsVisible = fu.Sichtbar;
							if ((durchlaufalarm == 15 & fu.Alarmfahrt) ||
							    (durchlaufnichtalarm == 17 & !fu.Alarmfahrt)) {
								// Advances iAnzahlSimSchritte + 1 points per step (the loop
								// includes the bound), never past the last point.
								int iAnzahlSimSchritte = new Funktion1().Zufallszahl(6);
								for(int zaehler = 0; zaehler <= iAnzahlSimSchritte && fu.Durchlauf < fu.R.Points.Count; zaehler++) {
									fu.Marker.Position = new PointLatLng(fu.R.Points[fu.Durchlauf].Lat, fu.R.Points[fu.Durchlauf].Lng);
									fu.Durchlauf++;
								}
								// Status 1 means arrived. Status 0 routes keep moving.
								if (fu.Durchlauf == fu.R.Points.Count) {
									fu.Status = 1;
								}
							}
						}
					}
				}
				// Removal is done in this separate loop because changing Routen inside the foreach
				// would throw. The i-- after RemoveAt revisits the element shifted into slot i.
				for (int i=0; i < Routen.Count; i++) {
					if (Routen[i].Status == 1) {
						cFahrzeug f = Routen[i].Fahrzeug;
						Route r = Routen[i];
						Routen.RemoveAt(i);
						GMapOverlay mo;
						if (f.Organisation == 2)
							mo = mo_RD_Fzg;
						else
							mo = mo_FW_Fzg;
						// An arrived trip loses its marker and the vehicle gets Fz_status 4.
						mo.Markers.Remove(r.Marker);
						r.Marker = null;
						r = null;
						f.Fz_status = 4;
						i--;
						continue;
					}
					if (Routen[i].Status == 2) {
						cFahrzeug f = Routen[i].Fahrzeug;
						Routen.RemoveAt(i);
						// A stopped trip sets Fz_status 1. Its marker is not removed here.
						f.Fz_status = 1;
						i--;
					}
				}
			durchlaufalarm++;
			durchlaufnichtalarm++;
			// Wrapping at 16 and 18 gives one step every 8 s for alarm trips and every 9 s
			// otherwise.
			if (durchlaufalarm == 16)
				durchlaufalarm = 0;
			if (durchlaufnichtalarm == 18)
				durchlaufnichtalarm = 0;
		}
	}
}
