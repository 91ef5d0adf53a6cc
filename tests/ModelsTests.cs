/*
 * Tests import OBJ, surface and tetrahedron files into Form1 and check the models that both point
 * cloud panels, pcvPanel and pcvPanel2, end up holding. The files are written to a fresh folder
 * under the temp path each time. The expected vertex data are offsets from an origin in
 * thousandths: with a loaded project the origin is Module1.projectMin, and without one it is the
 * model's first point. Bad files must throw FormatException and leave the models already loaded in
 * place.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Gui;
using Xunit;

public class ModelsTests
{
	static string Dir()
	{
		// The GUID keeps concurrent or repeated runs from sharing files.
		string dir = Path.Combine(Path.GetTempPath(), "models-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		return dir;
	}

	static VectorModelArray Models(Form1 f, string panel)
	{
		return Harness.Get<PcvPanel>(f, panel).modelArray;
	}

	/// <summary>
	/// A unit cube at (100, 200, 0) of 8 points and six quads, textured from a 2x2 image whose
	/// top left pixel is red; the quads' first corner takes uv (0, 1), the top left.
	/// </summary>
	static string WriteCube(string dir)
	{
		// Pixel (0, 0) is red and the other three are blue, so a uv that maps to the top left
		// gives red and any other corner gives blue.
		using (Bitmap b = new Bitmap(2, 2))
		{
			b.SetPixel(0, 0, Color.Red);
			b.SetPixel(1, 0, Color.Blue);
			b.SetPixel(0, 1, Color.Blue);
			b.SetPixel(1, 1, Color.Blue);
			b.Save(Path.Combine(dir, "tex.png"), System.Drawing.Imaging.ImageFormat.Png);
		}
		File.WriteAllText(Path.Combine(dir, "cube.mtl"), "newmtl skin\nmap_Kd tex.png\n");
		string obj = "mtllib cube.mtl\n";
		for (int i = 0; i < 8; i++)
			obj += "v " + (100 + (i & 1)) + " " + (200 + (i >> 1 & 1)) + " " + (i >> 2) + "\n";
		obj += "vt 0 1\nvt 1 1\nvt 1 0\nvt 0 0\nusemtl skin\n";
		foreach (string q in new[] { "1 3 4 2", "5 6 8 7", "1 2 6 5", "3 7 8 4", "1 5 7 3", "2 4 8 6" })
		{
			string[] c = q.Split(' ');
			// OBJ indices are one-based; each quad's corners take texture coordinates 1 to 4 in
			// order, so the first corner is always (0, 1).
			obj += "f " + c[0] + "/1 " + c[1] + "/2 " + c[2] + "/3 " + c[3] + "/4\n";
		}
		string file = Path.Combine(dir, "cube.obj");
		File.WriteAllText(file, obj);
		return file;
	}

	[Fact]
	public unsafe void ObjCubeGivesOneModelInBothViewsAndClearModelsEmptiesThem()
	{
		using (Form1 f = Harness.NewForm())
		{
			// A loaded project makes the import measure from projectMin; the flag is cleared again
			// right after so later tests start without a project.
			Module1.projectLoaded = true;
			Module1.projectMin = new double[] { 100, 200, 0 };
			PcvPanel panel = Harness.Get<PcvPanel>(f, "pcvPanel");
			// Kept so the test can show the import leaves the shape layers' array in place.
			VectorModel[] shapeLayers = panel.vectorModelArray.models;
			Harness.Call(f, "importObj", WriteCube(Dir()));
			Module1.projectLoaded = false;
			foreach (string p in new[] { "pcvPanel", "pcvPanel2" })
			{
				VectorModel m = Assert.Single(Models(f, p).models);
				Assert.Equal(12, m.elementCount);
				// Six quads split into 12 triangles of 3 vertices, so 36 vertices that share only
				// 8 distinct corners.
				Assert.Equal(36, m.vertex_cnt);
				Assert.Equal(12, m.tesselator.getTotalElemCnt());
				HashSet<string> corners = new HashSet<string>();
				for (int i = 0; i < m.vertex_cnt; i++)
					corners.Add(m.vertex_data[i * 3] + " " + m.vertex_data[i * 3 + 1] + " " + m.vertex_data[i * 3 + 2]);
				Assert.Equal(8, corners.Count);
				// The far corner (101, 201, 1) minus projectMin (100, 200, 0) is (1, 1, 1), stored
				// in thousandths.
				Assert.Contains("1000 1000 1000", corners);
				Assert.Equal((uint)Color.Red.ToArgb(), m.color_data[0]);
				// The first vertex has uv (0, 1) and samples red; the second has (1, 1) and
				// samples blue.
				Assert.Equal((uint)Color.Blue.ToArgb(), m.color_data[1]);
			}
			// The shape layers keep their own array, which stays the master.
			Assert.Same(shapeLayers, panel.vectorModelArray.models);
			Assert.Same(panel.vectorModelArray, VectorModelArray.master);

			Harness.Click(f, "clearModelsToolStripMenuItem_Click");
			Assert.Empty(Models(f, "pcvPanel").models);
			Assert.Empty(Models(f, "pcvPanel2").models);
		}
	}

	[Fact]
	public unsafe void ImportedModelsDrawInBothViewsFromTheirFirstPoint()
	{
		using (Form1 f = Harness.NewForm())
		{
			string file = Path.Combine(Dir(), "far.obj");
			File.WriteAllText(file, "v 500000.5 6700000 10\nv 500001.5 6700000 10\nv 500000.5 6700002 10.25\nf 1 2 3\n");
			Module1.projectLoaded = false;
			// Activates a panel, waits for every GL thread to be idle, renders once and returns
			// how many draw calls that one render added.
			Func<string, int> render = p =>
			{
				Harness.Call(f, "setActivePanel", Harness.Get<PcvPanel>(f, p));
				ThreadOpenGL.waitIdleAll();
				int before = Module1.glDrawCalls;
				Harness.Call(f, "renderPCV", true, false, true, true);
				// The active GL thread must finish the render, and its wait must return 0.
				Assert.Equal(0, Harness.Get<ThreadOpenGL>(f, "oglThreadActive").waitIdle());
				return Module1.glDrawCalls - before;
			};
			int[] draws = { render("pcvPanel"), render("pcvPanel2") };
			Harness.Call(f, "importObj", file);
			// The model is drawn in both views, adding exactly one draw call to each.
			Assert.Equal(draws[0] + 1, render("pcvPanel"));
			Assert.Equal(draws[1] + 1, render("pcvPanel2"));
			VectorModel m = Assert.Single(Models(f, "pcvPanel2").models);
			Assert.Equal(new double[] { 500000.5, 6700000, 10 }, m.origin);
			int[] v = new int[9];
			for (int i = 0; i < 9; i++)
				v[i] = m.vertex_data[i];
			// Offsets in thousandths from the first point: (1.0, 0, 0) gives 1000, 0, 0 and (0, 2,
			// 0.25) gives 0, 2000, 250.
			Assert.Equal(new[] { 0, 0, 0, 1000, 0, 0, 0, 2000, 250 }, v);
		}
	}

	[Fact]
	public void SurfaceAddsAModelAndABadPointNumberAddsNone()
	{
		using (Form1 f = Harness.NewForm())
		{
			string dir = Dir();
			string good = Path.Combine(dir, "good.txt"), bad = Path.Combine(dir, "bad.txt");
			string points = "4\n0 0 0\n1 0 0\n1 1 0.5\n0 1 0\n";
			File.WriteAllText(good, points + "2\n0 1 2\n0 2 3\n");
			// The bad file's one triangle uses index 4, past the four points; the good file uses
			// only indices 0 to 3.
			File.WriteAllText(bad, points + "1\n0 2 4\n");
			Harness.Call(f, "importSurface", good);
			Assert.Equal(2, Assert.Single(Models(f, "pcvPanel2").models).elementCount);
			// The failed import must add nothing to either view, so each keeps the single model
			// from the good file.
			Assert.Throws<FormatException>(() => Harness.Call(f, "importSurface", bad));
			Assert.Single(Models(f, "pcvPanel").models);
			Assert.Single(Models(f, "pcvPanel2").models);
		}
	}

	[Fact]
	public void ConvertedRawTetrahedraImportAsEightVerticesInBothViews()
	{
		using (Form1 f = Harness.NewForm())
		{
			string dir = Dir();
			string raw = Path.Combine(dir, "raw.txt"), converted = Path.Combine(dir, "tetra.txt"), odd = Path.Combine(dir, "odd.txt");
			// Five points and two tetrahedra that share three corners; the converted file gives
			// each tetrahedron its own four vertices, 8 in all.
			File.WriteAllText(raw, "5\n0 0 0\n1 0 0\n0 1 0\n0 0 1\n1 1 1\n2\n0 1 2 3\n1 2 3 4\n");
			Harness.Call(f, "convertRawModel", raw, converted);
			Harness.Call(f, "importTetra", converted);
			foreach (string t in new[] { "tetraModel", "tetraModel2" })
			{
				TetraShapeArray m = Harness.Get<TetraShapeArray>(f, t);
				Assert.Equal(8, m.vertex_cnt);
				Assert.Equal(8, m.tesselator.getTotalVertexCnt());
			}
			// Seven corners make no tetrahedra: the models stay.
			File.WriteAllText(odd, "7\n" + string.Join("\n", File.ReadAllLines(converted), 1, 7));
			TetraShapeArray before = Harness.Get<TetraShapeArray>(f, "tetraModel");
			Assert.Throws<FormatException>(() => Harness.Call(f, "importTetra", odd));
			// The failed import must not replace the tetrahedron model already held.
			Assert.Same(before, Harness.Get<TetraShapeArray>(f, "tetraModel"));
		}
	}

	[Fact]
	public void CancellingTheFileDialogChangesNothing()
	{
		using (Form1 f = Harness.NewForm())
		{
			Harness.WithDialog(() => Harness.Click(f, "importObjModelToolStripMenuItem_Click"), d => d.Close());
			Assert.Empty(Models(f, "pcvPanel").models);
			Assert.Empty(Models(f, "pcvPanel2").models);
		}
	}
}
