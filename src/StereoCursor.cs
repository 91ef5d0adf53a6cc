using System;


public class StereoCursor
{
	public unsafe sbyte* vertexShaderSrc;
	public unsafe sbyte* geometryShaderSrc;
	public unsafe sbyte* fragmentShaderSrc;
	public int vertex_cnt;
	public unsafe float* vertex_data;
	public unsafe float* color_data;
	public uint oglVertexBuffer;
	public uint oglColorBuffer;
	public uint oglCursorProgram;
	public int cursorDisplayType;
	public int cursorDisplayFlags;
	public int cursorMode;

	public virtual unsafe void updateVertex(SnapMouse* snap)
	{
	}

	/// <summary>
	/// Mode 0 is points.
	/// </summary>
	public virtual void draw(Boolean firstIteration)
	{
		Module1.glDrawArrays(0, 0, vertex_cnt);
	}
}

/// <summary>
/// Buffer layout: two 2-vertex line strips, then a 44-vertex triangle-strip grid, then the loaded
/// points.
/// </summary>
public class Cursor2xPlane : StereoCursor
{
	public int pointsCnt;

	public override void draw(Boolean firstIteration)
	{
		if (oglCursorProgram != 0)
		{
			Module1.glLineWidth(6.0f);
			Module1.glDrawArrays(3, 0, 2);   // l1
			Module1.glDrawArrays(3, 2, 2);   // l2
			Module1.glDrawArrays(5, 2 * 3, 44);   // plane grid
			// Points are drawn only on the first pass.
			if (firstIteration)
			{
				Module1.glPointSize(8.0f);
				Module1.glDrawArrays(0, 52, pointsCnt);   // loaded points
			}
		}
	}
}

/// <summary>
/// Same layout as Cursor2xPlane, but the grid starts right after the two lines at 4, and the points
/// at 48.
/// </summary>
public class CursorPlane : StereoCursor
{
	public int pointsCnt;

	public override void draw(Boolean firstIteration)
	{
		if (oglCursorProgram != 0)
		{
			Module1.glLineWidth(6.0f);
			Module1.glDrawArrays(3, 0, 2);   // l1
			Module1.glDrawArrays(3, 2 , 2);   // l2
			Module1.glDrawArrays(5, 4, 44);   // plane grid
			if (firstIteration)
			{
				Module1.glPointSize(8.0f);
				Module1.glDrawArrays(0, 4 + 44, pointsCnt);   // loaded points
			}
		}
	}
}
