/// <summary>
/// One trajectory sample: position, heading, roll, pitch, and the distance pos along the path.
/// </summary>
public class TrjPosition
{
	public double x, y, z;
	public double h, r, p;
	public double pos;
}
