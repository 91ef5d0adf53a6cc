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
	public static bool imageListEnabled = true;
	public static bool imageListAttached;
	public static uint cameraEnableMask;
	public static int imageIndexCommits;
	public static int imageMemoryFlushes;
	public static uint[] savedCameras = new uint[0];
	public static bool telemetryShown;
	public static bool featureDialogOpen;
	public static bool debugImageList;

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
	}

	public static void pcvMergeSelectedGroups()
	{
		mergeCount++;
	}

	public static void pcvDebug()
	{
		debugImageList = true;
	}

	public static void pcvEnableImageList(bool enable)
	{
		imageListEnabled = enable;
	}

	public static void pcvDetachImageList()
	{
		imageListAttached = false;
	}

	public static void pcvCommitImageIndex()
	{
		imageIndexCommits++;
	}

	public static void pcvTelemetryWindow(bool show)
	{
		telemetryShown = show;
	}

	public static void pcvSetCameraEnable(uint cameraId, bool enable)
	{
		if (enable) cameraEnableMask |= 1u << (int)cameraId;
		else cameraEnableMask &= ~(1u << (int)cameraId);
	}

	public static void pcvFlushImageMemory(bool all)
	{
		imageMemoryFlushes++;
	}

	public static void pcvSaveCamera(uint cameraId)
	{
		System.Array.Resize(ref savedCameras, savedCameras.Length + 1);
		savedCameras[savedCameras.Length - 1] = cameraId;
	}

	public static void pcvOpenFeatureDlg()
	{
		featureDialogOpen = true;
	}
}
