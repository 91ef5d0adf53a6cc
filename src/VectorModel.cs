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

	public unsafe void updateVertexMaster(int pointCnt, int triangleCnt, int* points, float* uvs, int* triangles, int* uvMaps, System.Drawing.Bitmap texture)
	{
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
