/*
 * Holds a digitized shape: its points, colour, weight, style and feature code, the chain, closed,
 * planar and filled flags set from a DigitizeMode, a running x/y/z range with its centre, and a
 * snapshot-based undo/redo history. Points come in through addDigitizedPoint, which grows the
 * array by one, or addDigitizedPointBuffer, which doubles it and leaves a null tail counted off by
 * validArrayLength; both pass through rangePoint. checkCursorOnListProjection picks
 * cursorPointIndex, which drag and removePoint then use, while reverse and reorder rewrite
 * digiPoints in place. Static helpers filter arrays of shapes and map between DigitizeMode and
 * ShapeType, and the camera-lock methods pass the points to DualBufferCamera.crossSectionViews.
 */
using System;

using glm;


public unsafe partial class AfterDraw : IDisposable
{
    public static string unit;
    public static AngleType angleType;

    public uint color;
    public uint weight;
    public uint style;
    public string featureCode;

    public bool isDragging;
    public bool isCursorOnList;
    public bool isReference;
    /// <summary>
    /// The four flags are set together by initDigitizingMode; isChain false is what isSingleShot
    /// reports.
    /// </summary>
    protected bool isChain;
    protected bool isClosed;
    protected bool isPlanar;
    protected bool isFilled;

    public bool isCameraLocked;
    public bool isCsZoomScaleSet;

    public float nominalScaleCS;
    public int lockType;
    public int layerId;
    public ShapeType type;

    /// <summary>
    /// Chosen by checkCursorOnListProjection; drag and removePoint act on the point at this index.
    /// </summary>
    public int cursorPointIndex;
    /// <summary>
    /// Stride of the cursor search: init sets 1 so every point is checked, while 3 would check
    /// points 0, 3, 6 and so on.
    /// </summary>
    public int thinnerConstant;
    public int stringId;
    public int partCnt;
    public double dimension_m;
    public double measurement;

    /// <summary>
    /// init starts the minima at double.MaxValue and the maxima at -double.MaxValue, so the first
    /// rangePoint sets both ends to that point.
    /// </summary>
    public double xMin;
    public double yMin;
    public double zMin;
    public double xMax;
    public double yMax;
    public double zMax;
    public readonly Point3Dm center = new Point3Dm();
    public double xCenter;
    public double yCenter;
    public double zCenter;

    public float cursorPointScore;
    /// <summary>
    /// Slots filled by addDigitizedPointBuffer; digiPoints.Length can be larger, with null entries
    /// after these.
    /// </summary>
    public int validArrayLength;
    public int view2iSize;
    public int view2jSize;

    public Point3Dm[] digiPoints;
    /// <summary>
    /// Each entry is a deep copy of digiPoints; undoIndex selects the snapshot the next undo or
    /// redo works from.
    /// </summary>
    public Point3Dm[][] undoPoints;
    public int undoIndex;
    public bool undoComplete;
    /// <summary>
    /// True when the last step was an undo or a store; undoPoint and redoPoint use it to shift
    /// undoIndex when the direction changes.
    /// </summary>
    public bool undoLastOpUndo;

    public unsafe glm.detail.aa* camInitial;
    public Point3Dm FirstScratchPoint;
    public Point3Dm SecondScratchPoint;



    /// <summary>
    /// Deep copy: every source point is cloned, so every entry must be non-null. With a buffer
    /// equal to the source length, the buffered add never resizes, so the copy's array has the same
    /// length and its range is rebuilt point by point. Undo history, cursor and drag state are not
    /// copied.
    /// </summary>
    public AfterDraw(AfterDraw src)
    {
        init(src.digiPoints.Length, src.featureCode);

        foreach (var p in src.digiPoints)
        {
            addDigitizedPointBuffer(p.clone());
        }
        this.type = src.type;
        this.layerId = src.layerId;

        this.color = src.color;

        this.center.x = src.center.x;
        this.center.y = src.center.y;
        this.center.z = src.center.z;
        this.isClosed = src.isClosed;
        this.isChain = src.isChain;
        this.isPlanar = src.isPlanar;
        this.isFilled = src.isFilled;
        this.isCursorOnList = src.isCursorOnList;
        this.weight = src.weight;
        this.style = src.style;

    }

