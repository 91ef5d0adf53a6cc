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
	/// The GL mode of each element: 0 points, 2 line loop, 3 line strip, 4 triangles.
	/// </summary>
	public unsafe Int32* elementMode;
	/// <summary>
	/// Vertices are whole units of uor metres from origin, the model's first point (for an imported
	/// model the project's corner while a project is open).
	/// </summary>
	public double[] origin = new double[3];
	public const double uor = 0.001;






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
		elementStartOffset = master.elementStartOffset;
		elementVertexCount = master.elementVertexCount;
		elementMode = master.elementMode;
		origin = master.origin;
	}

	public unsafe void createBuffers()
	{
		uint* ids = stackalloc uint[3];
		Module1.glGenBuffers(3, ids);
		oglVertexBuffer = ids[0];
		oglColorBuffer = ids[1];
		oglNormalBuffer = ids[2];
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
		elementMode = (Int32*)Module1.@new((ulong)triangleCnt * 4);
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
			elementMode[i] = 4;
		}
		tesselator = new Tesselator();
		tesselator.initForTriangles(vertex_data, elementStartOffset, elementVertexCount, color_data, triangleCnt);
	}

	/// <summary>
	/// One element a shape with points (a point, a strip or, for closed types, a loop), then the
	/// triangles of the filled shapes from the tesselator, one element each. Colours come from each
	/// shape's colour as RGBA bytes.
	/// </summary>
	public unsafe void updateVertexMaster(AfterDraw[] shapes, ProjectionImageData* view)
	{
		double* o = stackalloc double[3];
		Point3Dm first = Array.Find(Array.ConvertAll(shapes, sh => Array.Find(sh.digiPoints, p => p != null)), p => p != null);
		if (first != null)
		{
			o[0] = origin[0] = first.x;
			o[1] = origin[1] = first.y;
			o[2] = origin[2] = first.z;
		}
		tesselator = new Tesselator();
		tesselator.init(uor);
		tesselator.resetForCounting();
		int lineVertices = 0;
		int lines = 0;
		foreach (AfterDraw shape in shapes)
		{
			int n = Array.FindAll(shape.digiPoints, p => p != null).Length;
			if (n == 0)
				continue;
			lineVertices += n;
			lines++;
			if (isFilled(shape))
				tesselator.addFilledPolygon(shape.digiPoints, o, 0);
		}
		vertex_cnt = lineVertices + tesselator.getTotalVertexCnt();
		elementCount = lines + tesselator.getTotalElemCnt();
		shapeCount = shapes.Length;
		vertex_data = (Int32*)Module1.@new((ulong)vertex_cnt * 12);
		color_data = (UInt32*)Module1.@new((ulong)vertex_cnt * 4);
		elementStartOffset = (Int32*)Module1.@new((ulong)elementCount * 4);
		elementVertexCount = (Int32*)Module1.@new((ulong)elementCount * 4);
		elementMode = (Int32*)Module1.@new((ulong)elementCount * 4);
		shapeMeasurementInfo = (ShapeMeasurementInfo**)Module1.@new((ulong)(shapeCount * sizeof(IntPtr)));
		int vi = 0;
		int ei = 0;
		uint[] colors = new uint[shapes.Length];
		for (int s = 0; s < shapes.Length; s++)
		{
			AfterDraw shape = shapes[s];
			uint a, r, g, b;
			Utility.getColorComponents(&a, &r, &g, &b, shape.color);
			colors[s] = r | g << 8 | b << 16 | a << 24;
			ShapeMeasurementInfo* info = (ShapeMeasurementInfo*)Module1.@new((ulong)sizeof(ShapeMeasurementInfo));
			info->value = shape.measurement;
			info->labelPoint.x = shape.center.x;
			info->labelPoint.y = shape.center.y;
			info->labelPoint.z = shape.center.z;
			shapeMeasurementInfo[s] = info;
			int start = vi;
			foreach (Point3Dm p in shape.digiPoints)
				if (p != null)
				{
					vertex_data[3 * vi] = (Int32)Math.Round((p.x - o[0]) / uor);
					vertex_data[3 * vi + 1] = (Int32)Math.Round((p.y - o[1]) / uor);
					vertex_data[3 * vi + 2] = (Int32)Math.Round((p.z - o[2]) / uor);
					color_data[vi++] = colors[s];
				}
			int n = vi - start;
			if (n == 0)
				continue;
			elementStartOffset[ei] = start;
			elementVertexCount[ei] = n;
			elementMode[ei++] = n == 1 ? 0 : shape.isClosedType() ? 2 : 3;
		}
		tesselator.initForFill(vertex_data + 3 * vi, elementStartOffset + ei, elementVertexCount + ei, color_data + vi, vi);
		for (int s = 0; s < shapes.Length; s++)
			if (isFilled(shapes[s]))
				tesselator.addFilledPolygon(shapes[s].digiPoints, o, colors[s]);
		for (; ei < elementCount; ei++)
			elementMode[ei] = 4;
	}

	public static bool isFilled(AfterDraw shape)
	{
		return shape.type == ShapeType.FILLED_PLANAR_POLYGON || shape.type == ShapeType.FILLED_AREA_MEASURE;
	}

	/// <summary>
	/// Uploads the vertices (12 bytes each) and colours (4 bytes each) into the model's buffers.
	/// </summary>
	public unsafe void transmitVertexData()
	{
		Module1.glBindBuffer(0x8892, oglVertexBuffer);
		Module1.glBufferData(0x8892, (long)vertex_cnt * 12, vertex_data, 0x88E4);
		Module1.glBindBuffer(0x8892, oglColorBuffer);
		Module1.glBufferData(0x8892, (long)vertex_cnt * 4, color_data, 0x88E4);
		if (normal_data != null)
		{
			Module1.glBindBuffer(0x8892, oglNormalBuffer);
			Module1.glBufferData(0x8892, (long)vertex_cnt * 12, normal_data, 0x88E4);
		}
	}

	/// <summary>
	/// Lines are the point, strip and loop elements, fill the triangles.
	/// </summary>
	public unsafe void draw(bool lines, bool fill)
	{
		Module1.glLineWidth(lineWidth);
		for (int i = 0; i < elementCount; i++)
			if (elementMode[i] == 4 ? fill : lines)
				Module1.glDrawArrays(elementMode[i], elementStartOffset[i], elementVertexCount[i]);
	}

	/// <summary>
	/// Releases this context's GL buffers; the data stays with the master.
	/// </summary>
	public unsafe void free()
	{
		uint* ids = stackalloc uint[3];
		ids[0] = oglVertexBuffer;
		ids[1] = oglColorBuffer;
		ids[2] = oglNormalBuffer;
		Module1.glDeleteBuffers(3, ids);
		oglVertexBuffer = oglColorBuffer = oglNormalBuffer = 0;
	}

	/// <summary>
	/// Frees the data the master owns and its slaves share.
	/// </summary>
	public unsafe void deleteMaster()
	{
		for (int i = 0; shapeMeasurementInfo != null && i < shapeCount; i++)
			Module1.delete(shapeMeasurementInfo[i]);
		Module1.delete(shapeMeasurementInfo);
		Module1.delete(vertex_data);
		Module1.delete(color_data);
		Module1.delete(normal_data);
		Module1.delete(elementStartOffset);
		Module1.delete(elementVertexCount);
		Module1.delete(elementMode);
		shapeMeasurementInfo = null;
		vertex_data = null;
		color_data = null;
		normal_data = null;
		elementStartOffset = elementVertexCount = elementMode = null;
		vertex_cnt = elementCount = shapeCount = 0;
		if (tesselator != null)
			tesselator.Dispose();
		tesselator = null;
	}
}
