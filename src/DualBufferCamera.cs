/*
 * Keeps a camera's position (camPos) and world-to-camera rotation (rotMatrix, a row-major 3x3) and
 * changes them by free moves and turns, by snapping to fixed view orientations, or by riding a
 * trajectory table. camX, camY and camZ hold rotMatrix's columns. matrixFromBase, baseFromMatrix,
 * matrixUpdateFromRotMatrix and matrixUpdateBaseT convert between the columns and the matrix.
 * setTrajectory supplies the table and reattachTrajectory attaches to it; only then can move
 * follow the path. Each move shifts the camera by the step's change and carries the viewer's own
 * turn over from the old sample's rotation to the new one. Static helpers do the vector and matrix
 * arithmetic and fill projection views for cross sections.
 */
using System;

public partial class DualBufferCamera
{
	public int iSize;
	public int jSize;
	public int jStride;
	/// <summary>
	/// Records the last kind of change: move, turn and the free axis moves set their own value,
	/// while the view snaps, reattachTrajectory, init and fromView set MatrixUnknown.
	/// </summary>
	public CameraMovementType cameraMovementType = CameraMovementType.MatrixUnknown;

	/// <summary>
	/// World position of the camera; free moves add scaled rows of rotMatrix to it.
	/// </summary>
	public double[] camPos;
	// World to camera: its rows are the camera's right, up and back axes (camX, camY, camZ hold its columns).
	public double[] rotMatrix;
	public double[] deltaRotMatrix;
	public double[] lockedRotMatrix;
	/// <summary>
	/// The viewer's rotation relative to trjRotMatrix (rotMatrix times trjRotMatrix transposed),
	/// rebuilt by move at each trajectory step.
	/// </summary>
	public double[] viewersRotMatrix;
	/// <summary>
	/// Rotation built from the current trajectory sample's heading, pitch and roll, followed by
	/// getBaseForTrjectory's axis swap.
	/// </summary>
	public double[] trjRotMatrix;
	public double[] camX;
	public double[] camY;
	public double[] camZ;
	/// <summary>
	/// One row per sample: columns 0-2 position, 3 distance along the path, 4 heading, 5 pitch, 6
	/// roll in degrees; move reads column 3 to find the samples around polePos.
	/// </summary>
	public double[,] trj;
	/// <summary>
	/// The sample, in trj's column layout, that the camera was last moved to; move shifts the
	/// camera by the difference from it.
	/// </summary>
	public double[] lastTrjPos;
	
	public int trjIndex; //Trajectory index of camera

	/// <summary>
	/// Distance along the trajectory, on the same scale as trj column 3.
	/// </summary>
	public double polePos;
	public float e0;
	/// <summary>
	/// Multiplies the vertical part of each trajectory step; init sets it to 1.
	/// </summary>
	public float heightScale;
	public float eDiff;
	/// <summary>
	/// Row of trj that move searches from and that reattachTrajectory snaps to.
	/// </summary>
	public int poleIndex;
	public int trjCnt;
	public Boolean trjAttached = false;

	/// <summary>
	/// Copies position, axes and rotation only; the trajectory state and the other matrices start
	/// fresh from init.
	/// </summary>
	public DualBufferCamera(DualBufferCamera src)
	{
		init();
		for (int i = 0; i < 3; i++)
		{
			camPos[i] = src.camPos[i];
			camX[i] = src.camX[i];
			camY[i] = src.camY[i];
			camZ[i] = src.camZ[i];
		}
		for (int i = 0; i < 9; i++)
			rotMatrix[i] = src.rotMatrix[i];
	}

	public DualBufferCamera()
	{
		init();
	}

	/// <summary>
	/// Places the camera at a fixed starting position with identity axes, so rotMatrix starts as
	/// the identity, and detaches from the trajectory while leaving trj as it was.
	/// </summary>
	public void init()
	{
		camPos = new double[] { 615520.812500f, 7466089.500000f, 1266.300049f };
		camX = new double[] { 1, 0, 0 };
		camY = new double[] { 0, 1, 0 };
		camZ = new double[] { 0, 0, 1 };
		lastTrjPos = new double[7];
		trjAttached = false;
		eDiff = 0;
		e0 = 0;
		heightScale = 1;
		rotMatrix = new double[9];
		viewersRotMatrix = new double[9];
		trjRotMatrix = new double[9];
		lockedRotMatrix = new double[9];
		deltaRotMatrix = new double[9];
		matrixFromBase(rotMatrix, camX, camY, camZ);
		cameraMovementType = CameraMovementType.MatrixUnknown;
	}

