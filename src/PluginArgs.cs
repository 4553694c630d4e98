#region Imports


using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Utility.CNC;

#endregion

namespace cncGraF.iPlugin
{
	/// <summary>
	/// Allgemeine Parameter, die <b>Methoden</b> beachten müssen
	/// </summary>
	public class PluginArgs
	{
		/// <summary>
		/// Set once by the constructor and read-only afterwards; the reference is stored as given
		/// and may already be connected when passed in.
		/// </summary>
		public Connector Connector { get; private set; }
		public PolygonList PolygonList { get; private set; }
		public int CurrentTool { get; private set; }
		public string PluginDir { get; private set; }
		public string PluginConfigDir { get; private set; }
		/// <summary>
		/// Per the constructor's documentation, the factor between polygon units and millimetres,
		/// applied to PolygonList coordinates.
		/// </summary>
		public double Unit { get; private set; }
		/// <summary>
		/// Per the constructor's documentation, the factor between G-code units and millimetres,
		/// kept apart from Unit because the two unit systems can differ.
		/// </summary>
		public PointD4D Factor { get; private set; }
		public bool Autostart { get; private set; }

		/// <summary>
		/// Konstruktor des PluginArgs
		/// </summary>
		/// <param name="aConnector">der bereits verbundene Connector zum Empfang der G-Codez</param>
		/// <param name="aPluginDir">Verzeichnis der Plugindll</param>
		/// <param name="aPluginConfigDir">Verzeichnis der für die Pluindconfig veränderbaren Daten</param>
		/// <param name="aPolygons">Polygonliste</param>
		/// <param name="aCurrentTool">Werkzeugindex</param>
		/// <param name="aUnit">Faktor zwischen Polygon-Einheit und Millimeter</param>
		/// <param name="aFactor">Faktor zwischen G-Code-Einheit und Millimeter</param>
		/// <param name="aAutostart">Autostart</param>
		public PluginArgs(Connector aConnector, string aPluginDir, string aPluginConfigDir,
			PolygonList aPolygons, int aCurrentTool, double aUnit, PointD4D aFactor, bool aAutostart) 
		{
			// Arguments are stored without null or range checks, so null directories or a null
			// polygon list reach the plugin unchanged.
			this.Connector			= aConnector;
			this.PluginDir			= aPluginDir;
			this.PluginConfigDir	= aPluginConfigDir;
			this.PolygonList		= aPolygons;
			this.CurrentTool		= aCurrentTool;
			this.Unit				= aUnit;
			this.Factor				= aFactor;
			this.Autostart			= aAutostart;
		}
	}
}
