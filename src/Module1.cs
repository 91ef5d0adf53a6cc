using System;
using System.Runtime.InteropServices;
using System.Threading;

/// <summary>
/// The program's native half. This part is its own code: the unmanaged heap and the saved
/// window style. The engine, OpenGL, Windows and 3D-mouse parts stand in stubs/.
/// </summary>
public static unsafe partial class Module1
{
	/// <summary>
	/// The window style saved on entering full screen.
	/// </summary>
	public static uint savedWindowStyle;

	public static void* @new(ulong size)
	{
		return (void*)Marshal.AllocHGlobal((IntPtr)(long)size);
	}

	public static void delete(void* block)
	{
		if (block != null)
			Marshal.FreeHGlobal((IntPtr)block);
	}

	public static void free(void* block)
	{
		delete(block);
	}

	/// <summary>
	/// Frees the spare depth buffer.
	/// </summary>
	public static void freeSpareDepthBuffer(void* buffer)
	{
		delete(buffer);
	}

	public static void Sleep(uint milliseconds)
	{
		Thread.Sleep((int)milliseconds);
	}
}
