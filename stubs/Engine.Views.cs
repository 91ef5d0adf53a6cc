// Stand-in for the point-cloud engine's point rendering: for each view it keeps the frame it was
// last asked for (its size and a pixel buffer in the background colour) and counts the renders.
// It draws no points.
using System;
using System.Collections.Generic;

public static unsafe partial class Module1
{
	public static int framesRendered;
	public static readonly Dictionary<uint, System.Drawing.Size> frameSizes = new Dictionary<uint, System.Drawing.Size>();
	private static readonly Dictionary<uint, IntPtr> frames = new Dictionary<uint, IntPtr>();

	/// <summary>
	/// Renders the view's points into its frame of width x height pixels (ARGB) and hands the frame
	/// back; the engine owns it until the view's next render. No size gives no frame.
	/// </summary>
	public static uint* pcvRenderFrame(uint view, int width, int height)
	{
		if (width <= 0 || height <= 0)
			return null;
		lock (frames)
		{
			IntPtr frame;
			if (!frames.TryGetValue(view, out frame) || frameSizes[view] != new System.Drawing.Size(width, height))
			{
				delete((void*)frame);
				frame = (IntPtr)@new((ulong)width * (ulong)height * 4);
				frames[view] = frame;
				frameSizes[view] = new System.Drawing.Size(width, height);
			}
			uint* pixels = (uint*)frame;
			for (long i = 0; i < (long)width * height; i++)
				pixels[i] = 0xFF000000;
			framesRendered++;
			return pixels;
		}
	}
}