    // Polyline or Linestring

    public AfterDraw(bool isClosed, int bufferSize)
    {
        // Type stays POINT from init, and the feature code is "1".
        init(bufferSize, "1");
        isChain = true;
        this.isClosed = isClosed;
    }

    // Shape (code and/or type selectable i.e. for linework)
    public AfterDraw(DigitizeMode digitizeMode, string code, ShapeType type, int bufferSize)
    {
        // The flags follow the mode, but type is taken as given, so the two can disagree.
        init(bufferSize, code);
        initDigitizingMode(digitizeMode);
        this.type = type;
    }


    // Shape / Line / Point (based on DigitizeMode)
    public AfterDraw(DigitizeMode digitizeMode, string code)
    {
        init(0, code);
        // Same mapping as getShapeTypeFromMode.
        type = digitizeMode == DigitizeMode.LINEWORK ? ShapeType.LINE :
                digitizeMode == DigitizeMode.POLYGON ? ShapeType.POLYGON :
                digitizeMode == DigitizeMode.PLANAR_POLYGON ? ShapeType.PLANAR_POLYGON :
                digitizeMode == DigitizeMode.FILLED_PLANAR_POLYGON ? ShapeType.FILLED_PLANAR_POLYGON :
                ShapeType.POINT;
        initDigitizingMode(digitizeMode);
    }

    // Shape / Line / Point (based on DigitizeMode)
    public AfterDraw(DigitizeMode digitizeMode)
    {
        init(0, "1");
        type = digitizeMode == DigitizeMode.LINEWORK ? ShapeType.LINE :
                digitizeMode == DigitizeMode.POLYGON ? ShapeType.POLYGON :
                digitizeMode == DigitizeMode.PLANAR_POLYGON ? ShapeType.PLANAR_POLYGON :
                digitizeMode == DigitizeMode.FILLED_PLANAR_POLYGON ? ShapeType.FILLED_PLANAR_POLYGON :
                ShapeType.POINT;
        initDigitizingMode(digitizeMode);
    }

    // General AfterDraw constructor
    public AfterDraw()
    {
        init(0, "1");
    }

    private unsafe void destroy()
    {
        Module1.delete(camInitial);
    }

    public void initDigitizingMode(DigitizeMode digitizeMode)
    {
        switch (digitizeMode)
        {
            case DigitizeMode.LINEWORK:
                this.isChain = true;
                this.isClosed = false;
                this.isPlanar = false;
                this.isFilled = false;
                break;
            case DigitizeMode.POLYGON:
                this.isChain = true;
                this.isClosed = true;
                this.isPlanar = false;
                this.isFilled = false;
                break;
            case DigitizeMode.PLANAR_POLYGON:
                this.isChain = true;
                this.isClosed = true;
                this.isPlanar = true;
                this.isFilled = false;
                break;
            case DigitizeMode.FILLED_PLANAR_POLYGON:
                this.isChain = true;
                this.isClosed = true;
                this.isPlanar = true;
                this.isFilled = true;
                break;              
            default:
                this.isChain = false;
                this.isClosed = false;
                this.isPlanar = false;
                this.isFilled = false;
                break;
        }
    }

    /// <summary>
    /// Stores the current points; when that succeeds, the last step is marked as not an undo, so
    /// the first undoPoint steps past this snapshot, which equals the current points.
    /// </summary>
    public void undoStart()
    {
        if (this.undoStore())
        {
            this.undoLastOpUndo = false;
        }
        this.undoComplete = true;
    }

    public void undoClear()
    {
        this.undoPoints = null;
        this.undoIndex = 0;
    }

