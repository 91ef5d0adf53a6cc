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
}