	/// <summary>
	/// Puts the camera exactly on sample poleIndex, dropping any offset or turn the viewer had
	/// made, and rebuilds the rotation from that sample's angles. trj must already be set by
	/// setTrajectory. lastTrjPos takes the whole sample so the next move measures its step from
	/// here.
	/// </summary>
	public void reattachTrajectory()
	{
		trjAttached = false;
		for (int i = 0; i < 7; ++i)
			lastTrjPos[i] = trj[poleIndex, i];
		camPos[0] = trj[poleIndex, 0];
		camPos[1] = trj[poleIndex, 1];
		camPos[2] = trj[poleIndex, 2];

		double h = trj[poleIndex, 4];
		double p = trj[poleIndex, 5];
		double r = trj[poleIndex, 6];

		// createRotMatrix's x, y and z angles get minus pitch, heading and minus roll; the
		// trajectory base then swaps the axes.
		createRotMatrix(trjRotMatrix, -p, h, -r);
		matrixTransform(trjRotMatrix, trjRotMatrix, getBaseForTrjectory());

		for (int i = 0; i < 9; i++) rotMatrix[i] = trjRotMatrix[i];
		baseFromMatrix(camX, camY, camZ, rotMatrix);
		trjAttached = true;
		cameraMovementType = CameraMovementType.MatrixUnknown;
	}

	public void setZ(double z)
	{
		camPos[2] = z;
	}

