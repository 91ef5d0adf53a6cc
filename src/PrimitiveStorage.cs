using System;
using System.Windows.Forms;


public class PrimitiveStorage
{
	public unsafe Int32* baseVertex;
	public unsafe Int32* baseOffset;
	public unsafe Int32* baseCnt;
	public unsafe UInt32* baseColor;

	/// <summary>
	/// Null pointers and zero offset let a pass count vertices and elements before the real buffers
	/// exist.
	/// </summary>
	public unsafe void resetForCounting()
    {
		init(null, null,null, null, 0);
    }

	public unsafe void initForCreation(Int32* baseVertex, Int32* baseOffset, Int32* baseCnt, UInt32* baseColor, Int32 cntOffset)
    {
		init(baseVertex, baseOffset, baseCnt, baseColor, cntOffset);
	}

	/// <summary>
	/// Counters always restart at zero here, so a counting pass and a creation pass start from the
	/// same state.
	/// </summary>
	private unsafe void init(Int32* baseVertex, Int32* baseOffset, Int32* baseCnt, UInt32* baseColor, Int32 cntOffset)
    {
		this.cntElem = 0;
		this.cntVertex = 0;
		cntCurrentElemVertex = 0;
		this.baseVertex = baseVertex;
		this.baseOffset = baseOffset;
		this.baseColor = baseColor;
		this.baseCnt = baseCnt;
		this.cntOffset = cntOffset;
	}

	public Int32 cntVertex;
	public Int32 cntElem;
	public Int32 cntOffset;

	UInt32 cntCurrentElemVertex;

	/// <summary>
	/// Adds a vertex to the element being built. baseVertex and baseColor point at this storage's
	/// first vertex (baseColor may be null); a counting pass only counts.
	/// </summary>
	public unsafe void addVertex(Int32 x, Int32 y, Int32 z, UInt32 color)
	{
		if (baseVertex != null)
		{
			Int32* v = baseVertex + 3 * cntVertex;
			v[0] = x;
			v[1] = y;
			v[2] = z;
			if (baseColor != null)
				baseColor[cntVertex] = color;
		}
		cntVertex++;
		cntCurrentElemVertex++;
	}

	/// <summary>
	/// Ends the element: its start is cntOffset, the buffer index of this storage's first vertex,
	/// plus the vertices before the element.
	/// </summary>
	public unsafe void endElement()
	{
		if (baseOffset != null)
		{
			baseOffset[cntElem] = cntOffset + cntVertex - (Int32)cntCurrentElemVertex;
			baseCnt[cntElem] = (Int32)cntCurrentElemVertex;
		}
		cntElem++;
		cntCurrentElemVertex = 0;
	}



}
