/*
 * Static helpers for bit masks, packed ARGB colours, rotation angles and set-bit lookup; results
 * come back as return values or through the pointer arguments, and no state is shared.
 */
using System;

internal class Utility
{
	public static unsafe bool getBitMask(uint tgt, uint bitMaskValue)
	{
		return (tgt & bitMaskValue) != 0;
	}
	public static unsafe void setBitMask(uint* tgt, uint bitMaskValue, bool enable)
	{
		if (enable)
			*tgt |= bitMaskValue; /* set bit */
		else
			*tgt &= ~(bitMaskValue); /* clear bit */
	}
	public static unsafe void getPrimaryColor(uint* red, uint* green, uint* blue)
	{
		float c;
		float r = (float)(*red);
		float g = (float)(*green);
		float b = (float)(*blue);
		float sum = (float)(r + g + b);
		if (sum == 0.0)
		{
			c = 1.0f;
		}
		else
		{
			// Scales the channels so their sum becomes sqrt(765·sum), then clamps each to 255:
			// r=g=b=85 gives c=sqrt(3), so each becomes 147; all zero stays zero.
			c = (float)Math.Sqrt(765 / sum);
		}
		float R = r * c;
		float G = g * c;
		float B = b * c;
		if (R > 255) R = 255;
		if (G > 255) G = 255;
		if (B > 255) B = 255;
		*red = (UInt32)(R);
		*green = (UInt32)(G);
		*blue = (UInt32)(B);
	}
	/// <summary>
	/// fils the colorcomponens in the range 0-1.
	/// </summary>
	public static unsafe void getColorComponentsF(Single* alpha, Single* red, Single* green, Single* blue, uint color) /* rgb <-->iColor */
	{
		*alpha = (color >> 24) / 255f;
		*red = ((color >> 16) & 255) / 255f;
		*green = ((color >> 8) & 255) / 255f;
		*blue = (color & 255) / 255f;
	}

	/// <summary>
	/// Alpha is the top byte, then red, green and blue: 0xFF102030 gives 255, 16, 32, 48.
	/// </summary>
	public static unsafe void getColorComponents(uint* alpha, uint* red, uint* green, uint* blue, uint color) /* rgb <-->iColor */
	{
		*alpha = color >> 24;
		*red = color >> 16 & 255;
		*green = color >> 8 & 255;
		*blue = color & 255;
	}

	/// <summary>
	/// Angles are in radians; pitch is NaN if r31 lies outside -1..1.
	/// </summary>
	public static unsafe void getEulerAngles(double* head, double* pitch, double* roll, double r11, double r21, double r31, double r32, double r33)
	{
		*head = Math.Atan2(r21, r11);
		*pitch = -Math.Asin(r31);
		*roll = Math.Atan2(r32, r33);
	}
	/// <summary>
	/// Counting set bits from the lowest, k=1 on 0b1010 returns 3; too few set bits returns 0, the
	/// same as bit 0.
	/// </summary>
	public static ulong getBitMaskValueAtK(ulong bitMask, /* = for example button state*/ uint k /*i-th true bit*/)
	{
		uint position = 0;
		ulong state = bitMask;
		for (int i = 0; i < 64; i++)
		{
			if ((state & 1) != 0)
			{
				if (position == k)
					return (ulong)i;
				position++;

			}
			state >>= 1;
		}

		return 0;
	}
}