	/// <summary>
	/// With a trajectory attached and useTrajectory set, moves ds along the path by distance,
	/// interpolating position and angles between the two samples around the new polePos; otherwise
	/// moves ds against the back axis.
	/// </summary>
	public void move(double ds, Boolean useTrajectory)
	{
		int i1,i2;

		if (trjAttached && useTrajectory)
		{
			// A step below 1 wraps to the sample before last, and a step past that sample's
			// distance wraps to sample 1, so the path loops; ds is then added to the wrapped
			// position.
			double dpole = polePos + ds;
			if (dpole < 1.0)
			{
				polePos = trj[trjCnt - 2, 3];
				poleIndex = trjCnt - 2;
			}
			else if (dpole > trj[trjCnt - 2, 3])
			{
				polePos = 1;
				poleIndex = 1;
			}
			i1 = poleIndex;
			
			polePos = polePos+ds;
			// Searches from poleIndex, in the direction of travel, for the first sample at or past
			// the new polePos.
			if (ds > 0)
			{
				for (i2 = i1; i2 < trjCnt; i2++)
				{
					if (trj[i2, 3] >= polePos)
						break;
				}
			}
			else
			{
				for (i2 = i1; i2 >= 0; i2--)
				{
					if (trj[i2, 3] <= polePos)
						break;
				}
			}

			// Makes i1 the neighbour of i2 on the side the search came from, so that i1 and i2
			// bracket polePos. When the search stopped at once, i1 becomes the sample behind i2 in
			// the direction of travel: moving forward with i1 = i2 = 4 gives i1 = 3.
			if (Math.Abs(i2 - i1) > 1)
			{
				if (i2 > i1)
					i1 = i2 - 1;
				else if (i2 < i1)
					i1 = i2 + 1;
			}
			else if (i2 == i1)
			{
				if (ds < 0)
					i1 = i2 + 1;
				else if (i2 > 0)
					i1 = i2 - 1;
				else
					i2 = 1;
			}

			// Clamps i1 into the table's rows.
			i1 = i1 >= 0 ? i1 : 0;
			i1 = i1 >= trjCnt ? trjCnt - 1 : i1;

			double dx, dy, dz, dt, dh, dpitch, dr;
			// Angle differences wrap the short way round: heading and roll into ±180, pitch into
			// ±90 with a 180 step.
			dh = trj[i1, 4] - trj[i2, 4];
			if (dh > 180){
				dh -= 360;
			}else if (dh < -180){
				dh += 360;
			}
			dpitch = trj[i1, 5] - trj[i2, 5];
			if (dpitch > 90){
				dpitch -= 180;
			}else if (dpitch < -90){
				dpitch += 180;
			}
			dr = trj[i1, 6] - trj[i2, 6];
			if (dr > 180){
				dr -= 360;
			}else if (dr < -180){
				dr += 360;
			}
			// k is polePos's fraction of the way from sample i1 to i2. Example: distances 10 and
			// 20 with polePos 13 give k = 0.3, so x = x1 + 0.3(x2 − x1). Headings 170 and −170
			// give dh = 340, which wraps to −20, then becomes 6, so the heading is 176 and crosses
			// ±180 the short way.
			if (Math.Abs(trj[i2, 3] - trj[i1, 3]) > 0.0001) //If we can do interpolation along trajectory
			{
				double k = Math.Abs((polePos - trj[i1, 3]) / (trj[i2, 3] - trj[i1, 3]));
				dx = k*(trj[i2, 0] - trj[i1, 0]);
				dy = k*(trj[i2, 1] - trj[i1, 1]);
				dz = k*(trj[i2, 2] - trj[i1, 2]);
				dh = -(dh * k);
				dpitch = -(dpitch * k);
				dr = -(dr * k);
			}
			else //Otherwise(we cant process it) we use last known position
			{
				// Two samples at the same distance (within 0.0001) can't be interpolated, so
				// sample i2's values are used.
				dx = trj[i2, 0] - trj[i1, 0];
				dy = trj[i2, 1] - trj[i1, 1];
				dz = trj[i2, 2] - trj[i1, 2];
				dh = -dh;
				dpitch = -dpitch;
				dr = -dr;
			}
			double[] trjPos = new double[7];
			trjPos[0] = trj[i1, 0] + dx;
			trjPos[1] = trj[i1, 1] + dy;
			trjPos[2] = trj[i1, 2] + dz;

			// The interpolated angles are wrapped into the same ranges again after being added to
			// sample i1's.
			dt = dh + trj[i1, 4];
			if (dt > 180)
			{
				dt -= 360;
			}
			else if (dt < -180)
			{
				dt += 360;
			}
			trjPos[4] = dt;
			dt = dpitch + trj[i1, 5];
			if (dt > 90)
			{
				dt -= 180;
			}
			else if (dt < -90)
			{
				dt += 180;
			}
			trjPos[5] = dt;
			dt = dr + trj[i1, 6];
			if (dt > 180)
			{
				dt -= 360;
			}
			else if (dt < -180)
			{
				dt += 360;
			}
			trjPos[6] = dt;

			dy = trjPos[1] - lastTrjPos[1];
			dz = trjPos[2] - lastTrjPos[2]; 
			// Moves by the change since the last sample, not to it, so any offset the viewer has
			// added is kept. Height change is scaled by heightScale.
			camPos[0] += (trjPos[0] - lastTrjPos[0]);
			camPos[1] += dy;
			camPos[2] += heightScale * dz;

			double[] res = new double[9];
			// The viewer's offset from the trajectory must be captured before trjRotMatrix is
			// overwritten just below.
			matrixTranspose(res, trjRotMatrix);
			// viewersRotMatrix = rotMatrix · trjRotMatrixᵀ, the viewer's turn relative to the old
			// sample's rotation.
			matrixTransform(viewersRotMatrix, rotMatrix, res);
			double roll = trjPos[6];
			double pitch = trjPos[5];
			double heading = trjPos[4];
			createRotMatrix(trjRotMatrix, -pitch, heading, -roll);
			matrixTransform(trjRotMatrix, trjRotMatrix, getBaseForTrjectory());
			for (int i = 0; i < 9; ++i)
				rotMatrix[i] = trjRotMatrix[i];
			// Reapplies the viewer's turn on top of the new sample's rotation, so a look-around
			// stays in place while the path bends.
			matrixTransform(rotMatrix, viewersRotMatrix, trjRotMatrix);
			
			// The found sample becomes the next search start; lastTrjPos takes the new array
			// rather than a copy.
			poleIndex = i2;
			lastTrjPos = trjPos;
		}
		else
		{
			// inv[2], inv[5] and inv[8] are rotMatrix's third row, the back axis, so a positive ds
			// moves against it.
			double[] inv = new double[9];
			matrixTranspose(inv, rotMatrix);
			camPos[0] -= inv[2] * ds;
			camPos[1] -= inv[5] * ds;
			camPos[2] -= inv[8] * ds;
		}
		cameraMovementType = CameraMovementType.MatrixMove;
	}
	
	/// <summary>
	/// Moves ds along the up axis, the second row of rotMatrix read through its transpose.
	/// </summary>
	public void moveUp(double ds)
	{
		double[] rot = new double[9];
		matrixTranspose(rot, rotMatrix);
		camPos[0] += rot[1]*ds;
		camPos[1] += rot[4]*ds;
		camPos[2] += rot[7]*ds;
		cameraMovementType = CameraMovementType.MatrixRotMove;
	}
	
