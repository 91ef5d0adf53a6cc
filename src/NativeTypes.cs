using System.Runtime.InteropServices;

/// <summary>
/// A point in project coordinates, as the engine hands it over.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct Point3Dd
{
	public double x;
	public double y;
	public double z;
}

/// <summary>
/// One view's projection: its image size and the camera it was drawn from.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct ProjectionImageData
{
	public int iSize;
	public int jSize;
	public fixed double camPos[3];
	public fixed double rotMatrix[9];
}

/// <summary>
/// The mouse position in a view and the 3D point the engine snapped it to.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct SnapMouse
{
	public int x;
	public int y;
	public int valid;
	public Point3Dd point;
}

/// <summary>
/// A shape's measurement as drawn in its label.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct ShapeMeasurementInfo
{
	public double value;
	public Point3Dd labelPoint;
}

/// <summary>
/// One bit for each of the 256 classes.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct ClassificationMask256
{
	public fixed uint bits[8];
}
