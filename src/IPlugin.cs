namespace cncGraF.iPlugin
{
	/// <summary>
	/// Interface für alle Pluginklassen
	/// </summary>
	public interface IPlugin
	{
		/// <summary>
		/// Name
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Beschreibung
		/// </summary>
		string Description { get; }

		/// <summary>
		/// Ausführung des Plugins
		/// </summary>
		/// <param name="args">die Parameter des Aufrufs</param>
		/// <returns>Ergebniss für den Aufrufer mit Änderungen über die Daten</returns>
		PluginResult Execute( PluginArgs args );
	}
}
