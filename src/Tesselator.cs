using System;

using glm;


public partial class Tesselator : IDisposable
{
    /// <summary>
    /// Eleven primitive slots; triangles live in slot 4 and tetrahedra in slot 0.
    /// </summary>
    private const int primitiveTypeCount = 11;
    private const int trianglesIndex = 4;
    private const int tetraIndex = 0;

    public PrimitiveStorage[] storage;
    public PrimitiveStorage active;
    public IntPtr[] tesselationExtraVertexes;
    public bool tetraOnly;
    public static Tesselator instance;

    private double scaleMastersPerUOR;

    public Tesselator()
    {
        this.tetraOnly = false;
        this.tesselationExtraVertexes = new IntPtr[0];

        this.storage = new PrimitiveStorage[primitiveTypeCount];
        for (int i = 0; i < primitiveTypeCount; i++)
        {
            this.storage[i] = new PrimitiveStorage();
        }
    }

    private void destroy()
    {
        this.freeTesselationExtraVertexes();
    }

    public unsafe void freeTesselationExtraVertexes()
    {
        foreach (var pointerChunk in tesselationExtraVertexes)
        {
            Module1.free((void*)pointerChunk);
        }
    }

    /// <summary>
    /// The tesselator reset last becomes the static instance.
    /// </summary>
    public void resetForCounting()
    {
        instance = this;

        this.freeTesselationExtraVertexes();
        for (int i = 0; i < primitiveTypeCount; i++)
        {
            this.storage[i].resetForCounting();
        }
    }

    /// <summary>
    /// Stores the scale only; nothing already counted is rescaled.
    /// </summary>
    public void init(double scale)
    {
        this.scaleMastersPerUOR = scale;
    }

    /// <summary>
    /// Reset runs first; otherwise it would wipe the slot fields set after it. The pointers are
    /// stored, not copied, so the caller keeps ownership and must keep them alive. Ten triangles
    /// give 30 vertices.
    /// </summary>
    public unsafe void initForTriangles(int* baseVertex, int* baseOffset, int* baseCnt, uint* baseColor, int triangelCnt)
    {
        this.resetForCounting();
        this.storage[trianglesIndex].cntElem = triangelCnt;
        this.storage[trianglesIndex].cntVertex = triangelCnt * 3;
        this.storage[trianglesIndex].cntOffset = 0;
        this.storage[trianglesIndex].baseVertex = baseVertex;
        this.storage[trianglesIndex].baseOffset = baseOffset;
        this.storage[trianglesIndex].baseCnt = baseCnt;
        this.storage[trianglesIndex].baseColor = baseColor;
    }

    /// <summary>
    /// Four vertices per tetrahedron: 5 give 20. tetraOnly is set here and is not cleared by the
    /// shown triangle setup.
    /// </summary>
    public unsafe void initForTetra(int* baseVertex, int* baseOffset, int* baseCnt, uint* baseColor, int tetraCnt)
    {
        this.resetForCounting();
        this.tetraOnly = true;
        this.storage[tetraIndex].cntElem = tetraCnt;
        this.storage[tetraIndex].cntVertex = tetraCnt * 4;
        this.storage[tetraIndex].cntOffset = 0;
        this.storage[tetraIndex].baseVertex = baseVertex;
        this.storage[tetraIndex].baseOffset = baseOffset;
        this.storage[tetraIndex].baseCnt = baseCnt;
        this.storage[tetraIndex].baseColor = baseColor;
    }

    /// <summary>
    /// Sums every slot, so counts left in unused slots are included.
    /// </summary>
    public int getTotalVertexCnt()
    {
        int totalVertexCount = 0;
        for (int i = 0; i < primitiveTypeCount; i++)
        {
            totalVertexCount += this.storage[i].cntVertex;
        }
        return totalVertexCount;
    }

    public int getTotalElemCnt()
    {
        int totalElemCount = 0;
        for (int i = 0; i < primitiveTypeCount; i++)
        {
            totalElemCount += this.storage[i].cntElem;
        }
        return totalElemCount;
    }

    /// <summary>
    /// Area measures use the polygon measurement; shape types with no measurement give 0.0.
    /// </summary>
    public unsafe double calcMeasurement(glm.detail.q* labelPoint, ShapeType shapeType)
    {
        switch (shapeType)
        {
            case ShapeType.LINEAR_MEASURE:
                return calcLength(labelPoint, MeasurementType.LINE);

            case ShapeType.CORRIDOR:
                return calcLength(labelPoint, MeasurementType.CORRIDOR);

            case ShapeType.CIRCLE:
                return calcLength(labelPoint, MeasurementType.CIRCLE);

            case ShapeType.AREA_MEASURE:
                return calcArea(labelPoint, MeasurementType.PLANAR_POLYGON);

            case ShapeType.FILLED_AREA_MEASURE:
                return calcArea(labelPoint, MeasurementType.FILLED_PLANAR_POLYGON);

            case ShapeType.ANGLE:
                return calcAngle(labelPoint, MeasurementType.ANGLE);

            default:
                return 0.0;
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

    public unsafe double calcLength(glm.detail.q* labelPoint, MeasurementType type)
    {
        return 0.0;
    }

    public unsafe double calcArea(glm.detail.q* labelPoint, MeasurementType type)
    {
        return 0.0;
    }

    public unsafe double calcAngle(glm.detail.q* labelPoint, MeasurementType type)
    {
        return 0.0;
    }
}
