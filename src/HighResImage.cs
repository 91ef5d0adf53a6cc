/// <summary>
/// Renders a view at a chosen size into an image file in the record folder.
/// </summary>
public class HighResImage
{
	public string recordDir = "";

	public void setRecordDir(string dir)
	{
		recordDir = dir;
	}

	public void createHighResImage(uint height, uint width, uint view)
	{
	}
}