    /// <summary>
    /// An empty shape stores nothing and returns false. Otherwise the snapshot is always appended
    /// after the last one, whatever undoIndex was, and undoIndex moves to it.
    /// </summary>
    public bool undoStore()
    {

        if (this.digiPoints.Length == 0)
        {
            return false;
        }


        if (this.undoPoints == null)
        {
            this.undoPoints = new Point3Dm[0][];
            this.undoIndex = 0;
        }

        this.undoIndex = this.undoPoints.Length;

        Array.Resize(ref this.undoPoints, this.undoIndex + 1);
        this.undoPoints[this.undoIndex] = new Point3Dm[this.digiPoints.Length];

        for (int i = 0; i < this.digiPoints.Length; i++)
        {
            this.undoPoints[this.undoIndex][i] = this.digiPoints[i].clone();
        }

        this.undoComplete = false;
        this.undoLastOpUndo = true;

        return true;
    }

    /// <summary>
    /// Trace with snapshots S0, S1, S2 from undoStart (undoIndex 2): the first call lowers the
    /// index to 1, restores S1 and leaves the index at 0; the next restores S0 and leaves -1; a
    /// third clears the points and returns false.
    /// </summary>
    public bool undoPoint()
    {
        if (!this.undoLastOpUndo)
        {
            this.undoIndex--;
        }
        this.undoLastOpUndo = true;

        if (this.undoPoints == null)
        {
            return false;
        }

        int undoPointsLength = this.undoPoints.Length;
        int useIndexFrom;

        if (undoPointsLength == 0)
        {
            return false;
        }

        useIndexFrom = this.undoIndex;

        // Stepped back past the oldest snapshot: the shape is emptied.
        if (useIndexFrom < 0)
        {
            if (this.digiPoints.Length > 0)
            {
                this.clear();
            }
            return false;
        }

        if (useIndexFrom > undoPointsLength)
        {
            return false;
        }

        this.digiPoints = new Point3Dm[this.undoPoints[useIndexFrom].Length];

        for (int i = 0; i < digiPoints.Length; i++)
        {
            this.digiPoints[i] = this.undoPoints[undoIndex][i].clone();
        }

        this.undoIndex--;

        return true;
    }

    /// <summary>
    /// Continuing the undo trace: after S1 was restored (index 0), the index is raised to 1 so redo
    /// restores S2 and not the current S1. From index -1 there is no raise, and redo restores S0.
    /// </summary>
    public bool redoPoint()
    {
        if (this.undoLastOpUndo)
        {
            if (this.undoIndex >= 0)
            {
                this.undoIndex++;
            }
        }
        this.undoLastOpUndo = false;

        if (this.undoPoints == null)
        {
            return false;
        }

        int undoPointsLength = this.undoPoints.Length;

        if (undoPointsLength == 0)
        {
            return false;
        }


        int useIndexFrom = this.undoIndex + 1;

        // Past the newest snapshot there is nothing to redo.
        if (useIndexFrom > undoPointsLength - 1)
        {
            return false;
        }

        this.undoIndex = useIndexFrom;

        this.digiPoints = new Point3Dm[this.undoPoints[useIndexFrom].Length];

        for (int i = 0; i < digiPoints.Length; i++)
        {
            this.digiPoints[i] = this.undoPoints[this.undoIndex][i].clone();
        }

        return true;
    }

    public unsafe void addFeaturePoint(Point3Dd* point)
    {

        this.addDigitizedPoint(point, this.color);
    }

    /// <summary>
    /// Appends, then shifts the tail right: inserting P at 1 into [A,B,C] gives [A,B,C,P], then
    /// [A,B,C,C], then [A,B,B,C], and finally [A,P,B,C]. index must lie between 0 and the old
    /// length.
    /// </summary>
    public unsafe void insertFeaturePoint(Point3Dd* point, int index)
    {

        this.addDigitizedPoint(point, this.color);
        int length = this.digiPoints.Length;
        Point3Dm inserted = this.digiPoints[length - 1];
        for (int i = length - 2; i >= index; i--)
        {
            this.digiPoints[i + 1] = this.digiPoints[i];
        }
        this.digiPoints[index] = inserted;
    }

