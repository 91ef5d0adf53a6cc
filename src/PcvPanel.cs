using System;
using System.Windows.Forms;

/// <summary>
/// One view: the panel the GL thread draws into, with its camera, its rendering parameters and
/// the overlay models of the shape layers.
/// </summary>
public class PcvPanel : Panel
{
	public DualBufferCamera camera = new DualBufferCamera();
	public RenderingParams rp = new RenderingParams();
	public VectorModelArray vectorModelArray = new VectorModelArray();
	public VectorModelArray modelArray = new VectorModelArray(); // imported models, apart from the shape layers
	public bool isActive;
	public string recordDir = "";
	/// <summary>
	/// One numbering for both views, so that their pictures do not overwrite each other.
	/// </summary>
	public static int recordCounter;
	/// <summary>
	/// The Cursor combo's choice for this view; the GL thread keeps cursor of the matching class.
	/// </summary>
	public int cursorType;
	public StereoCursor cursor;

	public unsafe PcvPanel()
	{
		rp.view = (ProjectionImageData*)Module1.@new((ulong)sizeof(ProjectionImageData));
		*rp.view = new ProjectionImageData();
		BackColor = System.Drawing.Color.Black;
		SetStyle(ControlStyles.Selectable, true);
		TabStop = true;
	}

	public void setRecordDir(string dir)
	{
		recordDir = dir;
	}

	public void resetRecordCounter()
	{
		recordCounter = 0;
	}

	/// <summary>
	/// Writes the last rendered frame as the next numbered picture of the record folder.
	/// </summary>
	public unsafe string writeFrame()
	{
		if (rp.imageData == null)
			return null;
		return HighResImage.writeImage(rp.imageData, rp.view->iSize, rp.view->jSize, recordDir, "frame" + (recordCounter++).ToString("D5") + ".png");
	}
}
