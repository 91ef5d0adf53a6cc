using System;

using glm;

unsafe public partial class ActiveShape : IDisposable
{
    public Tesselator tesselator;
    public ShapeMeasurementInfo* shapeMeasurementInfo;
    public sbyte* vertexShaderSrc;
    public sbyte* geometryShaderSrc;
    public sbyte* fragmentShaderSrc;

    public int vertex_cnt;
    public int alloc_cnt;
    public int* vertex_data;
    public int* elementStartOffset;
    public int* elementVertexCount;
    public int elementCount;

    public uint oglVertexBuffer;
    public uint oglColorBuffer;
    public uint oglProgram;

    /// <summary>
    /// Three ints of 4 bytes per vertex: ten vertices take 120 bytes, and each per-element array
    /// takes 40. No geometry shader is used.
    /// </summary>
    public void init(bool analgyph)
    {
        this.vertexShaderSrc = Module1.kk;
        this.geometryShaderSrc = null;
        this.fragmentShaderSrc = Module1.kj;

        vertex_data = null;
        this.vertex_cnt = 0;
        alloc_cnt = 10;

        vertex_data = (int*)Module1.@new((ulong)alloc_cnt * 4 * 3);
        elementVertexCount = (int*)Module1.@new((ulong)alloc_cnt * 4);
        elementStartOffset = (int*)Module1.@new((ulong)alloc_cnt * 4);
    }

    /// <summary>
    /// Old buffers are freed, not copied, so callers must refill them after growth. The new
    /// capacity is vertexCnt + 10, so 25 gives 35.
    /// </summary>
    private bool realloc(int vertexCnt)
    {
        if (vertexCnt <= alloc_cnt)
            return true;

        if (vertex_data != null) Module1.delete(vertex_data);
        if (elementVertexCount != null) Module1.delete(elementVertexCount);
        if (elementStartOffset != null) Module1.delete(elementStartOffset);

        int newCnt = vertexCnt + 10;

        vertex_data = (int*)Module1.@new((ulong)newCnt * 4 * 3);
        elementVertexCount = (int*)Module1.@new((ulong)newCnt * 4);
        elementStartOffset = (int*)Module1.@new((ulong)newCnt * 4);

        // Only vertex_data is checked. On failure the counts drop to zero and false is returned.
        if (vertex_data != null)
        {
            alloc_cnt = newCnt;
            return true;
        }
        else
        {
            this.vertex_cnt = 0;
            alloc_cnt = 0;
            return false;
        }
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
    /// Frees the vertex and element buffers.
    /// </summary>
    public void destroy()
    {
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
