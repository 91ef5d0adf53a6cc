using System;
using System.Globalization;

/// <summary>
/// State for one thread reading a shape buffer: offsets into the buffer, line counters, and
/// features found.
/// </summary>
public class ThreadReadShape
{
	public int id;
	public int nThread;
	public unsafe char* buffer;
	public uint offset;
	public uint offsetPrevLine;
	public uint lines;
	public uint linesLeft;
	public bool shapeContinues;
	public AfterDraw fence;
	public AfterDraw[] shape;
	public string[] featureCode;
	public int[] featureCnt;

	/// <summary>
	/// The header line that starts a shape in a shape file; its point lines "x y z" follow.
	/// </summary>
	public const string header = "shape";

	/// <summary>
	/// Reads the lines from offset on: lines of them, then on past them while the last shape
	/// started continues. Point lines before this thread's first header belong to the thread
	/// before it. The buffer ends at a '\0'. Shapes outside the fence are dropped; featureCode and
	/// featureCnt count the kept shapes by code, in the order met.
	/// </summary>
	public unsafe void run()
	{
		shape = new AfterDraw[0];
		AfterDraw current = null;
		linesLeft = lines;
		shapeContinues = false;
		while (buffer[offset] != '\0' && (linesLeft > 0 || shapeContinues))
		{
			offsetPrevLine = offset;
			while (buffer[offset] != '\0' && buffer[offset] != '\n')
				offset++;
			string line = new string(buffer, (int)offsetPrevLine, (int)(offset - offsetPrevLine)).Trim();
			if (buffer[offset] == '\n')
				offset++;
			bool isHeader = line.StartsWith(header + " ");
			if (linesLeft == 0 && isHeader)
				break;
			if (linesLeft > 0)
				linesLeft--;
			if (isHeader)
			{
				current = readHeader(line);
				Array.Resize(ref shape, shape.Length + 1);
				shape[shape.Length - 1] = current;
			}
			else if (current != null && line.Length > 0)
			{
				string[] xyz = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
				Point3Dd p = new Point3Dd
				{
					x = double.Parse(xyz[0], CultureInfo.InvariantCulture),
					y = double.Parse(xyz[1], CultureInfo.InvariantCulture),
					z = double.Parse(xyz[2], CultureInfo.InvariantCulture)
				};
				current.addDigitizedPoint(&p, current.color);
			}
			shapeContinues = current != null;
		}
		shape = AfterDraw.removeShapesOutsideShape(shape, fence);
		featureCode = new string[0];
		featureCnt = new int[0];
		foreach (AfterDraw s in shape)
		{
			int i = Array.IndexOf(featureCode, s.featureCode);
			if (i < 0)
			{
				i = featureCode.Length;
				Array.Resize(ref featureCode, i + 1);
				Array.Resize(ref featureCnt, i + 1);
				featureCode[i] = s.featureCode;
			}
			featureCnt[i]++;
		}
	}

	/// <summary>
	/// Writes the shape as run reads it: the header "shape type colour weight style measurement
	/// code" (the type as its number, the colour in hex, the code last so that it may hold spaces),
	/// then one line "x y z" a point.
	/// </summary>
	public static void writeShape(System.IO.TextWriter w, AfterDraw s)
	{
		w.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} {1} {2:X8} {3} {4} {5:R} {6}",
			header, (int)s.type, s.color, s.weight, s.style, s.measurement, s.featureCode));
		foreach (Point3Dm p in s.digiPoints)
		{
			if (p != null)
				w.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0:R} {1:R} {2:R}", p.x, p.y, p.z));
		}
	}

	private static AfterDraw readHeader(string line)
	{
		string[] f = line.Split(new char[] { ' ' }, 7);
		ShapeType type = (ShapeType)int.Parse(f[1], CultureInfo.InvariantCulture);
		AfterDraw s = new AfterDraw(AfterDraw.getModeFromShapeType(type), f.Length > 6 ? f[6] : "", type, 0);
		s.color = uint.Parse(f[2], NumberStyles.HexNumber, CultureInfo.InvariantCulture);
		s.weight = uint.Parse(f[3], CultureInfo.InvariantCulture);
		s.style = uint.Parse(f[4], CultureInfo.InvariantCulture);
		s.measurement = double.Parse(f[5], CultureInfo.InvariantCulture);
		return s;
	}
}
