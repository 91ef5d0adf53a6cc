using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

/// <summary>
/// Renders a view at a chosen size into an image file in the record folder.
/// </summary>
public class HighResImage
{
	public string recordDir = "";
	public int imageCounter;

	public void setRecordDir(string dir)
	{
		recordDir = dir;
	}

	/// <summary>
	/// The view's frame at height x width, written as the next hires picture; the path is returned.
	/// </summary>
	public unsafe string createHighResImage(uint height, uint width, uint view)
	{
		uint* frame = Module1.pcvRenderFrame(view, (int)width, (int)height);
		if (frame == null)
			return null;
		return writeImage(frame, (int)width, (int)height, recordDir, "hires" + (imageCounter++).ToString("D5") + ".png");
	}

	/// <summary>
	/// Writes ARGB pixels as a PNG file into dir, which is made when missing.
	/// </summary>
	public static unsafe string writeImage(uint* pixels, int width, int height, string dir, string name)
	{
		Directory.CreateDirectory(dir);
		string path = Path.Combine(dir, name);
		using (Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb))
		{
			BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
			for (int j = 0; j < height; j++)
				Buffer.MemoryCopy(pixels + (long)j * width, (byte*)data.Scan0 + (long)j * data.Stride, width * 4, width * 4);
			bitmap.UnlockBits(data);
			bitmap.Save(path, ImageFormat.Png);
		}
		return path;
	}
}
