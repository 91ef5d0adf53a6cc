using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Windows.Forms;



public class VectorModel
{
	public static Mutex mutex;
	public Int32 layerId;
	public String code;
	public Int32 vertex_cnt;
	public unsafe Int32* vertex_data;
	public unsafe UInt32* normal_data;
	public unsafe UInt32* color_data;
	public unsafe Int32* elementStartOffset;
	public unsafe Int32* elementVertexCount;
	public Int32 elementCount;
	public uint oglVertexBuffer;
	public uint oglNormalBuffer;
	public Int32 shapeCount;
	public float lineWidth;
	public uint lineStyle;
	public unsafe ShapeMeasurementInfo*	*shapeMeasurementInfo;
	public Tesselator tesselator;
	public uint oglColorBuffer;






	/// <summary>
	/// Buffer pointers are nulled without freeing, and element offsets, counts and GL buffer ids
	/// are left as they were.
	/// </summary>
	public unsafe void init(Int32 id, float lineWidth, UInt32 lStyle, String featureCode)
	{
		vertex_data = null;
		color_data = null;
		normal_data = null;
		vertex_cnt = 0;
		shapeMeasurementInfo = null;
		shapeCount = 0;
		layerId = id;
		this.lineWidth = lineWidth;
		this.lineStyle = lStyle;
		code = featureCode;
	}

	/// <summary>
	/// Shares the master's pointers rather than copying data, so the slave reads whatever the
	/// master's buffers hold.
	/// </summary>
	public unsafe void updateVertexSlave(VectorModel master)
	{
		normal_data = master.normal_data;
		vertex_data = master.vertex_data;
		color_data = master.color_data;
		vertex_cnt = master.vertex_cnt;
		elementCount = master.elementCount;
		tesselator = master.tesselator;
		shapeCount = master.shapeCount;
		shapeMeasurementInfo = master.shapeMeasurementInfo;
	}

	public void createBuffers()
	{
	}

	/// <summary>
	/// Each triangle gets its own three corners (three ints each) as one element, coloured from the
	/// texture at the corner's uv (repeated outside 0..1; grey without a texture or uv), and the
	/// tesselator fills the triangles from the same buffers. The caller's arrays are only read.
	/// </summary>
	public unsafe void updateVertexMaster(int pointCnt, int triangleCnt, int* points, float* uvs, int* triangles, int* uvMaps, System.Drawing.Bitmap texture)
	{
		vertex_cnt = triangleCnt * 3;
		elementCount = triangleCnt;
		vertex_data = (Int32*)Module1.@new((ulong)vertex_cnt * 12);
		color_data = (UInt32*)Module1.@new((ulong)vertex_cnt * 4);
		elementStartOffset = (Int32*)Module1.@new((ulong)triangleCnt * 4);
		elementVertexCount = (Int32*)Module1.@new((ulong)triangleCnt * 4);
		for (int i = 0; i < vertex_cnt; i++)
		{
			for (int k = 0; k < 3; k++)
				vertex_data[i * 3 + k] = points[triangles[i] * 3 + k];
			color_data[i] = 0xFFC0C0C0;
			if (texture != null && uvs != null && uvMaps != null && uvMaps[i] >= 0)
			{
				float u = uvs[uvMaps[i] * 2], v = uvs[uvMaps[i] * 2 + 1];
				if (u < 0 || u > 1)
					u -= (float)Math.Floor(u);
				if (v < 0 || v > 1)
					v -= (float)Math.Floor(v);
				color_data[i] = (UInt32)texture.GetPixel((int)(u * (texture.Width - 1)), (int)((1 - v) * (texture.Height - 1))).ToArgb();
			}
		}
		for (int i = 0; i < triangleCnt; i++)
		{
			elementStartOffset[i] = i * 3;
			elementVertexCount[i] = 3;
		}
		tesselator = new Tesselator();
		tesselator.initForTriangles(vertex_data, elementStartOffset, elementVertexCount, color_data, triangleCnt);
	}

	public unsafe void updateVertexMaster(AfterDraw[] shapes, ProjectionImageData* view)
	{
	}

	public void transmitVertexData()
	{
	}

	public void free()
	{
	}

	public void deleteMaster()
	{
	}
}
