/*
 * Checks that a plug-in receives exactly the PluginArgs it was built from, and that a PluginResult
 * carries only the fields the plug-in sets. RecordingPlugin keeps the last arguments in a public
 * field, and the tests read that field right after each Execute call.
 */
using cncGraF.iPlugin;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using Xunit;

namespace Tests
{
	/// <summary>
	/// A plug-in that keeps what it was handed and only asks for a refresh
	/// </summary>
	public class RecordingPlugin : IPlugin
	{
		public PluginArgs Received;

		public string Name { get { return "Recorder"; } }

		public string Description { get { return "Keeps its arguments"; } }

		public PluginResult Execute( PluginArgs args )
		{
			// Overwritten on every call, so Received holds only the latest call's arguments.
			this.Received = args;
			return new PluginResult { RefreshView = true };
		}
	}

	public class PluginTests
	{
		[Fact]
		public void ValuesReachThePluginAsGiven()
		{
			RecordingPlugin recorder = new RecordingPlugin();
			IPlugin plugin = recorder;
			Connector connector = new Connector();
			PolygonList polygons = new PolygonList();
			PointD4D factor = new PointD4D();

			plugin.Execute(new PluginArgs(connector, "plugins", "config", polygons, 3, 0.1, factor, true));
			PluginArgs got = recorder.Received;
			// Reference arguments are checked for identity with Assert.Same; the scalar values are
			// compared together as one tuple.
			Assert.Same(connector, got.Connector);
			Assert.Same(polygons, got.PolygonList);
			Assert.Same(factor, got.Factor);
			Assert.Equal(("plugins", "config", 3, 0.1, true), (got.PluginDir, got.PluginConfigDir, got.CurrentTool, got.Unit, got.Autostart));

			// A second call with nulls and zeros checks that the constructor passes null through
			// rather than substituting values.
			plugin.Execute(new PluginArgs(connector, null, null, null, 0, 0, factor, false));
			Assert.Null(recorder.Received.PluginDir);
			Assert.Null(recorder.Received.PluginConfigDir);
			Assert.Null(recorder.Received.PolygonList);
		}

		[Fact]
		public void ResultHoldsOnlyWhatThePluginSet()
		{
			IPlugin plugin = new RecordingPlugin();
			// Every argument is null, zero or false, so the result depends on the plug-in alone:
			// RefreshView is true and the rest keep their defaults.
			PluginResult result = plugin.Execute(new PluginArgs(null, null, null, null, 0, 0, null, false));

			Assert.True(result.RefreshView);
			Assert.False(result.IsPolygonListChanged);
			Assert.False(result.StartJob);
			Assert.Null(result.LoadFile);
		}
	}
}
