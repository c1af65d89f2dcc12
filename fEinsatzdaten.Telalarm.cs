/*
 * Declares a nested struct of two strings and two flags, with no methods or logic.
 */
using System.Windows.Forms;
using ILS_Sim_V4.Properties;
using GMap.NET.WindowsForms;
using GMap.NET;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using GMap.NET.MapProviders;

namespace ILS_Sim_V4
{
	public partial class fEinsatzdaten : Form
	{
		/// <summary>
		/// Being a struct, it is copied on assignment, so edits to a copy leave the original
		/// unchanged.
		/// </summary>
		public struct telalarm
		{
			public string fahrzeug;
			public string leitstelle;
			public bool fremd;
			public bool verfuegbar;
		}
	}
}
