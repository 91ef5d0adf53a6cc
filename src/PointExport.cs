using System;
using System.Globalization;
using System.IO;
using System.Linq;

/// <summary>
/// Writes camera positions into the record folder and reads them back.
/// </summary>
public class PointExport
{
	/// <summary>
	/// One plain text file a position, named by the time it was written, so the newest sorts last:
	/// lines "position x y z", "rotation" and the nine matrix values row by row, "euler heading
	/// pitch roll" in degrees, "trajectory index", "pole index distance".
	/// </summary>
	public static unsafe void writePosition(string dir, double[] camPos, double[] rotMatrix, int trjIndex, int poleIndex, double polePos)
	{
		double h, p, r;
		Utility.getEulerAngles(&h, &p, &r, rotMatrix[0], rotMatrix[1], rotMatrix[2], rotMatrix[5], rotMatrix[8]);
		double deg = 180 / Math.PI;
		Directory.CreateDirectory(dir);
		string name = Path.Combine(dir, "position_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff", CultureInfo.InvariantCulture) + ".txt");
		File.WriteAllLines(name, new string[] {
			"position " + join(camPos),
			"rotation " + join(rotMatrix),
			"euler " + join(new double[] { h * deg, p * deg, r * deg }),
			"trajectory " + trjIndex,
			"pole " + poleIndex + " " + join(new double[] { polePos })
		});
	}

	/// <summary>
	/// The newest position file in dir, or null when there is none.
	/// </summary>
	public static string newestPosition(string dir)
	{
		if (!Directory.Exists(dir))
			return null;
		return Directory.GetFiles(dir, "position_*.txt").OrderBy(f => f, StringComparer.Ordinal).LastOrDefault();
	}

	/// <summary>
	/// Reads what writePosition wrote into camPos and rotMatrix; returns trajectory index, pole
	/// index and pole distance.
	/// </summary>
	public static double[] readPosition(string fileName, double[] camPos, double[] rotMatrix)
	{
		double[] trajectory = { 0, -1, 0 };
		foreach (string line in File.ReadAllLines(fileName))
		{
			string[] f = line.Split(' ');
			double[] v = f.Skip(1).Select(x => double.Parse(x, CultureInfo.InvariantCulture)).ToArray();
			if (f[0] == "position") Array.Copy(v, camPos, 3);
			else if (f[0] == "rotation") Array.Copy(v, rotMatrix, 9);
			else if (f[0] == "trajectory") trajectory[0] = v[0];
			else if (f[0] == "pole") { trajectory[1] = v[0]; trajectory[2] = v[1]; }
		}
		return trajectory;
	}

	static string join(double[] values)
	{
		return string.Join(" ", values.Select(x => x.ToString("R", CultureInfo.InvariantCulture)));
	}
}