	/// <summary>
	/// Moves ds along the first row of rotMatrix, the right axis; a negative ds goes the other way.
	/// </summary>
	public void moveLeft(double ds)
	{
		double[] rot = new double[9];
		matrixTranspose(rot, rotMatrix);
		camPos[0] += rot[0]*ds;
		camPos[1] += rot[3]*ds;
		camPos[2] += rot[6]*ds;
		cameraMovementType = CameraMovementType.MatrixRotMove;
	}
	
	/// <summary>
	/// Moves ds horizontally in the direction of the up axis's x and y parts, rescaled to unit
	/// length so that ds is the ground distance; when those parts are both zero the camera stays
	/// put.
	/// </summary>
	public void moveXY(double ds)
	{
		double[] rot = new double[9];
		matrixTranspose(rot, rotMatrix);
		double len = Math.Sqrt((rot[4]) * (rot[4]) + (rot[1]) * (rot[1]));
		if (len != 0) //. can be pointed at horizon, so we need to check now on 0 length vector
		{
			camPos[0] += (rot[1]) * ds/len;
			camPos[1] += (rot[4])*ds/len;
		}
		cameraMovementType = CameraMovementType.MatrixRotMove;
	}

	/// <summary>
	/// Rotates by dx, dy and dz degrees about the camera's own axes by premultiplying rotMatrix. It
	/// then takes the axes from the matrix's columns, rebuilds camY as camZ × camX and rebuilds the
	/// matrix. The local camX, camY and camZ are unit vectors that hide the fields, which this.
	/// reaches. With lockGround set, the result is then passed through lockGround.
	/// </summary>
	public void turn(double dx, double dy, double dz, Boolean lockGround)
   {
      double[] camX = { 1, 0, 0 };
      double[] camY = { 0, 1, 0 };
      double[] camZ = { 0, 0, 1 };

		if (dx != 0 || dy != 0 || dz != 0)
      {
			double[] temp = new double[9];
			createRotMatrix(temp, dx, dy, dz);
			matrixTransform(rotMatrix, temp, rotMatrix);
      }

      vecTransform(this.camX, rotMatrix, camX);
      vecTransform(this.camY, rotMatrix, camY);
      vecTransform(this.camZ, rotMatrix, camZ);
      
		vecNormalize(this.camX);
      
		vecNormalize(this.camZ);
      vecProduct(this.camY, this.camZ, this.camX);
      
		vecNormalize(this.camY);

      matrixFromBase(rotMatrix, this.camX, this.camY, this.camZ);
      
		if(lockGround)
			this.lockGround();

      cameraMovementType = CameraMovementType.MatrixTurn;
   }

	/// <summary>
	/// Copies rotMatrix's columns into camX, camY and camZ: for k = 2, 5, 8 the row k/3 gives
	/// element j of each.
	/// </summary>
	public void matrixUpdateFromRotMatrix()
	{
		int j = 0;

		for (int k = 2; k < 11; k += 3)
		{
			this.camX[j] = this.rotMatrix[k - 2];
			this.camY[j] = this.rotMatrix[k - 1];
			this.camZ[j] = this.rotMatrix[k];
			++j;
		}
	}

	/// <summary>
	/// Maps (x, y, z) to (x, z, −y); it returns a new array each call, so callers may overwrite it.
	/// </summary>
	public static double[] getBaseForTrjectory()
	{
      double[] matrix = {1, 0, 0,
							0, 0, 1,
							   0,-1, 0};
		return matrix;
	}

	/// <summary>
	/// Keeps the back axis and rebuilds right and up from it. When the back axis has a vertical
	/// part, ex blends the right axis's ground part (weight |ez.z|) with a level vector across the
	/// back axis (weight 1 − |ez.z|). ex.z is then solved so that ex is perpendicular to ez.
	/// Looking straight down (ez = (0,0,1)) gives the right axis's ground part. A level back axis
	/// gives ex = (−ez.y, ez.x, 0). Up is back × right.
	/// </summary>
	public void lockGround()
	{
		double[] matrix = new double[9];
		double[] ez;
		double[] ex = new double[3];
		double[] ey = new double[3];
		double vx, vy;

		matrixTranspose(matrix, rotMatrix);

		ez = new double[3];
		ez[0] = matrix[2];
		ez[1] = matrix[5];
		ez[2] = matrix[8];

		ex[0] = -matrix[5];
		ex[1] = matrix[2];
		ex[2] = 0;

		ey = new double[3];
		ey[0] = 0;
		ey[1] = 0;
		ey[2] = 0;

		if (ez[2] != 0)
		{
			vx = 1 - Math.Abs(ez[2]);
			vy = 1 - vx;
			ex[0] = matrix[0] * vy - matrix[5] * vx;
			ex[1] = matrix[3] * vy + matrix[2] * vx;
			ex[2] = -((ex[1] * ez[1] + ex[0] * ez[0]) / ez[2]);
		}

		vecNormalize(ez);
		vecNormalize(ex);
		vecProduct(ey, ez, ex);
		vecNormalize(ey);
		matrixUpdateBaseT(ex, ey, ez);
	}

