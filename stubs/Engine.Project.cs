// Stand-in for the point-cloud engine's projects, channels, classes, groups and point colouring.
// A project file is the plain list of its point files, one path a line. Conversion and channel
// creation run as a task on a worker thread with a progress figure and an interrupt; of each
// point file it reads only the documented LAS header (point count, min/max x, y, z). Everything
// else it keeps as the program hands it over.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

public static unsafe partial class Module1
{
	public static string projectFile = "";
	public static string[] projectFiles = new string[0];
	public static ulong projectPointCount;
	public static string taskError = "";
	public static volatile bool taskRunning;
	public static volatile int taskProgress;
	public static int lastBuildTask;
	public static uint[] viewChannel = new uint[2];
	public static List<uint> createdChannels = new List<uint>();
	public static ClassificationMask256 visibleMask;
	public static ClassificationMask256 snapMask;
	public static bool snapOnClass;
	public static ulong selectedPoints;
	public static Dictionary<int, ulong> pendingClassChanges = new Dictionary<int, ulong>();
	public static int classCommits;
	public static int splitCount;
	public static int groupCommits;
	public static bool pointEditingActive;
	public static int pointSize;
	public static int renderingQuality;
	public static int contrastMode;
	public static int contrastStrength;
	public static int[] surfaceParams = new int[3];
	public static int[] rgbParams = new int[2];
	public static int rgbIntensityRatio;
	public static int surfelLimit;
	public static int densityClip;
	public static double[] elevationRange = new double[2];
	public static int distanceClip;
	public static bool treeOnly;
	public static bool reverseSideDimmed;

	/// <summary>
	/// Reads a LAS file's public header block: point count and min/max x, y, z. False when the
	/// file is not LAS.
	/// </summary>
	public static bool readLasHeader(string fileName, out ulong count, double[] min, double[] max)
	{
		count = 0;
		using (BinaryReader r = new BinaryReader(File.OpenRead(fileName)))
		{
			if (r.BaseStream.Length < 227 || new string(r.ReadChars(4)) != "LASF") return false;
			r.BaseStream.Seek(94, SeekOrigin.Begin);
			ushort headerSize = r.ReadUInt16();
			r.BaseStream.Seek(107, SeekOrigin.Begin);
			count = r.ReadUInt32();
			r.BaseStream.Seek(179, SeekOrigin.Begin);
			for (int i = 0; i < 3; i++)
			{
				max[i] = r.ReadDouble();
				min[i] = r.ReadDouble();
			}
			// LAS 1.4 keeps counts above 32 bits only in its 64-bit field.
			if (count == 0 && headerSize >= 255 && r.BaseStream.Length >= 255)
			{
				r.BaseStream.Seek(247, SeekOrigin.Begin);
				count = r.ReadUInt64();
			}
		}
		return true;
	}

	/// <summary>
	/// Runs steps one by one on a worker thread until done or interrupted; progress in percent.
	/// </summary>
	static void startTask(int steps, Action<int> step, Action done)
	{
		calculateInterrupted = false;
		taskError = "";
		taskProgress = 0;
		taskRunning = true;
		new Thread(() =>
		{
			try
			{
				for (int i = 0; i < steps && !calculateInterrupted; i++)
				{
					step(i);
					taskProgress = (i + 1) * 100 / steps;
				}
				if (calculateInterrupted) taskError = "Interrupted";
				else done();
			}
			catch (Exception e)
			{
				taskError = e.Message;
			}
			taskRunning = false;
		}) { IsBackground = true }.Start();
	}

	public static bool pcvIsCalculating()
	{
		return taskRunning;
	}

	public static int pcvGetProgress()
	{
		return taskProgress;
	}

	public static string pcvGetTaskError()
	{
		return taskError;
	}

	/// <summary>
	/// Writes a project file that lists the given point files.
	/// </summary>
	public static void pcvCreateProject(string fileName, string[] files)
	{
		File.WriteAllLines(fileName, files);
	}