    /// <summary>
    /// Grows the array by exactly one and widens the range.
    /// </summary>
    public unsafe void addDigitizedPoint(Point3Dd* point, uint color)
    {
        int length = this.digiPoints.Length;
        Array.Resize(ref this.digiPoints, length + 1);
        this.digiPoints[length] = new Point3Dm(point, color);
        this.rangePoint(point);
    }

    /// <summary>
    /// When full, the array doubles plus two: lengths go 0, 2, 6, 14; the entries past
    /// validArrayLength stay null.
    /// </summary>
    public unsafe void addDigitizedPointBuffer(Point3Dd* point, uint color)
    {
        int length = this.digiPoints.Length;
        if (length < this.validArrayLength + 1)
        {
            Array.Resize(ref this.digiPoints, (length + 1) * 2);
        }
        this.digiPoints[this.validArrayLength] = new Point3Dm(point, color);
        this.validArrayLength++;
        this.rangePoint(point);
    }

    public void applyColor()
    {
        foreach (var p in this.digiPoints)
        {
            p.color = this.color;
        }
    }

    public bool isClosedType()
    {
        switch (this.type)
        {
            case ShapeType.FILLED_PLANAR_POLYGON:
            case ShapeType.END:
            case ShapeType.PLANAR_POLYGON:
            case ShapeType.AREA_MEASURE:
            case ShapeType.FILLED_AREA_MEASURE:
            case ShapeType.POLYGON:
                return true;
            default:
                return false;
        }
    }

    public void insertBreak()
    {
        this.partCnt++;
    }

    /// <summary>
    /// Finds the point whose xl and ylr lie nearest (x, y) by squared distance. If no point scores
    /// under 1e9, or there are none, the index stays 0 with score 1e9. It always returns true and
    /// clears isCursorOnList.
    /// </summary>
    public bool checkCursorOnListProjection(int x, int y)
    {
        int iPointIndex = 0;
        float scoreBest = 1E+09f;

        for (int i = 0; i < this.digiPoints.Length; i += this.thinnerConstant)
        {
            Point3Dm pointIter = this.digiPoints[i];

            double xDiff = (float)pointIter.xl - (float)x;
            double yDiff = (float)pointIter.ylr - (float)y;

            float scoreIter = (float)(xDiff * xDiff + yDiff * yDiff);
            if (scoreIter < scoreBest)
            {
                scoreBest = scoreIter;
                iPointIndex = i;
            }
        }

        this.cursorPointIndex = iPointIndex;
        this.cursorPointScore = scoreBest;
        this.isCursorOnList = false;
        return true;
    }

    public void clear()
    {
        this.digiPoints = new Point3Dm[0];
        this.isCursorOnList = false;
    }

    public void startDrag()
    {
        this.isDragging = true;
    }

    /// <summary>
    /// A cursor index past the end is ignored.
    /// </summary>
    public unsafe void drag(Point3Dd* point)
    {
        int iCursorIndex = this.cursorPointIndex;
        if (iCursorIndex < this.digiPoints.Length)
        {
            this.digiPoints[iCursorIndex].setPoint3Dd(point);
        }
    }

    public void drop()
    {
        this.isDragging = false;
    }

    /// <summary>
    /// Shifts the later points left over the cursor's point and shortens the array by one; the
    /// range is not recomputed.
    /// </summary>
    public void removePoint()
    {
        for (int i = this.cursorPointIndex; i < this.digiPoints.Length - 1; i++)
        {
            this.digiPoints[i] = this.digiPoints[i + 1];
        }

        Array.Resize<Point3Dm>(ref this.digiPoints, this.digiPoints.Length - 1);
        this.isCursorOnList = false;
    }

