// Stand-in for the 3D-mouse SDK: there is no device to open here, so only the teardown call
// that Form1 makes exists.
public static partial class Module1
{
	public static int SiTerminate()
	{
		return 0;
	}
}
