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

public static unsafe partial class Module1
{
	/// <summary>
	/// The byte count of each live buffer, by id.
	/// </summary>
	public static readonly Dictionary<uint, long> glBuffers = new Dictionary<uint, long>();
	/// <summary>
	/// Each GL thread has its own context, so bindings are kept per thread.
	/// </summary>
	[System.ThreadStatic] public static uint glBoundBuffer;
	[System.ThreadStatic] public static uint glCurrentProgram;

	public static void glGenBuffers(int n, uint* buffers)
	{
		lock (glPrograms)
			for (int i = 0; i < n; i++)
			{
				buffers[i] = glNextId++;
				lock (glBuffers) glBuffers[buffers[i]] = 0;
			}
	}

	public static void glDeleteBuffers(int n, uint* buffers)
	{
		lock (glBuffers)
			for (int i = 0; i < n; i++)
				glBuffers.Remove(buffers[i]);
	}

	/// <summary>
	/// Target 0x8892 is GL_ARRAY_BUFFER.
	/// </summary>
	public static void glBindBuffer(uint target, uint buffer)
	{
		glBoundBuffer = buffer;
	}

	public static void glBufferData(uint target, long size, void* data, uint usage)
	{
		lock (glBuffers)
			if (glBuffers.ContainsKey(glBoundBuffer))
				glBuffers[glBoundBuffer] = size;
	}

	public static void glUseProgram(uint program)
	{
		glCurrentProgram = program;
	}

	public static long glBufferSize(uint buffer)
	{
		long size;
		lock (glBuffers) return glBuffers.TryGetValue(buffer, out size) ? size : -1;
	}
}
