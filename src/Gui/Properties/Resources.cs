namespace Gui.Properties
{
	/// <summary>
	/// The program's resources; the form's own (its icon) are in Form1.resx.
	/// </summary>
	internal static class Resources
	{
	}
}
