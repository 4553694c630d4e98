/*
 * Holds what a plugin run reports back to its caller: three flags and a file path.
 */
namespace cncGraF.iPlugin
{
	/// <summary>
	/// Ergebnis eines Plugindurchlaufs
	/// </summary>
	public class PluginResult
	{
		public bool IsPolygonListChanged { get; set; }
		public bool RefreshView { get; set; }
		public string LoadFile { get; set; }
		public bool StartJob { get; set; }
	}
}
