/// <summary>
/// How the next digitized points are joined. The lower-case names are the menu's names for the
/// same modes (Single Point, Chain, Closed Chain, Open Polygon, Filled Polygon).
/// </summary>
public enum DigitizeMode
{
	POINT,
	LINEWORK,
	POLYGON,
	PLANAR_POLYGON,
	FILLED_PLANAR_POLYGON,
	one_point = POINT,
	chain = LINEWORK,
	closed_chain = POLYGON,
	open_polygon = PLANAR_POLYGON,
	filled_polygon = FILLED_PLANAR_POLYGON,
}

/// <summary>
/// The kind of a stored shape. The k… and lower-case names are the close-shape and measurement
/// menu items' names for the same kinds: Z, XY and 3D are the three length measures, Area XY the
/// projected area and Area Surface the filled (surface) area.
/// </summary>
public enum ShapeType
{
	POINT,
	LINE,
	POLYGON,
	PLANAR_POLYGON,
	FILLED_PLANAR_POLYGON,
	END,
	LINEAR_MEASURE,
	CORRIDOR,
	CIRCLE,
	AREA_MEASURE,
	FILLED_AREA_MEASURE,
	ANGLE,
	XSECTION,
	kLineString = LINE,
	kClosedLineString = POLYGON,
	kFillPolygon = FILLED_PLANAR_POLYGON,
	open_2d_polygon = PLANAR_POLYGON,
	angle = ANGLE,
	kConvexPolysXY = LINEAR_MEASURE,
	kTerrain = CORRIDOR,
	kBoxHeightOnly = CIRCLE,
	kProjectedXYToPlane = AREA_MEASURE,
	kFillImage = FILLED_AREA_MEASURE,
}

/// <summary>
/// LINE is the length in space, CORRIDOR the horizontal (XY) length, CIRCLE the height
/// difference; PLANAR_POLYGON the area projected on XY, FILLED_PLANAR_POLYGON the surface area.
/// </summary>
public enum MeasurementType
{
	LINE,
	CORRIDOR,
	CIRCLE,
	PLANAR_POLYGON,
	FILLED_PLANAR_POLYGON,
	ANGLE,
}

public enum AngleType
{
	Deg,
	Rad,
}

public enum CameraMovementType
{
	MatrixUnknown,
	MatrixMove,
	MatrixRotMove,
	MatrixTurn,
}

public enum LockCameraState
{
	NONE_CAN_CLEAR,
	SET,
}

/// <summary>
/// Requests for a GL thread. Setup, InitCanvas to Printl and Layer_effect are waited for.
/// </summary>
public enum ThreadOpenGLMessage
{
	Idle,
	Setup,
	InitCanvas,
	UpdateModels,
	update_all_shape_vaos,
	update_vertices,
	UpdateLocalFile,
	Printl,
	SetDefaultOglShapes,
	FocusDrawing,
	Layer_effect,
}

/// <summary>
/// The drawing requests under the names Form1 sends them by.
/// </summary>
public enum OGL
{
	kUpdateLocalFile = ThreadOpenGLMessage.UpdateLocalFile,
	kSetDefaultOglShapes = ThreadOpenGLMessage.SetDefaultOglShapes,
	kFocusDrawing = ThreadOpenGLMessage.FocusDrawing,
}

/// <summary>
/// What a GL thread is given with a request.
/// </summary>
public class ThreadOpenGLParams
{
	public AfterDraw[] extraDraw;
	public bool showFill;
	public int layerId;
	public int shapeMode;
	public int lineMode;
	/// <summary>
	/// UpdateModels: the model added as layerId (point, uv, triangle and uv-map arrays on the
	/// unmanaged heap, which the master frees), or none (modelPoints zero) to clear the models.
	/// </summary>
	public int modelPointCnt;
	public int modelTriangleCnt;
	public System.IntPtr modelPoints, modelUvs, modelTriangles, modelUvMaps;
	public System.Drawing.Bitmap modelTexture;
}

/// <summary>
/// The long-running engine task the form is waiting for.
/// </summary>
public enum ActiveProcessingTaskId
{
	kNone,
	kBuildInit,
	kBuildStart,
	kBuildReconvert,
	kCreateChannel,
	kClassificationMask,
	kChannelSelectionMask,
}

/// <summary>
/// The engine's channel ids. 28, the local density, has no name.
/// </summary>
public static class DataProps
{
	public const uint kIntensityChannel = 0;
	public const uint kMeanOfZChannel = 1;
	public const uint kRgbChannel = 2;
	public const uint kNormalVectorChannel = 3;
	public const uint kIntensityAdjustedChannel = 4;
	public const uint kClassificationChannel = 5;
	public const uint kClrNormalVectorChannel = 6;
	public const uint kRgbNormalVectorChannel = 7;
	public const uint kRgbGroundVehicleChannel = 8;
	public const uint kIntensityGroundVehicleChannel = 9;
	public const uint kTrajectoryIndexChannel = 10;
	public const uint kIntensityClassificationChannel = 11;
	public const uint kTimeStampChannel = 12;
	public const uint kIntensityMeanChannel = 13;
	public const uint kTextureNormalVectorChannel = 14;
	public const uint kEigenvalueChannel = 15;
	public const uint kEigenvalueMeanChannel = 16;
	public const uint kEigenvalueQualityChannel = 17;
	public const uint kRgbMeanChannel = 18;
	public const uint kDebugLayer = 19;
	public const uint kEdgeChannel = 20;
	public const uint kTerraScanNormalVectorChannel = 21;
	public const uint kRGBIntensityChannel = 22;
	public const uint kTerraScanGroupsChannel = 23;
	public const uint kConnectivityChannel = 24;
	public const uint kKDistanceChannel = 25;
	public const uint kNormalVectorImageChannel = 26;
	public const uint kDistanceChannel = 27;
	public const uint kClrDistanceChannel = 29;
}