	/// <summary>
	/// Converts (or reconverts, or opens) a project as a task: reads each listed file's header and
	/// loads the project with the union of their bounds, both views on the initial channel.
	/// </summary>
	public static void pcvBuildProject(string fileName, uint initialChannel, int taskId)
	{
		string[] files = Array.FindAll(File.ReadAllLines(fileName), f => f.Trim().Length > 0);
		projectLoaded = false;
		lastBuildTask = taskId;
		double[] min = new double[3], max = new double[3];
		ulong points = 0;
		startTask(files.Length, i =>
		{
			double[] fmin = new double[3], fmax = new double[3];
			ulong count;
			if (!readLasHeader(files[i], out count, fmin, fmax)) throw new InvalidDataException(files[i] + " is not a LAS file");
			for (int k = 0; k < 3; k++)
			{
				min[k] = i == 0 ? fmin[k] : Math.Min(min[k], fmin[k]);
				max[k] = i == 0 ? fmax[k] : Math.Max(max[k], fmax[k]);
			}
			points += count;
		}, () =>
		{
			if (files.Length == 0) throw new InvalidDataException("The project lists no files");
			projectFile = fileName;
			projectFiles = files;
			projectPointCount = points;
			projectMin = min;
			projectMax = max;
			viewChannel[0] = viewChannel[1] = initialChannel;
			createdChannels.Clear();
			for (int i = 0; i < 8; i++) visibleMask.bits[i] = snapMask.bits[i] = 0xffffffff;
			selectedPoints = 0;
			pendingClassChanges.Clear();
			projectLoaded = true;
		});
	}

	public static void pcvGetProjectInfo(out string name, out int fileCount, out ulong pointCount)
	{
		name = projectFile;
		fileCount = projectFiles.Length;
		pointCount = projectPointCount;
	}

	public static void pcvSetChannel(uint viewId, uint channelId)
	{
		viewChannel[viewId] = channelId;
	}

	/// <summary>
	/// Creates a channel as a task, one step a project file.
	/// </summary>
	public static void pcvCreateChannel(uint channelId)
	{
		startTask(projectFiles.Length, i => { }, () =>
		{
			if (!createdChannels.Contains(channelId)) createdChannels.Add(channelId);
		});
	}

	public static void pcvGetClassificationMasks(ClassificationMask256* visible, ClassificationMask256* snap)
	{
		*visible = visibleMask;
		*snap = snapMask;
	}

	public static void pcvSetClassificationMasks(ClassificationMask256* visible, ClassificationMask256* snap)
	{
		visibleMask = *visible;
		if (snap != null) snapMask = *snap;
	}

	public static void pcvEnableSnapOnClass(bool enable)
	{
		snapOnClass = enable;
	}

	public static void pcvSelectAll()
	{
		selectedPoints = projectPointCount;
	}

	public static void pcvClearSelections()
	{
		selectedPoints = 0;
	}

	public static ulong pcvGetSelectedCount()
	{
		return selectedPoints;
	}

	/// <summary>
	/// Gives the selected points a class; the change waits for a commit.
	/// </summary>
	public static void pcvClassifySelected(int classCode)
	{
		ulong n;
		pendingClassChanges.TryGetValue(classCode, out n);
		pendingClassChanges[classCode] = n + selectedPoints;
	}

	public static void pcvCommitClassificationChanges()
	{
		if (pendingClassChanges.Count > 0) classCommits++;
		pendingClassChanges.Clear();
	}

	public static void pcvCommitGroupChanges()
	{
		if (mergeCount + splitCount > 0) groupCommits++;
		mergeCount = splitCount = 0;
	}

	public static void pcvSetPointEditingActive(bool active)
	{
		pointEditingActive = active;
	}

	public static void pcvSetPointSize(int size) { pointSize = size; }
	public static void pcvSetRenderingQuality(int quality) { renderingQuality = quality; }
	public static void pcvSetContrast(int mode, int strength) { contrastMode = mode; contrastStrength = strength; }
	public static void pcvSetSurfaceParams(int groundLevel, int gradientContrast, int gamma) { surfaceParams = new int[] { groundLevel, gradientContrast, gamma }; }
	public static void pcvSetRgbParams(int saturation, int intensityLowLimit) { rgbParams = new int[] { saturation, intensityLowLimit }; }
	public static void pcvSetRgbIntensityRatio(int ratio) { rgbIntensityRatio = ratio; }
	public static void pcvSetSurfelLimit(int limit) { surfelLimit = limit; }
	public static void pcvSetDensityClip(int clip) { densityClip = clip; }
	public static void pcvSetElevationRange(double start, double end) { elevationRange = new double[] { start, end }; }
	public static void pcvSetDistanceClip(int clip) { distanceClip = clip; }
	public static void pcvSetTreeOnly(bool enable) { treeOnly = enable; }
	public static void pcvSetReverseSideDimmed(bool dimmed) { reverseSideDimmed = dimmed; }
}