    /// <summary>
    /// The copy holds clones, so the shape ends up with new point objects: [A,B,C] becomes
    /// [C',B',A'].
    /// </summary>
    public void reverseOrderShape()
    {
        AfterDraw tempShape = new AfterDraw(this);

        int numPoints = this.digiPoints.Length;

        for (int i = 0, j = numPoints - 1; i < numPoints; i++, j--)
        {
            this.digiPoints[j] = tempShape.digiPoints[i];
        }
    }

    /// <summary>
    /// Rotates so startIndex comes first: [A,B,C,D] with startIndex 2 becomes [C,D,A,B], all
    /// clones.
    /// </summary>
    public void reorderClosedShape(int startIndex)
    {
        int i, j;

        AfterDraw tempShape = new AfterDraw(this);

        for (i = startIndex, j = 0; i < tempShape.digiPoints.Length; i++, j++)
        {
            this.digiPoints[j] = tempShape.digiPoints[i];
        }

        for (i = 0; i < startIndex; i++, j++)
        {
            this.digiPoints[j] = tempShape.digiPoints[i];
        }
    }

    /// <summary>
    /// Reads points 0 to 11 as four triangles (i = 2, 5, 8, 11), summing their perimeters along
    /// each axis. The largest sum, capped at 4, maps to a value from 1 down to 0: a sum of 1 gives
    /// 0.75, and 4 or more gives 0.
    /// </summary>
    public float getShapeTriangleSize()
    {
        if (this.digiPoints.Length < 12)
        {
            return 0.0f;
        }

        double xScore = 0.0;
        double yScore = 0.0;
        double zScore = 0.0;

        for (int i = 2; i < 14; i += 3)
        {
            Point3Dm p0 = this.digiPoints[i - 2];
            Point3Dm p1 = this.digiPoints[i - 1];
            Point3Dm p2 = this.digiPoints[i];

            xScore += Math.Abs(p0.x - p1.x) + Math.Abs(p1.x - p2.x) + Math.Abs(p2.x - p0.x);
            yScore += Math.Abs(p0.y - p1.y) + Math.Abs(p1.y - p2.y) + Math.Abs(p2.y - p0.y);
            zScore += Math.Abs(p0.z - p1.z) + Math.Abs(p1.z - p2.z) + Math.Abs(p2.z - p0.z);
        }

        double sumOfBiggestScores = Math.Max(yScore, Math.Max(xScore, zScore));
        if (sumOfBiggestScores > 4.0)
        {
            sumOfBiggestScores = 4.0;
        }

        return (float)((4.0 - sumOfBiggestScores) / 4.0);
    }

    public bool isPlanarType()
    {
        return this.isPlanar && this.digiPoints.Length > 0;
    }

    public bool isSingleShot()
    {
        return !this.isChain;
    }

    /// <summary>
    /// Only x and y are compared, with the bounds inclusive; no bounding shape, or one with at most
    /// one point, lets everything through.
    /// </summary>
    public bool isInsideBoundingBox(AfterDraw bb)
    {
        if (bb == null)
        {
            return true;
        }

        if (bb.digiPoints.Length <= 1)
        {
            return true;
        }

        if (this.xMax <= bb.xMax && this.xMin >= bb.xMin && this.yMax <= bb.yMax && this.yMin >= bb.yMin)
        {
            return true;
        }

        return false;
    }

    public unsafe void adjustCameraLockMapCS(ProjectionImageData* view1, ProjectionImageData* view2)
    {
        // lockType 0 locks a parallel section, 1 a horizontal one; any other value leaves the
        // views alone.
        switch (this.lockType)
        {
            case 0:
                adjustCameraLock_parallelCS(view1, view2);
                break;
            case 1:
                adjustCameraLock_horizontalCrossSection(view1, view2);
                break;
        }
    }

    public LockCameraState getValidCameraLock()
    {

        // A cross-section needs at least three points: the two on the section line and one for the
        // view direction.
        if (this.type == ShapeType.XSECTION && this.digiPoints.Length >= 3)
        {
            return LockCameraState.SET;
        }

        return LockCameraState.NONE_CAN_CLEAR;
    }

