/// <summary>
/// Writes camera positions into the record folder.
/// </summary>
public class PointExport
{
	public static void writePosition(string dir, double[] camPos, double[] rotMatrix, int trjIndex, int poleIndex, double polePos)
	{
	}
}
