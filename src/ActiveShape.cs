/*
 * Draws the shape being digitized, using integer vertex positions in native arrays, tables of
 * element offsets and counts, a GL program and two GL buffer names. The calls run in order: init
 * allocates the arrays and picks shader sources, createBuffers makes the program and buffers,
 * update rebuilds and uploads the vertices from an AfterDraw, draw issues the draw calls, and
 * destroy frees everything. update runs the Tesselator twice: a counting pass to size the arrays,
 * then a filling pass that writes the triangles just after the outline's vertices. Element 0 is
 * the outline and later elements are triangles.
 */
using System;

using glm;

unsafe public partial class ActiveShape : IDisposable
{
    public Tesselator tesselator;
    public ShapeMeasurementInfo* shapeMeasurementInfo;
    public sbyte* vertexShaderSrc;
    public sbyte* geometryShaderSrc;
    public sbyte* fragmentShaderSrc;

    /// <summary>
    /// Vertices uploaded by the last update; 0 makes draw return at once.
    /// </summary>
    public int vertex_cnt;
    /// <summary>
    /// Capacity in vertices: vertex_data holds three ints (12 bytes) per vertex, and each element
    /// array holds alloc_cnt ints, which is enough because every element has at least one vertex.
    /// </summary>
    public int alloc_cnt;
    public int* vertex_data;
    /// <summary>
    /// Element i covers elementVertexCount[i] vertices starting at vertex elementStartOffset[i].
    /// </summary>
    public int* elementStartOffset;
    public int* elementVertexCount;
    public int elementCount;

    public uint oglVertexBuffer;
    public uint oglColorBuffer;
    public uint oglProgram;

    public void init(bool anaglyph)
    {
        this.vertexShaderSrc = Module1.kk;
        this.geometryShaderSrc = null;
        this.fragmentShaderSrc = Module1.kj;

        vertex_data = null;
        this.vertex_cnt = 0;
        alloc_cnt = 10;

        // Ten vertices to start: 10 * 4 bytes * 3 coordinates = 120 bytes.
        vertex_data = (int*)Module1.@new((ulong)alloc_cnt * 4 * 3);
        elementVertexCount = (int*)Module1.@new((ulong)alloc_cnt * 4);
        elementStartOffset = (int*)Module1.@new((ulong)alloc_cnt * 4);
    }

    /// <summary>
    /// Returns true when the arrays can hold vertexCnt vertices. Growing throws away the old
    /// contents without copying them, which works because update rewrites every vertex after
    /// calling this.
    /// </summary>
    private bool realloc(int vertexCnt)
    {
        if (vertexCnt <= alloc_cnt)
            return true;

        if (vertex_data != null) Module1.delete(vertex_data);
        if (elementVertexCount != null) Module1.delete(elementVertexCount);
        if (elementStartOffset != null) Module1.delete(elementStartOffset);

        // Ten spare slots: asking for 25 with a capacity of 10 allocates 35.
        int newCnt = vertexCnt + 10;

        vertex_data = (int*)Module1.@new((ulong)newCnt * 4 * 3);
        elementVertexCount = (int*)Module1.@new((ulong)newCnt * 4);
        elementStartOffset = (int*)Module1.@new((ulong)newCnt * 4);

        if (vertex_data != null)
        {
            alloc_cnt = newCnt;
            return true;
        }
        else
        {
            // On a failed allocation the counts drop to zero, so update returns and draw draws
            // nothing.
            this.vertex_cnt = 0;
            alloc_cnt = 0;
            return false;
        }
    }

    /// <summary>
    /// Set by update from isClosedType; draw uses it to pick the mode for the outline.
    /// </summary>
    public bool closed;

    /// <summary>
    /// Needs a current GL context.
    /// </summary>
    public void createBuffers()
    {
        oglProgram = Module1.glCreateProgram();
        uint* ids = stackalloc uint[2];
        Module1.glGenBuffers(2, ids);
        oglVertexBuffer = ids[0];
        oglColorBuffer = ids[1];
    }

