// Stand-in for the Windows calls of the native part (user32/gdi32), done with Windows Forms'
// own Cursor, Screen and Form bounds so that full screen works under Mono.
using System;
using System.Windows.Forms;

/// <summary>
/// A window handle, as the Windows headers name it.
/// </summary>
public struct HWND__
{
}

public static unsafe partial class Module1
{
	private static int cursorShowCount;
	private static readonly System.Collections.Generic.Dictionary<IntPtr, int> windowStyles = new System.Collections.Generic.Dictionary<IntPtr, int>();

	/// <summary>
	/// Shows (1) or hides (0) the cursor and returns the display counter, as Windows does:
	/// 0 and up is visible.
	/// </summary>
	public static int ShowCursor(int show)
	{
		if (show != 0) { cursorShowCount++; if (cursorShowCount == 0) Cursor.Show(); }
		else { if (cursorShowCount == 0) Cursor.Hide(); cursorShowCount--; }
		return cursorShowCount;
	}

	/// <summary>
	/// 0 and 1 are the primary screen's width and height.
	/// </summary>
	public static int GetSystemMetrics(int index)
	{
		System.Drawing.Rectangle screen = Screen.PrimaryScreen.Bounds;
		return index == 0 ? screen.Width : index == 1 ? screen.Height : 0;
	}

	public static IntPtr GetDC(HWND__* hwnd)
	{
		return (IntPtr)hwnd;
	}

	/// <summary>
	/// 1 when dc is the one GetDC gave for the window.
	/// </summary>
	public static int ReleaseDC(HWND__* hwnd, IntPtr dc)
	{
		return dc == (IntPtr)hwnd ? 1 : 0;
	}

	/// <summary>
	/// The style word (-16) kept for each window; a window starts with the caption and frame bits.
	/// </summary>
	public static int GetWindowLongW(HWND__* hwnd, int index)
	{
		int style;
		return windowStyles.TryGetValue((IntPtr)hwnd, out style) ? style : 0x00CF0000;
	}

	/// <summary>
	/// Keeps the style; without the caption bit the form shows with no border.
	/// </summary>
	public static IntPtr SetWindowLongPtrW(HWND__* hwnd, int index, uint style)
	{
		int old = GetWindowLongW(hwnd, index);
		windowStyles[(IntPtr)hwnd] = (int)style;
		Form form = Control.FromHandle((IntPtr)hwnd) as Form;
		if (form != null)
			form.FormBorderStyle = (style & 0x00C00000) == 0 ? FormBorderStyle.None : FormBorderStyle.Sizable;
		return (IntPtr)old;
	}

	public static int SetWindowPos(HWND__* hwnd, long insertAfter, int x, int y, int width, int height, uint flags)
	{
		Control control = Control.FromHandle((IntPtr)hwnd);
		if (control == null)
			return 0;
		control.Bounds = new System.Drawing.Rectangle(x, y, width, height);
		return 1;
	}
}
