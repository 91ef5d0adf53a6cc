// Stand-in for the point-cloud engine's snap and projection (pcvSnapMouse, pcvProjectPoint). With
// no points to search, the point under the cursor is where the cursor's ray from the view's camera
// meets the loaded project's bounding box, or else the level of the box's bottom. A view looks
// along minus the third row of rotMatrix with the first row to the right and the second up (the
// rows are the camera's axes, as DualBufferCamera sets them), 90 degrees wide; a pixel's ray goes
// through its centre.
public static unsafe partial class Module1
{
	/// <summary>
	/// Sets snap->point to the 3D point under snap's x, y in the view, snap->valid to 1, and
	/// returns 1; returns 0 (valid 0) when the ray meets neither the box nor the bottom level.
	/// </summary>
	public static int pcvSnapMouse(ProjectionImageData* view, SnapMouse* snap)
	{
		double f = view->iSize * 0.5;
		double sx = snap->x + 0.5 - view->iSize * 0.5, sy = view->jSize * 0.5 - snap->y - 0.5;
		double[] o = new double[3], d = new double[3];
		for (int r = 0; r < 3; r++)
		{
			o[r] = view->camPos[r];
			d[r] = view->rotMatrix[r] * sx + view->rotMatrix[3 + r] * sy - view->rotMatrix[6 + r] * f;
		}
		// The slabs of the box: the ray is inside every slab between tNear and tFar.
		double tNear = double.NegativeInfinity, tFar = double.PositiveInfinity;
		for (int r = 0; r < 3 && projectLoaded; r++)
		{
			if (d[r] == 0.0)
			{
				if (o[r] < projectMin[r] || o[r] > projectMax[r])
					tFar = double.NegativeInfinity;
				continue;
			}
			double t1 = (projectMin[r] - o[r]) / d[r], t2 = (projectMax[r] - o[r]) / d[r];
			tNear = System.Math.Max(tNear, System.Math.Min(t1, t2));
			tFar = System.Math.Min(tFar, System.Math.Max(t1, t2));
		}
		// From outside the box the entry point, from inside it the exit point.
		double t = !projectLoaded || tNear > tFar || tFar <= 0.0 ? -1.0 : tNear > 0.0 ? tNear : tFar;
		if (t <= 0.0 && d[2] != 0.0)
			t = (projectMin[2] - o[2]) / d[2];
		snap->valid = t > 0.0 ? 1 : 0;
		if (snap->valid == 1)
		{
			snap->point.x = o[0] + t * d[0];
			snap->point.y = o[1] + t * d[1];
			snap->point.z = o[2] + t * d[2];
		}
		return snap->valid;
	}

	/// <summary>
	/// The pixel of a 3D point in the view, the inverse of pcvSnapMouse's ray; false for a point
	/// not in front of the camera.
	/// </summary>
	public static bool pcvProjectPoint(ProjectionImageData* view, Point3Dd* point, int* x, int* y)
	{
		double[] v = { point->x - view->camPos[0], point->y - view->camPos[1], point->z - view->camPos[2] };
		double[] c = new double[3];
		for (int k = 0; k < 3; k++)
			c[k] = view->rotMatrix[k * 3] * v[0] + view->rotMatrix[k * 3 + 1] * v[1] + view->rotMatrix[k * 3 + 2] * v[2];
		if (c[2] >= 0.0)
			return false;
		double f = view->iSize * 0.5;
		*x = (int)System.Math.Floor(view->iSize * 0.5 + c[0] * f / -c[2]);
		*y = (int)System.Math.Floor(view->jSize * 0.5 - c[1] * f / -c[2]);
		return true;
	}
}
