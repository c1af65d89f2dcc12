/*
 * Serializable settings of the control centre, reached through cSpiel.Leitstelle: name, kind,
 * weather sequence, active radio channel, export text, an RTH flag, and lists of tabs, stations,
 * test-alarm areas, neighbouring centres and districts.
 */
using System;
using System.Collections.Generic;

namespace ILS_Sim_V4
{
	// Klasse zum Speichern der Eigenschaften der Leitstelle
	
	[Serializable()]
	public class cLeitstelle
	{
		private List<string> tabs;
		/// <summary>
		/// Station records, each a wachentag.
		/// </summary>
		private List<wachentag> wachen; 
		private List<string> probealarmgebiete;
		private List<string> nachbarleitstellen;
		private List<string> landkreise;
		
		private string name;
		private string leitstellenart;
		private string wetterablauf;
		private string aktiverFunkkanal;
		private string export;
		private bool rth_verfuegbar;
		
		/// <summary>
		/// All lists start empty and Wetterablauf starts as "", so readers find no null there.
		/// AktiverFunkkanal starts with a placeholder text, while Name, Leitstellenart and Export
		/// stay null until set.
		/// </summary>
		public cLeitstelle() {
			tabs = new List<string>();
			wachen = new List<wachentag>();
			probealarmgebiete = new List<string>();
			nachbarleitstellen = new List<string>();
			landkreise = new List<string>();
			wetterablauf = "";
			aktiverFunkkanal = "kein Kanal gewählt";
		}
		
		#region Propertys
		public string Name {
			get { return name ; }
			set { name = value; }
		}
		
		public string Leitstellenart {
			get { return leitstellenart ; }
			set { leitstellenart = value; }
		}
		
		public string Wetterablauf {
			get { return wetterablauf ; }
			set { wetterablauf = value; }
		}
		
		public string AktiverFunkkanal {
			get { return aktiverFunkkanal ; }
			set { aktiverFunkkanal = value; }
		}
		
		public string Export {
			get { return export ; }
			set { export = value; }
		}
		
		public bool RTH_Verfuegbar {
			get { return rth_verfuegbar; }
			set { rth_verfuegbar = value; }
		}
		
		public List<string> Tabs {
			get { return tabs ; }
			set { tabs = value; }
		}
		
		public List<wachentag> Wachen {
			get { return wachen ; }
			set { wachen = value; }
		}
		
		public List<string> Probealarmgebiete {
			get { return probealarmgebiete ; }
			set { probealarmgebiete = value; }
		}
		
		public List<string> Nachbarleitstellen {
			get { return nachbarleitstellen ; }
			set { nachbarleitstellen = value; }
		}
		
		public List<string> Landkreise {
			get { return landkreise ; }
			set { landkreise = value; }
		}
		#endregion
	}
}
