/*
 * Holds a 3D point in doubles with a packed colour, and can be filled from an unmanaged Point3Dd
 * through a pointer or copied with clone.
 */
using System;

public class Point3Dm
{
	public int xl;
	public int xr;
	public int ylr;
	public Boolean valid;
	public double x;
	public double y;
	public double z;
	public uint color;
	public float unitLength;
	public Point3Dm()
    {
		z = 0d;
		y = 0d;
		x = 0d;
    }

	/// <summary>
	/// The copy carries only x, y, z and color; xl, xr, ylr, valid and unitLength stay at their
	/// defaults.
	/// </summary>
	public Point3Dm clone()
    {
		Point3Dm a = new Point3Dm();
		a.x = this.x;
		a.y = this.y;
		a.z = this.z;
		a.color = this.color;
		return a;
    }

	public unsafe Point3Dm(Point3Dd* point, uint color)
	{
		setPoint3Dd(point);
		this.color = color;
	}

	public unsafe void setPoint3Dd(Point3Dd* point)
	{
		x = point->x;
		y = point->y;
		z = point->z;
	}
}