	/// <summary>
	/// Rebuilds rotMatrix from camX, camY and camZ after they have been edited directly.
	/// </summary>
	public void matrixUpdate()
	{
		matrixFromBase(rotMatrix, camX, camY, camZ);
	}

	/// <summary>
	/// Looks straight down with the back axis on world z, keeping the ground direction of the right
	/// axis; a vertical right axis falls back to (0, 1, 0). Up is back × right.
	/// </summary>
	public void setViewTop()
	{
		double[] ex = new double[3];
		double[] ey = new double[3];
		double[] ez = new double[3];
		double[] matrix = new double[9];

		matrixTranspose(matrix, rotMatrix);
		ez[0] = 0;
		ez[1] = 0;
		ez[2] = 1;

		ex[0] = matrix[0];
		ex[1] = matrix[3];
		ex[2] = 0;

		ey[0] = 0;
		ey[1] = 0;
		ey[2] = 0;

		if (vecLength(ex) == 0 )
		{
			// added to make it work at least in degenerated case
			ex[1] = 1;
		}

		vecNormalize(ex);
		vecProduct(ey, ez, ex);
		vecNormalize(ey);
		matrixUpdateBaseT(ex, ey, ez);
      cameraMovementType = CameraMovementType.MatrixUnknown;
	}

	/// <summary>
	/// Levels the camera: right keeps its ground direction, up becomes world z and back is right ×
	/// z, a horizontal view.
	/// </summary>
	public void setViewForward()
	{
		double[] ex = new double[3];
		double[] ey = new double[3];
		double[] ez = new double[3];
		double[] matrix = new double[9];
      
		matrixTranspose(matrix, rotMatrix);
		ez[0] = 0;
		ez[1] = 0;
		ez[2] = 1;

		ex[0] = matrix[0];
		ex[1] = matrix[3];
		ex[2] = 0;

		ey[0] = 0;
		ey[1] = 0;
		ey[2] = 0;

		if (vecLength(ex) == 0)
		{
			ex[1] = 1;
		}

		vecNormalize(ex);
		vecProduct(ey, ex, ez);
		vecNormalize(ey);
		matrixUpdateBaseT(ex, ez, ey);
      cameraMovementType = CameraMovementType.MatrixUnknown;
	}

	/// <summary>
	/// Levels the camera keeping the heading of the back axis: back is that axis's ground
	/// direction, up is world z and right is z × back.
	/// </summary>
	public void setViewHorizontal()
	{
		double[] ex = new double[3];
		double[] ey = new double[3];
		double[] ez = new double[3];
		double[] matrix = new double[9];

		matrixTranspose(matrix, rotMatrix);
		ez[0] = 0;
		ez[1] = 0;
		ez[2] = 1;

		ex[0] = matrix[2];
		ex[1] = matrix[5];
		ex[2] = 0;

		ey[0] = 0;
		ey[1] = 0;
		ey[2] = 0;

		if (vecLength(ex) == 0)
		{
			ex[1] = 1;
		}

		vecNormalize(ex);
		vecProduct(ey, ez, ex);
		vecNormalize(ey);
		matrixUpdateBaseT(ey, ez, ex);
      cameraMovementType = CameraMovementType.MatrixUnknown;
	}

	/// <summary>
	/// Takes the right, up and back axes as the rows of rotMatrix and stores them transposed into
	/// camX, camY and camZ. The columns are then normalized and rotMatrix rebuilt from them.
	/// </summary>
	public void matrixUpdateBaseT(double[] ex, double[] ey, double[] ez)
	{
		camX[0] = ex[0];
		camX[1] = ey[0];
		camX[2] = ez[0];
		
		camY[0] = ex[1];
		camY[1] = ey[1];
		camY[2] = ez[1];
		
		camZ[0] = ex[2];
		camZ[1] = ey[2];
		camZ[2] = ez[2];

		vecNormalize(camX);
		vecNormalize(camY);
		vecNormalize(camZ);

		matrixFromBase(rotMatrix, camX, camY, camZ);
	}

