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
        tesselationExtraVertexes = new IntPtr[0];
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
    public unsafe void initForTriangles(int* baseVertex, int* baseOffset, int* baseCnt, uint* baseColor, int triangleCnt)
    {
        this.resetForCounting();
        this.storage[trianglesIndex].cntElem = triangleCnt;
        this.storage[trianglesIndex].cntVertex = triangleCnt * 3;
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
    /// Points the triangle slot at the real buffers for the creation pass; cntOffset is the buffer
    /// index of its first vertex.
    /// </summary>
    public unsafe void initForFill(int* baseVertex, int* baseOffset, int* baseCnt, uint* baseColor, int cntOffset)
    {
        this.storage[trianglesIndex].initForCreation(baseVertex, baseOffset, baseCnt, baseColor, cntOffset);
    }

    /// <summary>
    /// Cuts a simple polygon into triangles by ear clipping in the axis plane it spreads over most,
    /// and adds them to the triangle slot, one element each: n points give n - 2 triangles.
    /// Coordinates are taken from origin in units of the scale given to init.
    /// </summary>
    public unsafe void addFilledPolygon(Point3Dm[] points, double* origin, uint color)
    {
        Point3Dm[] p = Array.FindAll(points, pt => pt != null);
        int n = p.Length;
        if (n < 3)
            return;
        // Newell's normal picks the two axes to clip in.
        double nx = 0, ny = 0, nz = 0;
        for (int i = 0; i < n; i++)
        {
            Point3Dm a = p[i], b = p[(i + 1) % n];
            nx += (a.y - b.y) * (a.z + b.z);
            ny += (a.z - b.z) * (a.x + b.x);
            nz += (a.x - b.x) * (a.y + b.y);
        }
        double[] u = new double[n], v = new double[n];
        for (int i = 0; i < n; i++)
        {
            bool dropX = Math.Abs(nx) >= Math.Abs(ny) && Math.Abs(nx) >= Math.Abs(nz);
            bool dropY = !dropX && Math.Abs(ny) >= Math.Abs(nz);
            u[i] = dropX ? p[i].y : p[i].x;
            v[i] = dropX || dropY ? p[i].z : p[i].y;
        }
        double area = 0;
        for (int i = 0; i < n; i++)
            area += u[i] * v[(i + 1) % n] - u[(i + 1) % n] * v[i];
        System.Collections.Generic.List<int> rest = new System.Collections.Generic.List<int>();
        for (int i = 0; i < n; i++)
            rest.Add(i);
        while (rest.Count > 3)
        {
            int ear = -1;
            for (int k = 0; k < rest.Count && ear < 0; k++)
            {
                int a = rest[(k + rest.Count - 1) % rest.Count], b = rest[k], c = rest[(k + 1) % rest.Count];
                if (cross(u, v, a, b, c) * area <= 0)
                    continue;
                bool empty = true;
                foreach (int o in rest)
                    if (o != a && o != b && o != c && cross(u, v, a, b, o) * area >= 0 && cross(u, v, b, c, o) * area >= 0 && cross(u, v, c, a, o) * area >= 0)
                        empty = false;
                if (empty)
                    ear = k;
            }
            // A degenerate outline has no ear; the first corner is cut then.
            if (ear < 0)
                ear = 0;
            addTriangle(p, rest[(ear + rest.Count - 1) % rest.Count], rest[ear], rest[(ear + 1) % rest.Count], origin, color);
            rest.RemoveAt(ear);
        }
        addTriangle(p, rest[0], rest[1], rest[2], origin, color);
    }

    private static double cross(double[] u, double[] v, int a, int b, int c)
    {
        return (u[b] - u[a]) * (v[c] - v[a]) - (v[b] - v[a]) * (u[c] - u[a]);
    }

    private unsafe void addTriangle(Point3Dm[] p, int a, int b, int c, double* origin, uint color)
    {
        PrimitiveStorage s = this.storage[trianglesIndex];
        foreach (int i in new int[] { a, b, c })
            s.addVertex((int)Math.Round((p[i].x - origin[0]) / scaleMastersPerUOR), (int)Math.Round((p[i].y - origin[1]) / scaleMastersPerUOR),
                (int)Math.Round((p[i].z - origin[2]) / scaleMastersPerUOR), color);
        s.endElement();
    }

    /// <summary>
    /// Area measures use the polygon measurement; shape types with no measurement give 0.0.
    /// </summary>
    public unsafe double calcMeasurement(glm.detail.dvec3* labelPoint, ShapeType shapeType)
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

    /// <summary>
    /// The points of the shape to measure; calcMeasurement reads them. Null entries (the unused
    /// tail of a buffered shape) are skipped.
    /// </summary>
    public Point3Dm[] measurePoints;

    private Point3Dm[] getMeasurePoints()
    {
        return measurePoints == null ? new Point3Dm[0] : Array.FindAll(measurePoints, p => p != null);
    }

    private static unsafe void setLabel(glm.detail.dvec3* labelPoint, double x, double y, double z)
    {
        if (labelPoint != null)
        {
            labelPoint->x = x;
            labelPoint->y = y;
            labelPoint->z = z;
        }
    }

    /// <summary>
    /// LINE sums the segments' lengths in space, CORRIDOR their horizontal lengths; CIRCLE is the
    /// height difference, highest point less lowest. The label goes to the points' mean.
    /// </summary>
    public unsafe double calcLength(glm.detail.dvec3* labelPoint, MeasurementType type)
    {
        Point3Dm[] p = getMeasurePoints();
        if (p.Length == 0)
        {
            return 0.0;
        }
        double length = 0.0, zMin = p[0].z, zMax = p[0].z, sx = 0.0, sy = 0.0, sz = 0.0;
        for (int i = 0; i < p.Length; i++)
        {
            sx += p[i].x; sy += p[i].y; sz += p[i].z;
            zMin = Math.Min(zMin, p[i].z);
            zMax = Math.Max(zMax, p[i].z);
            if (i > 0)
            {
                double dx = p[i].x - p[i - 1].x, dy = p[i].y - p[i - 1].y, dz = p[i].z - p[i - 1].z;
                length += Math.Sqrt(dx * dx + dy * dy + (type == MeasurementType.LINE ? dz * dz : 0.0));
            }
        }
        setLabel(labelPoint, sx / p.Length, sy / p.Length, sz / p.Length);
        return type == MeasurementType.CIRCLE ? zMax - zMin : length;
    }

    /// <summary>
    /// The closed polygon's area: PLANAR_POLYGON projected on XY, FILLED_PLANAR_POLYGON in space
    /// (the length of the vector area, exact for a planar polygon). Coordinates are taken relative
    /// to the first point. Fewer than three points give 0. The label goes to the points' mean.
    /// </summary>
    public unsafe double calcArea(glm.detail.dvec3* labelPoint, MeasurementType type)
    {
        Point3Dm[] p = getMeasurePoints();
        if (p.Length < 3)
        {
            return 0.0;
        }
        double ax = 0.0, ay = 0.0, az = 0.0, sx = 0.0, sy = 0.0, sz = 0.0;
        for (int i = 0; i < p.Length; i++)
        {
            Point3Dm a = p[i], b = p[(i + 1) % p.Length];
            double x1 = a.x - p[0].x, y1 = a.y - p[0].y, z1 = a.z - p[0].z;
            double x2 = b.x - p[0].x, y2 = b.y - p[0].y, z2 = b.z - p[0].z;
            ax += y1 * z2 - z1 * y2;
            ay += z1 * x2 - x1 * z2;
            az += x1 * y2 - y1 * x2;
            sx += a.x; sy += a.y; sz += a.z;
        }
        setLabel(labelPoint, sx / p.Length, sy / p.Length, sz / p.Length);
        if (type == MeasurementType.PLANAR_POLYGON)
        {
            return Math.Abs(az) * 0.5;
        }
        return Math.Sqrt(ax * ax + ay * ay + az * az) * 0.5;
    }

    /// <summary>
    /// The angle in radians at the middle point of the first three, between the legs to the first
    /// and the third point; the label goes to the middle point. Fewer than three points, or a leg
    /// of no length, give 0.
    /// </summary>
    public unsafe double calcAngle(glm.detail.dvec3* labelPoint, MeasurementType type)
    {
        Point3Dm[] p = getMeasurePoints();
        if (p.Length < 3)
        {
            return 0.0;
        }
        double[] u = { p[0].x - p[1].x, p[0].y - p[1].y, p[0].z - p[1].z };
        double[] v = { p[2].x - p[1].x, p[2].y - p[1].y, p[2].z - p[1].z };
        double[] n = new double[3];
        DualBufferCamera.vecProduct(n, u, v);
        setLabel(labelPoint, p[1].x, p[1].y, p[1].z);
        if (DualBufferCamera.vecLength(u) == 0.0 || DualBufferCamera.vecLength(v) == 0.0)
        {
            return 0.0;
        }
        return Math.Atan2(DualBufferCamera.vecLength(n), DualBufferCamera.dotProduct(u, v));
    }
}
