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

	/// <summary>
	/// The class of each entry of the Cursor combo: Fast, Solid, Cross Plane, Plane, Group Select,
	/// Point Select.
	/// </summary>
	public static StereoCursor create(int displayType)
	{
		StereoCursor cursor = displayType == 2 ? new Cursor2xPlane() : displayType == 3 ? new CursorPlane() : new StereoCursor();
		cursor.cursorDisplayType = displayType;
		return cursor;
	}

	public unsafe void setup()
	{
		vertexShaderSrc = Module1.kk;
		fragmentShaderSrc = Module1.kj;
		oglCursorProgram = Module1.glCreateProgram();
		uint* ids = stackalloc uint[2];
		Module1.glGenBuffers(2, ids);
		oglVertexBuffer = ids[0];
		oglColorBuffer = ids[1];
	}

	public unsafe void free()
	{
		uint* ids = stackalloc uint[2];
		ids[0] = oglVertexBuffer;
		ids[1] = oglColorBuffer;
		Module1.glDeleteBuffers(2, ids);
		Module1.glDeleteProgram(oglCursorProgram);
		Module1.delete(vertex_data);
		vertex_data = null;
		oglVertexBuffer = oglColorBuffer = oglCursorProgram = 0;
	}

	/// <summary>
	/// The cursor's shape in metres around the snapped point, which the shader moves it to: here a
	/// single point.
	/// </summary>
	public virtual unsafe void updateVertex(SnapMouse* snap)
	{
		setVertices(1);
	}

	protected unsafe void setVertices(int count)
	{
		if (vertex_cnt != count || vertex_data == null)
		{
			Module1.delete(vertex_data);
			vertex_data = (float*)Module1.@new((ulong)count * 12);
			vertex_cnt = count;
		}
		for (int i = 0; i < 3 * count; i++)
			vertex_data[i] = 0;
		Module1.glBindBuffer(0x8892, oglVertexBuffer);
		Module1.glBufferData(0x8892, (long)count * 12, vertex_data, 0x88E8);
	}

	/// <summary>
	/// Two 2 m lines across x and y at 0 and 2, and from gridStart a 44-vertex strip over a 2 m
	/// square spanned by x and the axis upAxis (1 y, 2 z). The remaining vertices stay at the point.
	/// </summary>
	protected unsafe void setPlane(int count, int gridStart, int upAxis)
	{
		setVertices(count);
		vertex_data[0] = -1;
		vertex_data[3] = 1;
		vertex_data[7] = -1;
		vertex_data[10] = 1;
		for (int k = 0; k < 44; k++)
		{
			float* v = vertex_data + 3 * (gridStart + k);
			v[0] = -1 + (k / 2) * (2f / 21);
			v[upAxis] = k % 2 == 0 ? -1 : 1;
		}
		Module1.glBufferData(0x8892, (long)count * 12, vertex_data, 0x88E8);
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

	/// <summary>
	/// The grid stands upright (x and z), starting at 6 as draw reads it.
	/// </summary>
	public override unsafe void updateVertex(SnapMouse* snap)
	{
		setPlane(52 + pointsCnt, 2 * 3, 2);
	}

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

	/// <summary>
	/// The grid lies flat (x and y).
	/// </summary>
	public override unsafe void updateVertex(SnapMouse* snap)
	{
		setPlane(48 + pointsCnt, 4, 1);
	}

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
