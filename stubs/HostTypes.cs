// Plain stand-ins for the host program's types, whose libraries can't be had: no members, since no code calls any.
namespace De.Selmerex.SMC5D.Basics
{
	/// <summary>
	/// Stand-in for the host's connector to the CNC controller
	/// </summary>
	public class Connector
	{
	}
}

namespace De.Selmerex.Utility.CNC
{
	/// <summary>
	/// Stand-in for the host's polygon list
	/// </summary>
	public class PolygonList
	{
	}
}

namespace De.Selmerex.Utility.Formulary
{
	/// <summary>
	/// Stand-in for the host's four-axis point
	/// </summary>
	public class PointD4D
	{
	}
}