    /// <summary>
    /// Keeps, in order, the shapes without the point; removeShapesNotWithPoint below keeps those
    /// with it.
    /// </summary>
    public unsafe static AfterDraw[] removeShapesWithPoint(AfterDraw[] src, Point3Dd* point)
    {
        int nShapesNew = 0;
        AfterDraw[] destShapes = new AfterDraw[src.Length];

        for (int iShape = 0; iShape < src.Length; iShape++)
        {
            if (!src[iShape].hasPoint(point))
            {
                destShapes[nShapesNew] = src[iShape];
                nShapesNew++;
            }
        }

        Array.Resize<AfterDraw>(ref destShapes, nShapesNew);
        return destShapes;
    }

    public unsafe static AfterDraw[] removeShapesNotWithPoint(AfterDraw[] src, Point3Dd* point)
    {
        int nShapesNew = 0;
        AfterDraw[] destShapes = new AfterDraw[src.Length];

        for (int iShape = 0; iShape < src.Length; iShape++)
        {
            if (src[iShape].hasPoint(point))
            {
                destShapes[nShapesNew] = src[iShape];
                nShapesNew++;
            }
        }

        Array.Resize<AfterDraw>(ref destShapes, nShapesNew);
        return destShapes;
    }

    /// <summary>
    /// Keeps, in order, the shapes whose x/y range fits inside boundingShape's range.
    /// </summary>
    public static AfterDraw[] removeShapesOutsideShape(AfterDraw[] src, AfterDraw boundingShape)
    {
        int nShapesNew = 0;
        AfterDraw[] destShapes = new AfterDraw[src.Length];

        for (int iShape = 0; iShape < src.Length; iShape++)
        {
            if (src[iShape].isInsideBoundingBox(boundingShape))
            {
                destShapes[nShapesNew] = src[iShape];
                nShapesNew++;
            }
        }

        Array.Resize<AfterDraw>(ref destShapes, nShapesNew);
        return destShapes;
    }

    public static ShapeType getShapeTypeFromMode(DigitizeMode digitizeMode)
    {
        switch (digitizeMode)
        {
            case DigitizeMode.LINEWORK:
                return ShapeType.LINE;
            case DigitizeMode.POLYGON:
                return ShapeType.POLYGON;
            case DigitizeMode.PLANAR_POLYGON:
                return ShapeType.PLANAR_POLYGON;
            case DigitizeMode.FILLED_PLANAR_POLYGON:
                return ShapeType.FILLED_PLANAR_POLYGON;
        }
        return ShapeType.POINT;
    }

