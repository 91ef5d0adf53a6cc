// Stand-in for OpenGL: hands out buffer and program ids, keeps each buffer's byte count and
// counts draw calls. It draws nothing.
using System.Collections.Generic;

public static unsafe partial class Module1
{
	/// <summary>
	/// Shader sources of the native part (cursor/shape and model shaders), handed to GL as they are.
	/// </summary>
	public static sbyte* kk;
	public static sbyte* kj;
	public static sbyte* ags;
	public static sbyte* agr;

	public static int glDrawCalls;
	public static float glCurrentLineWidth = 1;
	public static float glCurrentPointSize = 1;

	public static void glDrawArrays(int mode, int first, int count)
	{
		glDrawCalls++;
	}

	public static void glLineWidth(float width)
	{
		glCurrentLineWidth = width;
	}

	public static void glPointSize(float size)
	{
		glCurrentPointSize = size;
	}

	public static uint glNextId = 1;
	public static readonly HashSet<uint> glPrograms = new HashSet<uint>();

	public static uint glCreateProgram()
	{
		lock (glPrograms) { uint id = glNextId++; glPrograms.Add(id); return id; }
	}

	public static void glDeleteProgram(uint program)
	{
		lock (glPrograms) glPrograms.Remove(program);
	}
}