	/// <summary>
	/// Saves rotMatrix into lockedRotMatrix and resets deltaRotMatrix to the identity (ones at 0, 4
	/// and 8).
	/// </summary>
	public void @lock()
	{
		for (int i = 0; i < 9; ++i)
		{
			lockedRotMatrix[i] = rotMatrix[i];
			deltaRotMatrix[i] = (i == 0 || i == 4 || i == 8) ? 1 : 0;
		}
	}

	/// <summary>
	/// Angles are in degrees. The result is Rz·Rx·Ry, so a vector is turned about y first, then x,
	/// then z. Example: dx = 90 with the rest 0 gives rows (1,0,0), (0,0,−1), (0,1,0).
	/// </summary>
	public static void createRotMatrix(double[] outMatrix, double dx, double dy, double dz)
	{
		double[] rotX = new double[9];
		double[] rotY = new double[9];
		double[] rotZ = new double[9];
		double deg2rad = Math.Acos(-1) / 180.0f;

		dx *= deg2rad;
		dy *= deg2rad;
		dz *= deg2rad;

      rotX[0] = 1;
      rotX[1] = 0;
      rotX[2] = 0;
      rotX[3] = 0;
      double cosDx = Math.Cos(dx);
      rotX[4] = cosDx;
      double sinDx = Math.Sin(dx);
      rotX[5] = -sinDx;
      rotX[6] = 0;
      rotX[7] = sinDx;
      rotX[8] = cosDx;

      double cosDy = Math.Cos(dy);
      rotY[0] = cosDy;
      rotY[1] = 0;
      double sinDy = Math.Sin(dy);
      rotY[2] = sinDy;
      rotY[3] = 0;
      rotY[4] = 1;
      rotY[5] = 0;
      rotY[6] = -sinDy;
      rotY[7] = 0;
      rotY[8] = cosDy;

      double cosDz = Math.Cos(dz);
      rotZ[0] = cosDz;
      double sinDz = Math.Sin(dz);
      rotZ[1] = -sinDz;
      rotZ[2] = 0;
      rotZ[3] = sinDz;
      rotZ[4] = cosDz;
      rotZ[5] = 0;
      rotZ[6] = 0;
      rotZ[7] = 0;
      rotZ[8] = 1;

      matrixTransform(outMatrix, rotX, rotY);
		matrixTransform(outMatrix, rotZ, outMatrix);
	}

   /// <summary>
   /// Applies the same base swap as reattachTrajectory, but passes −head as the x angle, pitch as y
   /// and −roll as z.
   /// </summary>
   public static void createTrjRotMatrix(double[] outMatrix, double pitch, double head, double roll)
   {
      double[] offsetMatrix = getBaseForTrjectory();
      createRotMatrix(outMatrix, -head, pitch, -roll);
      matrixTransform(outMatrix, outMatrix, offsetMatrix);
   }

	public static double vecLength(double[] vec)
	{
		return Math.Sqrt(sqr(vec[0]) + sqr(vec[1]) + sqr(vec[2]));
	}

	/// <summary>
	/// A zero vector becomes (1, 0, 0), since its other elements are already 0.
	/// </summary>
	public static void vecNormalize(double[] vec)
	{
		double inv = vecLength(vec);

		if (inv == 0)
		{
         // added to not leave trailers in degenerated case
			vec[0] = 1;
		}
		else
		{
			vec[0] /= inv;
			vec[1] /= inv;
			vec[2] /= inv;
		}
	}

	/// <summary>
	/// outVec must be a separate array from both inputs, because its elements are written while the
	/// inputs are still being read.
	/// </summary>
	public static void vecProduct(double[] outVec, double[] vec1, double[] vec2)
	{
		outVec[0] = vec1[1] * vec2[2] - vec1[2] * vec2[1];
		outVec[1] = vec1[2] * vec2[0] - vec1[0] * vec2[2];
		outVec[2] = vec1[0] * vec2[1] - vec1[1] * vec2[0];
	}

	public static double dotProduct(double[] vec1, double[] vec2)
	{
		return vec1[0] * vec2[0] + vec1[1] * vec2[1] + vec1[2] * vec2[2];
	}

	public static void vecScale(double[] vec, double k)
	{
		vec[0] *= k;
		vec[1] *= k;
		vec[2] *= k;
	}