    /// <summary>
    /// Many types share one mode, so a round trip can change the type: AREA_MEASURE gives
    /// FILLED_PLANAR_POLYGON mode, which gives back FILLED_PLANAR_POLYGON.
    /// </summary>
    public static DigitizeMode getModeFromShapeType(ShapeType shapeType)
    {
        switch (shapeType)
        {
            case ShapeType.LINE:
            case ShapeType.LINEAR_MEASURE:
            case ShapeType.CORRIDOR:
            case ShapeType.CIRCLE: 
            case ShapeType.ANGLE:
                return DigitizeMode.LINEWORK;

            // planar
            case ShapeType.PLANAR_POLYGON:
                return DigitizeMode.PLANAR_POLYGON;

            // filled planar                
            case ShapeType.FILLED_PLANAR_POLYGON:
            case ShapeType.AREA_MEASURE:
            case ShapeType.FILLED_AREA_MEASURE:
                return DigitizeMode.FILLED_PLANAR_POLYGON;

            case ShapeType.POLYGON:
                return DigitizeMode.POLYGON;

            default:
                return DigitizeMode.POINT;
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
    /// An empty shape with room for bufferSize points, in the default colour, weight and style,
    /// and an empty range.
    /// </summary>
    private void init(int bufferSize, string code)
    {
        featureCode = code;
        digiPoints = new Point3Dm[bufferSize];
        validArrayLength = 0;
        color = 0xFFFFFF00;
        weight = 1;
        style = 0;
        thinnerConstant = 1;
        type = ShapeType.POINT;
        // A new shape starts with no undo history.
        undoClear();
        xMin = yMin = zMin = double.MaxValue;
        xMax = yMax = zMax = -double.MaxValue;
    }

    /// <summary>
    /// Widens the range to the point and moves the centre to the middle of the range.
    /// </summary>
    public unsafe void rangePoint(Point3Dd* point)
    {
        xMin = Math.Min(xMin, point->x);
        yMin = Math.Min(yMin, point->y);
        zMin = Math.Min(zMin, point->z);
        xMax = Math.Max(xMax, point->x);
        yMax = Math.Max(yMax, point->y);
        zMax = Math.Max(zMax, point->z);
        // A range from 2 to 6 puts the centre at 4, kept both in center and in the separate
        // fields.
        xCenter = center.x = (xMin + xMax) / 2;
        yCenter = center.y = (yMin + yMax) / 2;
        zCenter = center.z = (zMin + zMax) / 2;
    }

    public unsafe bool hasPoint(Point3Dd* point)
    {
        // Equal within 1e-6 on each axis; null buffer slots are skipped.
        foreach (Point3Dm p in digiPoints)
            if (p != null && Math.Abs(p.x - point->x) < 1e-6 && Math.Abs(p.y - point->y) < 1e-6 && Math.Abs(p.z - point->z) < 1e-6)
                return true;
        return false;
    }

    /// <summary>
    /// True when three of the points do not lie on one line, so they span a plane: the first point,
    /// the first point apart from it, and any point off the line through both.
    /// </summary>
    public bool hasPlane()
    {
        Point3Dm[] p = Array.FindAll(digiPoints, q => q != null);
        double[] u = null;
        for (int i = 1; i < p.Length; i++)
        {
            double[] v = { p[i].x - p[0].x, p[i].y - p[0].y, p[i].z - p[0].z };
            if (u == null)
            {
                // Points on top of the first one are skipped until one gives a direction.
                if (DualBufferCamera.vecLength(v) > 1e-9)
                    u = v;
                continue;
            }
            double[] n = new double[3];
            // A non-zero cross product means v is off the line along u: for (0,0,0), (1,0,0),
            // (2,0,0), (0,1,0), the third point gives 0 and the fourth gives (0,0,1), so the
            // result is true.
            DualBufferCamera.vecProduct(n, u, v);
            if (DualBufferCamera.vecLength(n) > 1e-9)
                return true;
        }
        return false;
    }

    public unsafe void addDigitizedPointBuffer(Point3Dm point)
    {
        // Copies into a stack Point3Dd and keeps the point's own colour.
        Point3Dd p = new Point3Dd { x = point.x, y = point.y, z = point.z };
        addDigitizedPointBuffer(&p, point.color);
    }

    /// <summary>
    /// View 1 looks across the section line (points 0 and 1) towards point 2, view 2 (if any)
    /// looks down on it.
    /// </summary>
    public unsafe void adjustCameraLock_parallelCS(ProjectionImageData* view1, ProjectionImageData* view2)
    {
        // size[0] becomes the nominal cross-section scale and size[1] the section dimension in
        // metres.
        double[] size = DualBufferCamera.crossSectionViews(digiPoints, view1, view2);
        nominalScaleCS = (float)size[0];
        dimension_m = size[1];
        isCsZoomScaleSet = true;
    }

    /// <summary>
    /// View 1 looks down on the section with the line running left to right, view 2 (if any)
    /// looks across it.
    /// </summary>
    public unsafe void adjustCameraLock_horizontalCrossSection(ProjectionImageData* view1, ProjectionImageData* view2)
    {
        // Same call with the views swapped.
        double[] size = DualBufferCamera.crossSectionViews(digiPoints, view2, view1);
        nominalScaleCS = (float)size[0];
        dimension_m = size[1];
        isCsZoomScaleSet = true;
    }
}
