/*
 * Builds a PluginArgs from five command-line arguments, runs a plug-in that turns the current tool
 * number into a file path, and prints the PluginResult it returns. The connector, polygon list and
 * factor are passed as new empty objects.
 */
using System;
using System.Globalization;
using System.IO;
using cncGraF.iPlugin;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace Example
{
	/// <summary>
	/// A small plug-in: asks the host to load the current tool's file
	/// </summary>
	public class ToolFilePlugin : IPlugin
	{
		public string Name { get { return "Tool file"; } }

		public string Description { get { return "Loads the current tool's G-code file"; } }

		public PluginResult Execute( PluginArgs args )
		{
			return new PluginResult
			{
				LoadFile	= Path.Combine(args.PluginConfigDir, "tool" + args.CurrentTool + ".nc"),
				StartJob	= args.Autostart
			};
		}
	}

	/// <summary>
	/// Does the host's part: packs its state into PluginArgs and runs the plug-in
	/// </summary>
	public static class Program
	{
		public static int Main( string[] aArgs )
		{
			// Fewer than five arguments prints usage and returns exit code 1; extra arguments are
			// ignored.
			if (aArgs.Length < 5)
			{
				Console.WriteLine("usage: Example <pluginDir> <configDir> <tool> <unit> <autostart>");
				return 1;
			}
			IPlugin plugin = new ToolFilePlugin();
			// The arguments are taken in order: plugin dir, config dir, tool, unit, autostart.
			// Unit is parsed with the invariant culture so "0.1" reads the same on every locale; a
			// malformed number or boolean throws here, and Main does not catch it.
			PluginArgs args = new PluginArgs(new Connector(), aArgs[0], aArgs[1], new PolygonList(),
				int.Parse(aArgs[2]), double.Parse(aArgs[3], CultureInfo.InvariantCulture), new PointD4D(), bool.Parse(aArgs[4]));
			PluginResult result = plugin.Execute(args);
			Console.WriteLine(plugin.Name + ": " + plugin.Description);
			Console.WriteLine("IsPolygonListChanged " + result.IsPolygonListChanged);
			Console.WriteLine("RefreshView " + result.RefreshView);
			Console.WriteLine("LoadFile " + result.LoadFile);
			Console.WriteLine("StartJob " + result.StartJob);
			return 0;
		}
	}
}
