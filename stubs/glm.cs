// Stand-in for the glm maths library of the native part: only the blocks that the program takes
// by pointer, and setIdentity, which sets up a new mat4 block.
using System.Runtime.InteropServices;

namespace glm.detail
{
	/// <summary>
	/// A 4x4 matrix of doubles, column by column: 128 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 128)]
	public unsafe struct mat4
	{
		public fixed double value[16];
	}

	/// <summary>
	/// A camera block that a shape keeps while it locks the camera.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct aa
	{
	}

	/// <summary>
	/// The viewport block handed to updateUniform.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct ab
	{
	}

	/// <summary>
	/// A 3D point: the label point of a measurement.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct dvec3
	{
		public double x;
		public double y;
		public double z;
	}
}

public static unsafe partial class Module1
{
	/// <summary>
	/// Makes a new mat4 block the identity and hands it back.
	/// </summary>
	public static glm.detail.mat4* setIdentity(glm.detail.mat4* m)
	{
		for (int i = 0; i < 16; i++)
			m->value[i] = (i % 5 == 0) ? 1.0 : 0.0;
		return m;
	}
}