	/// <summary>
	/// vec1, vec2 and vec3 become columns 0, 1 and 2 of the row-major matrix; baseFromMatrix does
	/// the reverse.
	/// </summary>
	public static void matrixFromBase(double[] outMatrix, double[] vec1, double[] vec2, double[] vec3)
	{
      for (int j = 0, i = 2; i < 11; i += 3, ++j)
		{
			outMatrix[i - 2] = vec1[j];
			outMatrix[i - 1] = vec2[j];
			outMatrix[i] = vec3[j];
		}
	}

	public static void baseFromMatrix(double[] outVec1, double[] outVec2, double[] outVec3, double[] matrix)
	{
		for (int j = 0, i = 2; i < 11; i += 3, ++j)
		{
			outVec1[j] = matrix[i - 2];
			outVec2[j] = matrix[i - 1];
			outVec3[j] = matrix[i];
		}
	}

	public static double pointDistance(double[] p1, double[] p2)
	{
		return Math.Sqrt(sqr(p2[0] - p1[0]) + sqr(p2[1] - p1[1]) + sqr(p2[2] - p1[2]));
	}

	public static void matrixCopy(double[] outMatrix, double[] inMatrix)
	{
		for (int i = 0; i < 9; ++i) outMatrix[i] = inMatrix[i];
	}

	/// <summary>
	/// Applies one correction of 2·limit only, so the result lies within ±limit when the raw
	/// difference is within ±3·limit; (170, −170, 180) gives 340 − 360 = −20.
	/// </summary>
	public static double angleDiff(double a1_deg, double a2_deg, double limit_deg)
	{
		double a = a1_deg - a2_deg;
		if (a > limit_deg)
		{
			a -= 2.0f * limit_deg;
		}
		else if (a < -limit_deg)
		{
			a += 2.0f * limit_deg;
		}
		return a;
	}

	public static double angleSum(double a1_deg, double a2_deg, double limit_deg)
	{
		// Wrapped like angleDiff.
		double a = a1_deg + a2_deg;
		if (a > limit_deg)
		{
			a -= 2.0f * limit_deg;
		}
		else if (a < -limit_deg)
		{
			a += 2.0f * limit_deg;
		}
		return a;
	}

	/// <summary>
	/// Compares position and the three axes exactly, element by element; rotMatrix is not compared.
	/// </summary>
	public static Boolean operator == (DualBufferCamera d1, DualBufferCamera d2)
	{
		Boolean res = true;
		for (int i = 0; i < 3; ++i)
		{
         res = res && d1.camPos[i] == d2.camPos[i] && d1.camX[i] == d2.camX[i] && d1.camY[i] == d2.camY[i] && d1.camZ[i] == d2.camZ[i];
		}
		return res;
	}

	public static Boolean operator != (DualBufferCamera d1, DualBufferCamera d2)
	{
      return !(d1 == d2);
	}

	/// <summary>
	/// Copies the same data as the copy constructor into this camera's existing arrays.
	/// </summary>
	public void setFrom(DualBufferCamera d2)
   {
		for (int i = 0; i < 3; ++i)
		{
			camPos[i] = d2.camPos[i];
			camX[i] = d2.camX[i];
			camY[i] = d2.camY[i];
			camZ[i] = d2.camZ[i];
		}
		for (int i = 0; i < 9; ++i)
			rotMatrix[i] = d2.rotMatrix[i];
   }

	public static double sqr(double x)
	{
		return x * x;
	}

	/// <summary>
	/// 3x3 row-major; outMatrix may be inMatrix.
	/// </summary>
	public static void matrixTranspose(double[] outMatrix, double[] inMatrix)
	{
		double[] t = new double[9];
		for (int r = 0; r < 3; r++)
			for (int c = 0; c < 3; c++)
				t[c * 3 + r] = inMatrix[r * 3 + c];
		matrixCopy(outMatrix, t);
	}

	/// <summary>
	/// outMatrix = m1 * m2, 3x3 row-major; outMatrix may be either input.
	/// </summary>
	public static void matrixTransform(double[] outMatrix, double[] m1, double[] m2)
	{
		double[] t = new double[9];
		for (int r = 0; r < 3; r++)
			for (int c = 0; c < 3; c++)
				t[r * 3 + c] = m1[r * 3] * m2[c] + m1[r * 3 + 1] * m2[3 + c] + m1[r * 3 + 2] * m2[6 + c];
		matrixCopy(outMatrix, t);
	}

