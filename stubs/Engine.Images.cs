// Stand-in for the point-cloud engine's image missions: the cameras of an attached mission and
// their adjustments, kept as the program hands them over.
// A mission file is plain text, one camera a line (at most six, in camera id order), numbers
// apart by spaces: heading roll pitch ppX ppY ppZ leverX leverY leverZ R0 A3 A5 P1 P2 (missing
// ones are 0). A line that does not start with a number is no camera.
using System.Globalization;
using System.IO;

public static unsafe partial class Module1
{
	public static bool imageListEnabled = true;
	public static bool imageListAttached;
	public static uint cameraEnableMask;
	public static int imageIndexCommits;
	public static int imageMemoryFlushes;
	public static uint[] savedCameras = new uint[0];
	public static int missionCameras;
	// Per camera: the 14 values of the mission line (the camera's own), and the 9 adjustments
	// the program hands (heading roll pitch, principal point x y z, lever arm x y z).
	public static double[][] cameras = { new double[14], new double[14], new double[14], new double[14], new double[14], new double[14] };
	public static double[][] cameraAdjustments = { new double[9], new double[9], new double[9], new double[9], new double[9], new double[9] };
	public static int[] lensAdjustment = new int[5];
	public static int imageMix;
	public static bool imageBorders;
	public static int imageBorderWidth;
	public static bool imageSelectionMode;
	public static uint[] imageAssignments = new uint[0];
	public static int committedImageAssignments;

	public static void pcvEnableImageList(bool enable)
	{
		imageListEnabled = enable;
	}

	public static int pcvAttachImageList(string path)
	{
		missionCameras = 0;
		foreach (string line in File.ReadAllLines(path))
		{
			string[] items = line.Split((char[])null, System.StringSplitOptions.RemoveEmptyEntries);
			double first;
			if (missionCameras == cameras.Length || items.Length == 0 || !double.TryParse(items[0], NumberStyles.Float, CultureInfo.InvariantCulture, out first))
				continue;
			double[] camera = new double[14];
			for (int i = 0; i < items.Length && i < camera.Length; i++)
				double.TryParse(items[i], NumberStyles.Float, CultureInfo.InvariantCulture, out camera[i]);
			cameras[missionCameras] = camera;
			cameraAdjustments[missionCameras] = new double[9];
			missionCameras++;
		}
		imageListAttached = missionCameras > 0;
		return missionCameras;
	}

	public static void pcvDetachImageList()
	{
		imageListAttached = false;
		missionCameras = 0;
	}

	public static void pcvCommitImageIndex()
	{
		imageIndexCommits++;
		committedImageAssignments = imageAssignments.Length;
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

	public static double[] pcvGetCamera(uint cameraId)
	{
		return (double[])cameras[cameraId].Clone();
	}

	public static double[] pcvGetCameraAdjustment(uint cameraId)
	{
		return (double[])cameraAdjustments[cameraId].Clone();
	}

	public static void pcvAdjustCamera(uint cameraId, double[] adjustment)
	{
		cameraAdjustments[cameraId] = (double[])adjustment.Clone();
	}

	// Makes the adjustment of one group (0 attitude, 1 principal point, 2 lever arm) the camera's own.
	public static void pcvApplyCameraAdjustment(uint cameraId, int group)
	{
		for (int i = group * 3; i < group * 3 + 3; i++)
		{
			cameras[cameraId][i] += cameraAdjustments[cameraId][i];
			cameraAdjustments[cameraId][i] = 0;
		}
	}

	// index 0-4: R0, A3, A5, P1, P2
	public static void pcvSetCameraLens(uint cameraId, int index, double value)
	{
		cameras[cameraId][9 + index] = value;
	}

	public static void pcvSetLensAdjustment(int[] f)
	{
		lensAdjustment = (int[])f.Clone();
	}

	public static void pcvSetImageMix(int mix)
	{
		imageMix = mix;
	}

	public static void pcvSetImageBorders(bool enable, int width)
	{
		imageBorders = enable;
		imageBorderWidth = width;
	}

	public static void pcvSetImageSelectionMode(bool enable)
	{
		imageSelectionMode = enable;
	}

	public static void pcvAssignImageToSelection(uint cameraId)
	{
		System.Array.Resize(ref imageAssignments, imageAssignments.Length + 1);
		imageAssignments[imageAssignments.Length - 1] = cameraId;
	}
}
