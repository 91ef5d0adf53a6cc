// Stand-in for the point-cloud engine's image missions: the cameras of an attached mission and
// their adjustments, kept as the program hands them over.
public static unsafe partial class Module1
{
	public static bool imageListEnabled = true;
	public static bool imageListAttached;
	public static uint cameraEnableMask;
	public static int imageIndexCommits;
	public static int imageMemoryFlushes;
	public static uint[] savedCameras = new uint[0];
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
}