    /// <summary>
    /// Fills the buffers with the shape being digitized: its points as element 0 and, for a filled
    /// shape, its triangles from the tesselator as one element each. Vertices are whole units of
    /// VectorModel.uor metres from the shape's first point.
    /// </summary>
    public void update(AfterDraw shape)
    {
        // Null entries, the unused tail of a buffered shape, are dropped.
        Point3Dm[] points = shape == null ? new Point3Dm[0] : Array.FindAll(shape.digiPoints, p => p != null);
        // Counts are cleared first, so an empty or null shape leaves draw with nothing to do.
        vertex_cnt = 0;
        elementCount = 0;
        if (points.Length == 0)
            return;
        // Offsets from the first point stay small enough for int; with uor 0.01, a point 2.5 above
        // the origin becomes 250.
        double* origin = stackalloc double[3];
        origin[0] = points[0].x;
        origin[1] = points[0].y;
        origin[2] = points[0].z;
        if (tesselator == null)
            tesselator = new Tesselator();
        tesselator.init(VectorModel.uor);
        // The first addFilledPolygon comes before initForFill, so getTotalVertexCnt can size
        // realloc before anything is written.
        tesselator.resetForCounting();
        bool filled = VectorModel.isFilled(shape);
        if (filled)
            tesselator.addFilledPolygon(points, origin, 0);
        if (!realloc(points.Length + tesselator.getTotalVertexCnt()))
            return;
        for (int i = 0; i < points.Length; i++)
        {
            vertex_data[3 * i] = (int)Math.Round((points[i].x - origin[0]) / VectorModel.uor);
            vertex_data[3 * i + 1] = (int)Math.Round((points[i].y - origin[1]) / VectorModel.uor);
            vertex_data[3 * i + 2] = (int)Math.Round((points[i].z - origin[2]) / VectorModel.uor);
        }
        elementStartOffset[0] = 0;
        elementVertexCount[0] = points.Length;
        closed = shape.isClosedType();
        // Must follow realloc, which replaces the pointers. The triangles go after the outline's
        // vertices and after element 0, and cntOffset is the index of their first vertex.
        tesselator.initForFill(vertex_data + 3 * points.Length, elementStartOffset + 1, elementVertexCount + 1, null, points.Length);
        if (filled)
            tesselator.addFilledPolygon(points, origin, 0);
        // Five filled points give 5 + 3 * 3 = 14 vertices and 1 + 3 = 4 elements.
        vertex_cnt = points.Length + tesselator.getTotalVertexCnt();
        elementCount = 1 + tesselator.getTotalElemCnt();
        Module1.glBindBuffer(0x8892, oglVertexBuffer);
        // 12 bytes per vertex, three ints each.
        Module1.glBufferData(0x8892, (long)vertex_cnt * 12, vertex_data, 0x88E8);
    }

    /// <summary>
    /// A single point, then the outline as a strip (a loop when closed), then the triangles.
    /// </summary>
    public void draw()
    {
        if (vertex_cnt == 0)
            return;
        Module1.glUseProgram(oglProgram);
        Module1.glDrawArrays(elementVertexCount[0] == 1 ? 0 : closed ? 2 : 3, 0, elementVertexCount[0]);
        // Elements from 1 on are the tesselator's triangles, with offsets counted from the start
        // of the buffer.
        for (int i = 1; i < elementCount; i++)
            Module1.glDrawArrays(4, elementStartOffset[i], elementVertexCount[i]);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            destroy();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Frees the vertex and element buffers, the GL buffers and the program.
    /// </summary>
    public void destroy()
    {
        // Names and pointers are zeroed afterwards, so a second call frees nothing twice.
        uint* ids = stackalloc uint[2];
        ids[0] = oglVertexBuffer;
        ids[1] = oglColorBuffer;
        Module1.glDeleteBuffers(2, ids);
        if (oglProgram != 0)
            Module1.glDeleteProgram(oglProgram);
        oglVertexBuffer = oglColorBuffer = oglProgram = 0;
        if (tesselator != null)
            tesselator.Dispose();
        tesselator = null;
        if (vertex_data != null) Module1.delete(vertex_data);
        if (elementVertexCount != null) Module1.delete(elementVertexCount);
        if (elementStartOffset != null) Module1.delete(elementStartOffset);
        vertex_data = null;
        elementVertexCount = null;
        elementStartOffset = null;
        vertex_cnt = 0;
        alloc_cnt = 0;
    }
}
