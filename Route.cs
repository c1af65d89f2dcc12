/*
 * Holds the movement state of one vehicle trip, which GIS.UpdatePos advances and removes. The
 * constructor asks OpenStreetMap for a road route and falls back to a straight start-to-end line
 * when it gets none. It adds a hidden pink marker at the start to the given overlay.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
namespace ILS_Sim_V4 {
	class Route
	{
		private cFahrzeug fahrzeug;
		private int durchlauf;
		private bool alarmfahrt;
		private bool sichtbar;
		
		private int sec;
		/// <summary>
		/// 0 means driving, 1 arrived and 2 stopped; GIS removes routes in states 1 and 2.
		/// </summary>
		private byte status;
		
		private GMapRoute r;
		
		private GMarkerGoogle marker;
		
		public Route(PointLatLng ptStart, PointLatLng ptEnd, cFahrzeug fzg, GMapControl gmap, GMapOverlay markerOverlay, int sec_, byte status_, bool alarmfahrt_, bool MarkerSichtbar)
		{
			MapRoute rt = OpenStreetMapProvider.Instance.GetRoute(ptStart, ptEnd, false, false, 15);
			status = status_;
			alarmfahrt = alarmfahrt_;
			sichtbar = MarkerSichtbar;
			fahrzeug = fzg;
			r = new GMapRoute(rt != null ? rt.Points : new List<PointLatLng> { ptStart, ptEnd }, "");
			marker = new GMarkerGoogle(ptStart, GMarkerGoogleType.pink);
			marker.ToolTip = new GMapRoundedToolTip(marker);
			marker.ToolTipText = fzg.Name;
			markerOverlay.Markers.Add(marker);
			marker.IsVisible = false;
			// Doubled because the delay is counted in 500 ms timer ticks. Example: 30 s of
			// departure time becomes 60 ticks.
			this.sec = sec_*2;
		}
		public bool Sichtbar {
			get { return sichtbar; }
			set { sichtbar = value; }
		}
		public cFahrzeug Fahrzeug {
			get { return fahrzeug; }
			set { fahrzeug = value; }
		}
		/// <summary>
		/// Index of the next route point to move to; the trip is finished when it reaches
		/// R.Points.Count.
		/// </summary>
		public int Durchlauf {
			get { return durchlauf; }
			set { durchlauf = value; }
		}
		public int Sec {
			get { return sec; }
			set { sec = value; }
		}
		public GMapRoute R {
			get { return r; }
			set { r = value; }
		}
		public GMarkerGoogle Marker {
			get { return marker; }
			set { marker = value; }
		}
		public bool Alarmfahrt {
			get { return alarmfahrt; }
			set { alarmfahrt = value; }
		}
		public byte Status {
			get { return status; }
			set { status = value; }
		}
	}
}
