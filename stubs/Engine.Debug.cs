// Stand-in for the point-cloud engine's telemetry and debug functions: its own counters and
// switches, kept in plain state.
public static unsafe partial class Module1
{
	public static bool telemetryShown;
	public static bool debugImageList;
	public static void pcvDebug()
	{
		debugImageList = true;
	}

	public static void pcvTelemetryWindow(bool show)
	{
		telemetryShown = show;
	}
}
