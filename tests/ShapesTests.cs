/*
 * Drives digitizing on a real Form1 by calling digitizeAt with mouse positions over a view whose
 * camera looks straight down on a fixed project box. It then checks the active shape, the stored
 * layers in refDraw and the status text. Menu handlers switch modes and store shapes, and
 * withAttributes answers the feature attributes dialog that storing asks for. The later tests call
 * AfterDraw, Tesselator and ThreadReadShape directly, using shapes built from coordinate triples.
 * Layers 0 and 1 of refDraw hold no digitized shapes, so stored shapes begin at layer 2.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Gui;
using Xunit;

/// <summary>
/// Digitizing, measurements and shape files, and the rules of AfterDraw, Tesselator's
/// measurements and ThreadReadShape that they rest on.
/// </summary>
public unsafe class ShapesTests
{
	// A project box -50..50, -50..50, 0..10 under a camera looking straight down.
	static void lookDown(Form1 f, double x, double y, double z)
	{
		// The project is marked as loaded and given its bounds directly in Module1, so clicks have
		// a box to hit without loading a point cloud.
		Module1.projectLoaded = true;
		Module1.projectMin = new double[] { -50, -50, 0 };
		Module1.projectMax = new double[] { 50, 50, 10 };
		PcvPanel view = Harness.Get<PcvPanel>(f, "pcvPanel");
		// Undocking fixes the view at 401 by 301 pixels, so pixel offsets map to known distances;
		// integer halving puts the centre at pixel 200, 150.
		view.Dock = DockStyle.None;
		view.ClientSize = new System.Drawing.Size(401, 301);
		DualBufferCamera cam = view.camera;
		cam.camPos = new double[] { x, y, z };
		// With the identity rotation, a click at the centre from z 100 lands on the box top at z
		// 10.
		cam.rotMatrix = new double[] { 1, 0, 0, 0, 1, 0, 0, 0, 1 };
	}

	static System.Drawing.Size viewSize(Form1 f)
	{
		return Harness.Get<PcvPanel>(f, "pcvPanel").ClientSize;
	}

	static void clickAt(Form1 f, int x, int y)
	{
		Harness.Call(f, "digitizeAt", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
	}

	static void clickCenter(Form1 f)
	{
		System.Drawing.Size s = viewSize(f);
		clickAt(f, s.Width / 2, s.Height / 2);
	}

	static AfterDraw active(Form1 f)
	{
		return Harness.Get<AfterDraw>(f, "afterDraw");
	}

	static string status(Form1 f)
	{
		return Harness.Get<ToolStripStatusLabel>(f, "pointCoordinatesLabel").Text;
	}

	// Runs a handler that asks the feature attributes and answers the dialog.
	static void withAttributes(Form1 f, string handler, string code, bool ok)
	{
		// The code is typed first, so that OK stores it; PerformClick on OK or Cancel then closes
		// the dialog that the handler opened.
		Harness.WithDialog(() => Harness.Click(f, handler), d =>
		{
			FeatureAttributes a = (FeatureAttributes)d;
			a.textBoxCode.Text = code;
			(ok ? a.buttonOK : a.buttonCancel).PerformClick();
		});
	}

	static AfterDraw shape(params double[] xyz)
	{
		// Every three values of xyz become one feature point of a linework shape.
		AfterDraw s = new AfterDraw(DigitizeMode.LINEWORK);
		for (int i = 0; i < xyz.Length; i += 3)
		{
			Point3Dd p = new Point3Dd { x = xyz[i], y = xyz[i + 1], z = xyz[i + 2] };
			s.addFeaturePoint(&p);
		}
		return s;
	}

	static double measure(ShapeType type, Point3Dm[] points)
	{
		using (Tesselator t = new Tesselator())
		{
			// calcMeasurement also writes a label position here; these tests use only its returned
			// value.
			glm.detail.dvec3 label;
			t.measurePoints = points;
			return t.calcMeasurement(&label, type);
		}
	}

	static AfterDraw[][] layers(Form1 f)
	{
		return Harness.Get<AfterDraw[][]>(f, "refDraw");
	}

	[Fact]
	public void ClickAddsThePointUnderTheCursorAndAMissAddsNothing()
	{
		using (Form1 f = Harness.NewForm())
		{
			lookDown(f, 0, 0, 100);
			System.Drawing.Size s = viewSize(f);
			clickCenter(f);
			clickAt(f, s.Width / 2 + 20, s.Height / 2 - 10);
			Point3Dm[] p = active(f).digiPoints;
			Assert.Equal(2, p.Length);
			Assert.Equal(0.0, p[0].x, 6);
			Assert.Equal(10.0, p[0].z, 6);
			// 90 m down to the box top, at 20 and 10 pixels off a focal length of half the width.
			Assert.Equal(20 * 90.0 / 200.5, p[1].x, 6);
			Assert.Equal(10 * 90.0 / 200.5, p[1].y, 6);

			// Looking up from above the project: nothing under the cursor.
			Harness.Get<PcvPanel>(f, "pcvPanel").camera.rotMatrix = new double[] { 1, 0, 0, 0, -1, 0, 0, 0, -1 };
			// This matrix negates the y and z rows, so the centre ray meets nothing: the point
			// count stays 2 and the status line reports the miss.
			clickCenter(f);
			Assert.Equal(2, active(f).digiPoints.Length);
			Assert.Equal("No point under the cursor", status(f));
		}
	}

	[Fact]
	public void InTheMiddleOfTheSegmentInsertsTheClickIntoTheNearestSegment()
	{
		using (Form1 f = Harness.NewForm())
		{
			lookDown(f, 0, 0, 100);
			System.Drawing.Size s = viewSize(f);
			int w = s.Width / 2, h = s.Height / 2;
			// Three points 40 pixels apart along the centre row give an x below 0, at 0 and above
			// 0.
			clickAt(f, w - 40, h);
			clickAt(f, w, h);
			clickAt(f, w + 40, h);
			Harness.Click(f, "inTheMiddleOfTheSegmentToolStripMenuItem_Click");
			// The click 25 pixels to the right is nearest the segment between the second and third
			// points. It becomes index 2, the old third point moves to index 3, and the mode then
			// switches itself off.
			clickAt(f, w + 25, h + 5);
			Point3Dm[] p = active(f).digiPoints;
			Assert.Equal(4, p.Length);
			Assert.True(p[1].x == 0.0 && p[2].x > 0.0 && p[3].x > p[2].x);
			Assert.False(Harness.Get<bool>(f, "selectSegmentActive"));
		}
	}

	[Fact]
	public void MeasurementsStoreTheShapeAndShowTheValue()
	{
		using (Form1 f = Harness.NewForm())
		{
			// AfterDraw.unit is static, so it is set here to make the status text predictable.
			AfterDraw.unit = "m";
			// (0,0,10), (3,4,10), then from inside the box (3,4,0): 5 across, 10 down.
			lookDown(f, 0, 0, 100);
			clickCenter(f);
			lookDown(f, 3, 4, 100);
			clickCenter(f);
			lookDown(f, 3, 4, 5);
			clickCenter(f);
			// New layers are appended, so the measurement layer will sit at this index.
			int layerCount = layers(f).Length;

			// A cancelled dialog keeps the points and stores nothing.
			withAttributes(f, "dToolStripMenuItem_Click", "road", false);
			Assert.Equal(3, active(f).digiPoints.Length);
			Assert.Equal(layerCount, layers(f).Length);

			withAttributes(f, "dToolStripMenuItem_Click", "road", true);
			AfterDraw[] layer = layers(f)[layerCount];
			Assert.Equal("road", layer[0].featureCode);
			Assert.Equal(ShapeType.LINEAR_MEASURE, layer[0].type);
			// 3D length: 5 from (0,0,10) to (3,4,10), plus 10 down to (3,4,0), gives 15. After
			// storing, the points are cleared but the feature code stays for the next shape.
			Assert.Equal(15.0, layer[0].measurement, 6);
			Assert.Contains("3D 15.000 m", status(f));
			Assert.Empty(active(f).digiPoints);
			Assert.Equal("road", active(f).featureCode);

			// Angle with two points saves nothing; with three it is the angle at the middle one.
			lookDown(f, 0, 0, 100);
			clickCenter(f);
			lookDown(f, 3, 4, 100);
			clickCenter(f);
			Harness.Click(f, "angleToolStripMenuItem_Click");
			// The layer still holds only the length measurement.
			Assert.Single(layers(f)[layerCount]);
			lookDown(f, 3, 4, 5);
			clickCenter(f);
			AngleType saved = AfterDraw.angleType;
			// angleType is static, so the earlier value is put back after the angle is stored in
			// degrees.
			AfterDraw.angleType = AngleType.Deg;
			withAttributes(f, "angleToolStripMenuItem_Click", "road", true);
			AfterDraw.angleType = saved;
			// The legs from (3,4,10) to (0,0,10) and to (3,4,0) are (-3,-4,0) and (0,0,-10), which
			// meet at a right angle. The value is kept in radians while the status shows 90.00
			// deg.
			Assert.Equal(Math.PI / 2, layers(f)[layerCount][0].measurement, 9);
			Assert.Contains("Angle 90.00 deg", status(f));
			// Its label sits at the vertex.
			ThreadOpenGL.waitIdleAll();
			int angle = Array.FindIndex(layers(f)[layerCount], s => s.type == ShapeType.ANGLE);
			Point3Dd label = Harness.Get<PcvPanel>(f, "pcvPanel").vectorModelArray.models[layerCount].shapeMeasurementInfo[angle]->labelPoint;
			Assert.Equal(new[] { 3.0, 4.0, 10.0 }, new[] { label.x, label.y, label.z });
		}
	}

	[Fact]
	public void SinglePointModeStoresEachClickAsAShape()
	{
		using (Form1 f = Harness.NewForm())
		{
			lookDown(f, 0, 0, 100);
			Harness.Click(f, "singlePointToolStripMenuItem_Click");
			// Points 10 pixels apart along row 150.
			for (int i = 0; i < 3; i++)
				clickAt(f, 200 + 10 * i, 150);
			// Each click was stored at once, so the active shape stays empty and the last layer
			// gets three one-point shapes.
			Assert.Empty(active(f).digiPoints);
			AfterDraw[] layer = layers(f)[layers(f).Length - 1];
			Assert.Equal(3, layer.Length);
			Assert.All(layer, s => Assert.Single(s.digiPoints));
		}
	}

	[Fact]
	public void ClosedLineStringStoresAPolygonLayerAndClearAllDropsTheLayers()
	{
		using (Form1 f = Harness.NewForm())
		{
			lookDown(f, 0, 0, 100);
			System.Drawing.Size s = viewSize(f);
			clickAt(f, 10, 10);
			clickAt(f, 30, 10);
			Harness.Click(f, "closedLineStringToolStripMenuItem_Click");
			// With only two points, the closed line string stores nothing and adds no layer.
			Assert.Equal(2, layers(f).Length);
			clickAt(f, 20, 30);
			withAttributes(f, "closedLineStringToolStripMenuItem_Click", "house", true);
			Assert.Equal(ShapeType.POLYGON, layers(f)[2][0].type);
			Assert.Equal(3, layers(f)[2][0].digiPoints.Length);

			clickAt(f, 5, 5);
			// Clear all drops the stored layers back to the two fixed ones and empties the active
			// shape, including the point just clicked.
			Harness.Click(f, "allToolStripMenuItem_Click");
			Assert.Equal(2, layers(f).Length);
			Assert.Empty(active(f).digiPoints);
		}
	}

	[Fact]
	public void SelectShapeTakesTheNearestStoredShapeAndIdentifyOnlyNamesIt()
	{
		using (Form1 f = Harness.NewForm())
		{
			lookDown(f, 0, 0, 100);
			clickAt(f, 10, 10);
			// Each saved shape goes to a layer of its own: a to layer 2 and b to layer 3.
			withAttributes(f, "saveRecordedPointsToolStripMenuItem_Click", "a", true);
			clickAt(f, 100, 60);
			withAttributes(f, "saveRecordedPointsToolStripMenuItem_Click", "b", true);

			Harness.Click(f, "identifyShapeToolStripMenuItem_Click");
			clickAt(f, 95, 58);
			// Identify reports the shape nearest (95,58), which is b, and adds no point; the
			// second click of the item turns identify off.
			Assert.StartsWith("Code b", status(f));
			Assert.Empty(active(f).digiPoints);
			Harness.Click(f, "identifyShapeToolStripMenuItem_Click");

			Harness.Click(f, "selectShapeToolStripMenuItem_Click");
			clickAt(f, 12, 11);
			// Select moves the shape nearest (12,11) out of its layer into the active shape: layer
			// 2 becomes empty, while b stays in layer 3.
			Assert.Equal("a", active(f).featureCode);
			Assert.Single(active(f).digiPoints);
			Assert.Empty(layers(f)[2]);
			Assert.Single(layers(f)[3]);
		}
	}

	[Fact]
	public void ExportClearImportGivesBackTheShapesAndAFenceKeepsOnlyThoseInside()
	{
		string file = Path.GetTempFileName();
		try
		{
			using (Form1 f = Harness.NewForm())
			{
				lookDown(f, 0, 0, 100);
				// Enough shapes that the workers' shares of lines split some of them.
				for (int i = 0; i < 12; i++)
				{
					clickAt(f, 10 + 10 * i, 10);
					clickAt(f, 15 + 10 * i, 20);
					clickAt(f, 10 + 10 * i, 30);
					// Each shape has three points. Every third shape is coded tree and the rest
					// pole 2, a code that contains a space.
					withAttributes(f, "saveRecordedPointsToolStripMenuItem_Click", i % 3 == 0 ? "tree" : "pole 2", true);
				}
				AfterDraw[][] before = layers(f);
				Harness.Call(f, "exportShapes", file);
				Harness.Click(f, "allToolStripMenuItem_Click");
				Harness.Call(f, "importShapes", file);
				AfterDraw[][] after = layers(f);
				// Layers from 2 on must match shape for shape in order, code, color, point count
				// and the x of the third point.
				Assert.Equal(before.Length, after.Length);
				for (int l = 2; l < before.Length; l++)
				{
					Assert.Equal(before[l].Length, after[l].Length);
					for (int i = 0; i < before[l].Length; i++)
					{
						Assert.Equal(before[l][i].featureCode, after[l][i].featureCode);
						Assert.Equal(before[l][i].color, after[l][i].color);
						Assert.Equal(before[l][i].digiPoints.Length, after[l][i].digiPoints.Length);
						Assert.Equal(before[l][i].digiPoints[2].x, after[l][i].digiPoints[2].x);
					}
				}

				// A fence over the first shapes only.
				Harness.Click(f, "allToolStripMenuItem_Click");
				// The active shape's two points act as a fence from pixel (5,5) to (36,35). Shapes
				// 0 to 2 lie within x 10 to 35 and y 10 to 30, while shape 3 starts at x 40, so
				// three shapes are imported.
				clickAt(f, 5, 5);
				clickAt(f, 36, 35);
				Harness.Call(f, "importShapes", file);
				Assert.Equal(3, layers(f)[2].Length + layers(f)[3].Length);
			}
		}
		finally
		{
			File.Delete(file);
		}
	}

	[Fact]
	public void AWorkerContinuesTheShapeThatCrossesItsShareAndTheNextSkipsIt()
	{
		// a has three points and b has one.
		AfterDraw a = shape(0, 0, 0, 1, 1, 1, 2, 2, 2), b = shape(5, 5, 5);
		StringWriter w = new StringWriter();
		ThreadReadShape.writeShape(w, a);
		ThreadReadShape.writeShape(w, b);
		string text = w.ToString();
		fixed (char* buf = text)
		{
			// Two lines each: the first worker's share ends inside shape a.
			uint second = (uint)(text.IndexOf('\n', text.IndexOf('\n') + 1) + 1);
			ThreadReadShape w0 = new ThreadReadShape { buffer = buf, offset = 0, lines = 2 };
			ThreadReadShape w1 = new ThreadReadShape { buffer = buf, offset = second, lines = 4 };
			// w0 reads past its two lines to finish shape a with all three points. w1 starts
			// inside a, skips the rest of it and reads only b, whose single point has z 5.
			// featureCode and featureCnt count only w1's shapes.
			w0.run();
			w1.run();
			Assert.Single(w0.shape);
			Assert.Equal(3, w0.shape[0].digiPoints.Length);
			Assert.Single(w1.shape);
			Assert.Equal(5.0, w1.shape[0].digiPoints[0].z);
			Assert.Equal(new[] { "1" }, w1.featureCode);
			Assert.Equal(new[] { 1 }, w1.featureCnt);
		}
	}

	[Fact]
	public void LengthsAreSpaceHorizontalAndHeightDifference()
	{
		// The unused tail of a buffered shape is skipped.
		Point3Dm[] p = shape(0, 0, 0, 3, 4, 12, 3, 4, 2).digiPoints;
		Array.Resize(ref p, 5);
		// 3D: 13 from (0,0,0) to (3,4,12), plus 10 down to (3,4,2), gives 23. Horizontal: 5 plus
		// 0. The height case expects 12, the rise from 0 to 12.
		Assert.Equal(13.0 + 10.0, measure(ShapeType.LINEAR_MEASURE, p), 9);
		Assert.Equal(5.0, measure(ShapeType.CORRIDOR, p), 9);
		Assert.Equal(12.0, measure(ShapeType.CIRCLE, p), 9);
		// No points give 0.
		Assert.Equal(0.0, measure(ShapeType.LINEAR_MEASURE, new Point3Dm[0]));
	}

	[Fact]
	public void AreasAreProjectedAndSurface()
	{
		// A 2 x 2 square tilted 60 degrees about the x axis: projected 2 x 1.
		double z = Math.Sqrt(3);
		// The points are offset by 1,000,000 and 7,000,000. The sides along y rise √3 over 1, so
		// they are 2 long: the surface is 2 × 2 = 4 and the ground plan 2 × 1 = 2.
		Point3Dm[] p = shape(1000000, 7000000, 0, 1000002, 7000000, 0, 1000002, 7000001, z, 1000000, 7000001, z).digiPoints;
		Assert.Equal(2.0, measure(ShapeType.AREA_MEASURE, p), 6);
		Assert.Equal(4.0, measure(ShapeType.FILLED_AREA_MEASURE, p), 6);
		// Reversed order still gives a positive 2, so the winding direction does not change the
		// sign.
		Array.Reverse(p);
		Assert.Equal(2.0, measure(ShapeType.AREA_MEASURE, p), 6);
		// Two points enclose no area, and a LINE has no measurement.
		Assert.Equal(0.0, measure(ShapeType.AREA_MEASURE, shape(0, 0, 0, 1, 1, 1).digiPoints));
		Assert.Equal(0.0, measure(ShapeType.LINE, p));
	}

	[Fact]
	public void AngleIsAtTheMiddlePoint()
	{
		// The legs (5,0,0) and (3,3,0) from the middle point meet at π/4, and opposite legs give
		// π. A leg of zero length or a missing third point gives 0.
		Assert.Equal(Math.PI / 4, measure(ShapeType.ANGLE, shape(5, 0, 0, 0, 0, 0, 3, 3, 0).digiPoints), 9);
		Assert.Equal(Math.PI, measure(ShapeType.ANGLE, shape(-1, 0, 0, 0, 0, 0, 2, 0, 0).digiPoints), 9);
		Assert.Equal(0.0, measure(ShapeType.ANGLE, shape(0, 0, 0, 0, 0, 0, 1, 0, 0).digiPoints));
		Assert.Equal(0.0, measure(ShapeType.ANGLE, shape(1, 0, 0, 0, 0, 0).digiPoints));
	}

	[Fact]
	public void UndoStepsBackAndRedoForward()
	{
		AfterDraw s = new AfterDraw(DigitizeMode.LINEWORK);
		for (int i = 1; i <= 3; i++)
		{
			Point3Dd p = new Point3Dd { x = i };
			s.addFeaturePoint(&p);
			// Each point is followed by undoStart, which gives three undo steps.
			s.undoStart();
		}
		Assert.True(s.undoPoint());
		Assert.Equal(2, s.digiPoints.Length);
		Assert.True(s.redoPoint());
		Assert.Equal(3, s.digiPoints.Length);
		// Redo fails at the newest state.
		Assert.False(s.redoPoint());
		Assert.True(s.undoPoint());
		Assert.True(s.undoPoint());
		Assert.Equal(1, s.digiPoints.Length);
		// After two undos one point is left; a third undo returns false and leaves no points.
		Assert.False(s.undoPoint());
		Assert.Empty(s.digiPoints);
	}

	[Fact]
	public void ReorderRotatesAndReverses()
	{
		AfterDraw s = shape(0, 0, 0, 1, 0, 0, 2, 0, 0, 3, 0, 0, 4, 0, 0);
		// reorderClosedShape(2) starts the ring at index 2 and wraps around, giving 2,3,4,0,1;
		// reversing then gives 1,0,4,3,2.
		s.reorderClosedShape(2);
		Assert.Equal(new double[] { 2, 3, 4, 0, 1 }, Array.ConvertAll(s.digiPoints, p => p.x));
		s.reverseOrderShape();
		Assert.Equal(new double[] { 1, 0, 4, 3, 2 }, Array.ConvertAll(s.digiPoints, p => p.x));
	}

	[Fact]
	public void FiltersByFenceAndPoint()
	{
		AfterDraw inside = shape(1, 1, 0, 2, 2, 9), edge = shape(0, 0, 0, 4, 4, 0), outside = shape(3, 3, 0, 5, 3, 0);
		AfterDraw[] all = { inside, edge, outside };
		// A two-point fence spans x and y from 0 to 4, whatever its z: inside and edge lie within
		// it, while outside reaches x 5. A one-point fence filters nothing.
		Assert.Equal(new[] { inside, edge }, AfterDraw.removeShapesOutsideShape(all, shape(0, 0, 5, 4, 4, 5)));
		Assert.Equal(all, AfterDraw.removeShapesOutsideShape(all, shape(0, 0, 0)));
		Point3Dd p = new Point3Dd { x = 4, y = 4 };
		// edge is the only shape with a vertex at (4,4): WithPoint drops it, and NotWithPoint
		// keeps only it.
		Assert.Equal(new[] { inside, outside }, AfterDraw.removeShapesWithPoint(all, &p));
		Assert.Equal(new[] { edge }, AfterDraw.removeShapesNotWithPoint(all, &p));
		// The centre of inside lies midway between x 1 and 2 and between z 0 and 9.
		Assert.Equal(1.5, inside.xCenter);
		Assert.Equal(4.5, inside.center.z);
	}

	[Fact]
	public void PlaneNeedsThreePointsOffOneLine()
	{
		// Three points on one line have no plane. A repeated point still allows one when three
		// other points are off one line. Two points have none.
		Assert.False(shape(0, 0, 0, 1, 1, 1, 2, 2, 2).hasPlane());
		Assert.True(shape(0, 0, 0, 0, 0, 0, 1, 0, 0, 1, 1, 0).hasPlane());
		Assert.False(shape(0, 0, 0, 1, 0, 0).hasPlane());
	}
}