	/// <summary>
	/// outVec = matrix * vec; outVec may be vec.
	/// </summary>
	public static void vecTransform(double[] outVec, double[] matrix, double[] vec)
	{
		double x = vec[0], y = vec[1], z = vec[2];
		for (int r = 0; r < 3; r++)
			outVec[r] = matrix[r * 3] * x + matrix[r * 3 + 1] * y + matrix[r * 3 + 2] * z;
	}

	/// <summary>
	/// Takes a trajectory's rows (see trj) and starts at its second sample, detached.
	/// </summary>
	public void setTrajectory(double[,] rows, int index)
	{
		trj = rows;
		trjCnt = rows.GetLength(0);
		trjIndex = index;
		// polePos takes that sample's distance; the camera doesn't move until reattachTrajectory.
		poleIndex = trjCnt > 2 ? 1 : 0;
		polePos = trj[poleIndex, 3];
		trjAttached = false;
	}

	/// <summary>
	/// Hands position and rotation to a view's projection data.
	/// </summary>
	public unsafe void toView(ProjectionImageData* view)
	{
		for (int i = 0; i < 3; i++) view->camPos[i] = camPos[i];
		for (int i = 0; i < 9; i++) view->rotMatrix[i] = rotMatrix[i];
	}

	/// <summary>
	/// Takes position and rotation back from a view's projection data.
	/// </summary>
	public unsafe void fromView(ProjectionImageData* view)
	{
		for (int i = 0; i < 3; i++) camPos[i] = view->camPos[i];
		for (int i = 0; i < 9; i++) rotMatrix[i] = view->rotMatrix[i];
		// Refreshes camX, camY and camZ to match the new rotMatrix.
		matrixUpdateFromRotMatrix();
		cameraMovementType = CameraMovementType.MatrixUnknown;
	}

	/// <summary>
	/// Points 0 and 1 give the section line, point 2 the side it is seen towards. side gets the
	/// camera looking horizontally across the line at its middle, top the camera looking down on
	/// it with the line running left to right; either may be null. Both stand back by the line's
	/// horizontal length. Returns that length and the depth of point 2 from the line.
	/// </summary>
	public static unsafe double[] crossSectionViews(Point3Dm[] p, ProjectionImageData* side, ProjectionImageData* top)
	{
		// c is the line's midpoint and u its horizontal unit direction, (1,0,0) for a vertical or
		// zero-length line. n is u turned 90° counterclockwise seen from above, and depth is point
		// 2's signed ground distance along n. Example: points (0,0,0), (10,0,0), (3,−4,0) give
		// width 10, n = (0,1,0) and depth −4. The side view then faces (0,−1,0) from (5,10,0) with
		// right (−1,0,0), and the method returns {10, 4}.
		double[] c = { (p[0].x + p[1].x) / 2, (p[0].y + p[1].y) / 2, (p[0].z + p[1].z) / 2 };
		double[] u = { p[1].x - p[0].x, p[1].y - p[0].y, 0 };
		double width = vecLength(u);
		if (width == 0) u[0] = 1; else vecScale(u, 1 / width);
		double[] n = { -u[1], u[0], 0 };
		double depth = (p[2].x - c[0]) * n[0] + (p[2].y - c[1]) * n[1];
		// A zero-length line still stands back by 1.
		double dist = width > 0 ? width : 1;
		double[] z = { 0, 0, 1 };
		if (side != null)
		{
			// Looking along f towards point 2: right is f x z, back is -f.
			double[] f = { depth < 0 ? -n[0] : n[0], depth < 0 ? -n[1] : n[1], 0 };
			double[] right = new double[3];
			vecProduct(right, f, z);
			setView(side, c, right, z, new double[] { -f[0], -f[1], 0 }, dist);
		}
		if (top != null)
			setView(top, c, u, n, z, dist);
		return new double[] { width, Math.Abs(depth) };
	}

	/// <summary>
	/// Writes right, up and back as the rows of rotMatrix and places the camera dist along back
	/// from the centre, so that it faces the centre.
	/// </summary>
	static unsafe void setView(ProjectionImageData* view, double[] centre, double[] right, double[] up, double[] back, double dist)
	{
		double[][] rows = { right, up, back };
		for (int i = 0; i < 3; i++)
		{
			view->camPos[i] = centre[i] + back[i] * dist;
			for (int j = 0; j < 3; j++)
				view->rotMatrix[i * 3 + j] = rows[i][j];
		}
	}
}
