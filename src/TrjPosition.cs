using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

/// <summary>
/// One trajectory sample: position, heading, roll, pitch, and the distance pos along the path.
/// </summary>
public class TrjPosition
{
	public double x, y, z;
	public double h, r, p;
	public double pos;

	/// <summary>
	/// Reads a trajectory file: one sample a line, "x y z heading roll pitch" (degrees). Lines
	/// that are not six numbers are passed over. pos is the distance along the path from the first
	/// sample.
	/// </summary>
	public static TrjPosition[] read(string fileName)
	{
		List<TrjPosition> rows = new List<TrjPosition>();
		foreach (string line in File.ReadAllLines(fileName))
		{
			string[] f = line.Split(new char[] { ' ', '\t', ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
			double[] v = new double[6];
			if (f.Length != 6)
				continue;
			bool ok = true;
			for (int i = 0; i < 6; i++)
				ok = ok && double.TryParse(f[i], NumberStyles.Float, CultureInfo.InvariantCulture, out v[i]);
			if (!ok)
				continue;
			TrjPosition t = new TrjPosition { x = v[0], y = v[1], z = v[2], h = v[3], r = v[4], p = v[5] };
			if (rows.Count > 0)
			{
				TrjPosition last = rows[rows.Count - 1];
				t.pos = last.pos + Math.Sqrt(DualBufferCamera.sqr(t.x - last.x) + DualBufferCamera.sqr(t.y - last.y) + DualBufferCamera.sqr(t.z - last.z));
			}
			rows.Add(t);
		}
		return rows.ToArray();
	}

	/// <summary>
	/// The rows in DualBufferCamera.trj's columns: x, y, z, pos, heading, pitch, roll.
	/// </summary>
	public static double[,] toTrj(TrjPosition[] rows)
	{
		double[,] trj = new double[rows.Length, 7];
		for (int i = 0; i < rows.Length; i++)
		{
			TrjPosition t = rows[i];
			trj[i, 0] = t.x; trj[i, 1] = t.y; trj[i, 2] = t.z; trj[i, 3] = t.pos;
			trj[i, 4] = t.h; trj[i, 5] = t.p; trj[i, 6] = t.r;
		}
		return trj;
	}

	/// <summary>
	/// Every *.trj file of dir with at least two samples, in name order, as trj arrays.
	/// </summary>
	public static double[][,] readFolder(string dir)
	{
		List<double[,]> trjs = new List<double[,]>();
		string[] files = Directory.GetFiles(dir, "*.trj");
		Array.Sort(files, StringComparer.Ordinal);
		foreach (string file in files)
		{
			TrjPosition[] rows = read(file);
			if (rows.Length >= 2)
				trjs.Add(toTrj(rows));
		}
		return trjs.ToArray();
	}
}
