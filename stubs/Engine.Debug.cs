// Stand-in for the point-cloud engine's telemetry and debug functions and its scanner frequency:
// its own counters and switches, kept in plain state. The telemetry window lists the engine
// stand-in's plain values (numbers and switches) as they are at the moment.
using System.Reflection;
using System.Text;
using System.Windows.Forms;

public static unsafe partial class Module1
{
	public static bool telemetryShown;
	public static bool debugImageList;
	public static bool profilingEnabled;
	public static int debugInterval;
	public static int triangleRequests;
	public static double scannerFrequency;
	private static Form telemetryWindow;

	public static void pcvDebug()
	{
		debugImageList = true;
	}

	/// <summary>
	/// Shows the telemetry window (one at a time, refreshed each second) or closes it.
	/// </summary>
	public static void pcvTelemetryWindow(bool show)
	{
		telemetryShown = show;
		if (!show)
		{
			if (telemetryWindow != null) telemetryWindow.Close();
			return;
		}
		if (telemetryWindow == null)
		{
			Label text = new Label { AutoSize = true, Padding = new Padding(6) };
			Panel panel = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
			Timer timer = new Timer { Interval = 1000 };
			telemetryWindow = new Form { Text = "Telemetry", ClientSize = new System.Drawing.Size(300, 360), ShowInTaskbar = false };
			panel.Controls.Add(text);
			telemetryWindow.Controls.Add(panel);
			Button close = new Button { Text = "Close", Dock = DockStyle.Bottom };
			close.Click += (s, e) => telemetryWindow.Close();
			telemetryWindow.Controls.Add(close);
			telemetryWindow.CancelButton = close;
			timer.Tick += (s, e) => text.Text = telemetry();
			telemetryWindow.FormClosed += (s, e) => { timer.Dispose(); telemetryWindow = null; telemetryShown = false; };
			text.Text = telemetry();
			timer.Start();
		}
		telemetryWindow.Show();
		telemetryWindow.BringToFront();
	}

	/// <summary>
	/// One "name = value" line for each plain value the engine stand-in keeps (not the GL
	/// stand-in's gl* values nor the program's own window style savedWindowStyle).
	/// </summary>
	public static string telemetry()
	{
		StringBuilder s = new StringBuilder();
		foreach (FieldInfo f in typeof(Module1).GetFields(BindingFlags.Public | BindingFlags.Static))
		{
			if (f.FieldType.IsPrimitive && !f.Name.StartsWith("gl") && f.Name != nameof(Module1.savedWindowStyle))
				s.AppendLine(f.Name + " = " + f.GetValue(null));
		}
		return s.ToString();
	}

	public static void pcvEnableProfiling(bool enable)
	{
		profilingEnabled = enable;
	}

	public static void pcvGetTriangles()
	{
		triangleRequests++;
	}

	public static void pcvSetDebugInterval(int interval)
	{
		debugInterval = interval;
	}

	public static double pcvGetScannerFrequency()
	{
		return scannerFrequency;
	}

	public static void pcvSetScannerFrequency(double hz)
	{
		scannerFrequency = hz;
	}
}
