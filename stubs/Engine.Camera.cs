// Stand-in for the point-cloud engine's view settings (the pcv* functions of the camera
// handlers): clip planes, zoom and perspective, camera on/off, stereo mode, near clip, quality,
// elevation highlight and elevation locked to points. It keeps what the program hands it.
public static unsafe partial class Module1
{
	/// <summary>
	/// Front (0) and back (1) clip plane: point x, y, z and normal x, y, z; null while off.
	/// </summary>
	public static double[][] clipPlanes = new double[2][];
	public static int zoom;
	public static int perspective = 1000;
	public static bool cameraOn = true;
	public static int stereoMode;
	public static double nearClip = 1;
	public static double eyeSeparation;
	public static int quality = 100;
	public static double elevationHighlight;
	public static bool elevationLockedToPoints;

	public static void pcvSetClipPlane(int plane, double* point, double* normal)
	{
		clipPlanes[plane] = new double[] { point[0], point[1], point[2], normal[0], normal[1], normal[2] };
	}

	public static void pcvResetClip()
	{
		clipPlanes = new double[2][];
	}

	public static void pcvSetZoomAndPerspective(int zoomValue, int perspectiveValue)
	{
		zoom = zoomValue;
		perspective = perspectiveValue;
	}

	public static void pcvSetCameraOn(bool on)
	{
		cameraOn = on;
	}

	public static void pcvSetStereoMode(int mode)
	{
		stereoMode = mode;
	}

	public static void pcvSetNearClip(double nearClip_m, double eyeSeparation_m)
	{
		nearClip = nearClip_m;
		eyeSeparation = eyeSeparation_m;
	}

	public static void pcvSetQuality(int value)
	{
		quality = value;
	}

	public static void pcvSetElevationHighlight(double z)
	{
		elevationHighlight = z;
	}

	public static void pcvLockElevationToPoints(bool locked)
	{
		elevationLockedToPoints = locked;
	}
}
