// Stand-in for the point-cloud engine of the native part (the pcv* functions). It keeps in plain
// static state what the program hands it and answers from that state; it draws no points.
public static unsafe partial class Module1
{
	public static bool projectLoaded;
	public static int activeViewId;
	public static uint rgbInputWidth = 8;
	public static ulong cpuMemoryUsageLimit;
	public static bool calculateInterrupted;
	public static int mergeCount;
	public static bool featureDialogOpen;
	/// <summary>
	/// The loaded project's bounds: x, y, z minimum and maximum.
	/// </summary>
	public static double[] projectMin = new double[3];
	public static double[] projectMax = new double[3];

	public static bool pcvIsProjectLoaded()
	{
		return projectLoaded;
	}

	public static void pcvSetActiveViewId(int viewId)
	{
		activeViewId = viewId;
	}

	public static void pcvSetRgbInputWidth(uint bits)
	{
		rgbInputWidth = bits;
	}

	public static void pcvSetCpuMemoryUsageLimit(ulong limit)
	{
		cpuMemoryUsageLimit = limit;
	}

	public static void pcvCalculateInterrupt()
	{
		calculateInterrupted = true;
	}

	public static void pcvSplitEnd(bool keep)
	{
		if (keep) splitCount++;
	}

	public static void pcvMergeSelectedGroups()
	{
		mergeCount++;
	}

	public static void pcvOpenFeatureDlg()
	{
		featureDialogOpen = true;
	}

	/// <summary>
	/// The loaded project's bounds; false while no project is loaded.
	/// </summary>
	public static bool pcvGetProjectBounds(double* min, double* max)
	{
		for (int i = 0; i < 3; i++)
		{
			min[i] = projectMin[i];
			max[i] = projectMax[i];
		}
		return projectLoaded;
	}
}
