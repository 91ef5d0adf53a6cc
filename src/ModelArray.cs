/*
 * Manages layers of vector models drawn by two GL contexts, a master and a slave, which build
 * matching models in step. The master builds each model from vertex data or shapes, stores it
 * under its layer id, raises masterReady and waits for slaveReady. The slave waits for
 * masterReady, copies the master's model through the static master and raises slaveReady. No model
 * is added while oglProgram is 0.
 */
using System;
using glm.detail;
using System.Threading;
using System.Drawing;

public partial class ModelArray
{
	/// <summary>
	/// Static, so the master and slave instances share them for the handshake in addModelMaster and
	/// addModelSlave.
	/// </summary>
	public static bool masterReady = false;
	public static bool slaveReady = false;
	public static Mutex mutex;
	public static float lineWidth = 1;

	public bool showFill = false;
	public bool showBorder = false;
	public bool isMaster;

	public uint oglProgram;

	/// <summary>
	/// A slave's init leaves the shared flags and the mutex as they are.
	/// </summary>
	public virtual void init(Boolean initAsMaster)
	{
		oglProgram = 0;
		isMaster = initAsMaster;
		if (initAsMaster)
		{
			masterReady = false;
			slaveReady = false;
			mutex = new Mutex();
		}
	}

	public virtual void initTesselation()
	{
		if (isMaster)
		{
			masterReady = false;
			slaveReady = false;
		}
	}

	public virtual void draw() { }

	public virtual void drawLines() { }

	public virtual void setAlpha(float alpha) { }

	/// <summary>
	/// Releases the GL program; the subclasses release their models.
	/// </summary>
	public virtual void free()
	{
		// 0 means no program; resetting to 0 means a second call deletes nothing.
		if (oglProgram != 0)
			Module1.glDeleteProgram(oglProgram);
		oglProgram = 0;
	}

	public virtual unsafe void updateUniform(SnapMouse* snap, ProjectionImageData* view, glm.detail.ab* dvp, Boolean anaglyph, Boolean rightFrame, Boolean lineKernel) { }
}

public class VectorModelArray : ModelArray
{
	public unsafe sbyte* vertexShaderSrc;
	public unsafe sbyte* fragmentShaderSrc;
	public uint oglProgramLines;
	public float labelScaling=1.0f;

	public static VectorModelArray master;
	public VectorModel[] models;

	public override void init(Boolean initAsMaster)
	{
		base.init(initAsMaster);
		oglProgramLines = 0;
		models = new VectorModel[0];

		labelScaling = 1.0f;

		if (isMaster)
			master = this;
	}

	/// <summary>
	/// On the master, the caller's native arrays are released with Module1.delete after the model
	/// is built, so they must not be used afterwards. The slave ignores them and copies the
	/// master's model for id.
	/// </summary>
	public unsafe Boolean addModel(int id, int pointCnt, int triangleCnt, int* points, float* uvs, int* triangles, int* uvMaps, Bitmap texture)
	{
		if (oglProgram == 0)
			return false;
		if (isMaster)
		{
			VectorModel vm = new VectorModel();
			vm.init(id, lineWidth, uint.MaxValue, "Default");
			vm.createBuffers();
			vm.updateVertexMaster(pointCnt, triangleCnt, points, uvs, triangles, uvMaps, texture);
			addModelMaster(vm);
			if(points != null)
				Module1.delete(points);
			if(uvs != null)
				Module1.delete(uvs);
			if (triangles != null)
				Module1.delete(triangles);
			if (uvMaps != null)
				Module1.delete(uvMaps);
		}
		else
			addModelSlave(id);
		return true;
	}

	/// <summary>
	/// Line width, style and code come from the first shape; an empty array adds nothing and
	/// returns false.
	/// </summary>
	public unsafe Boolean addModel(int id, AfterDraw[] shapes, ProjectionImageData* view)
	{
		if (oglProgram == 0)
			return false;
		if(shapes.Length==0)
			return false;
		if (isMaster)
		{
			VectorModel vm = new VectorModel();

			AfterDraw shape = shapes[0];
			vm.init(id, shape.weight, shape.style, shape.featureCode);
			vm.createBuffers();
			vm.updateVertexMaster(shapes, view);
			addModelMaster(vm);
		}
		else
			addModelSlave(id);
		return true;
	}

	/// <summary>
	/// The Display tab's Lines (0 Off) and Shapes (0 Wireframe) choices; -1 while none is chosen.
	/// </summary>
	public int lineMode = -1;
	public int shapeMode = -1;

	/// <summary>
	/// Any value but 0 shows, −1 included: (0, 2) hides borders and shows fills.
	/// </summary>
	public void setDefaultShapes(int lineMode, int shapeMode)
	{
		this.lineMode = lineMode;
		this.shapeMode = shapeMode;
		showBorder = lineMode != 0;
		showFill = shapeMode != 0;
	}

	/// <summary>
	/// Replaces the layer's model with one built from shapes; no shapes leave the layer empty.
	/// Both contexts must call it together, as addModel.
	/// </summary>
	public unsafe void updateLayer(int id, AfterDraw[] shapes, ProjectionImageData* view)
	{
		if (id < models.Length && models[id] != null)
		{
			models[id].free();
			if (isMaster)
				models[id].deleteMaster();
			models[id] = null;
		}
		addModel(id, shapes, view);
	}

	public override void draw()
	{
		Module1.glUseProgram(oglProgram);
		foreach (VectorModel model in models)
			if (model != null)
				model.draw(showBorder, showFill);
	}

	public void transmitVertexData()
	{
		foreach (VectorModel model in models)
			if (model != null)
				model.transmitVertexData();
	}

	public override void free()
	{
		base.free();
		foreach (VectorModel model in models)
			if (model != null)
				model.free();
	}

	/// <summary>
	/// Frees every model, also calls deleteMaster on the master, and leaves an empty array.
	/// </summary>
	public void clear()
	{
		for (int i = 0; i < models.Length; i++)
		{
			VectorModel vm = models[i];
			if (vm != null)
			{
				vm.free();
				if (isMaster)
					models[i].deleteMaster();
			}
		}
		models = new VectorModel[0];
	}

	/// <summary>
	/// Rebuilds this slave's models as copies of the static master's current models, without the
	/// handshake.
	/// </summary>
	public void cloneFromMaster()
	{
		// The master's null gaps stay null here.
		VectorModel[] masterModels = master.models;
		models = new VectorModel[masterModels.Length];
		for (int i = 0; i < models.Length; i++)
		{
			if (masterModels[i] == null)
				continue;
			models[i] = new VectorModel();
			VectorModel srcModel = masterModels[i];
			models[i].init(srcModel.layerId, srcModel.lineWidth, srcModel.lineStyle, srcModel.code);
			models[i].createBuffers();
			models[i].updateVertexSlave(masterModels[i]);
			models[i].transmitVertexData();
		}
	}

	void addModelMaster(VectorModel model)
	{
		model.transmitVertexData();
		int id = model.layerId;
		// Grows the array so id fits: length 2 with id 5 gives length 6, leaving slots 2 to 4
		// null.
		if (id >= models.Length) Array.Resize<VectorModel>(ref models, id + 1);
		models[model.layerId] = model;
		// Signals the slave, then blocks, polling with Module1.Sleep(10), until slaveReady is set.
		masterReady = true;
		while (!slaveReady) Module1.Sleep(10);
	}

	void addModelSlave(int id)
	{
		VectorModel model = new VectorModel();
		while (!masterReady) Module1.Sleep(10);
		VectorModel masterModel = master.models[id];
		model.init(id, masterModel.lineWidth, masterModel.lineStyle, masterModel.code);
		model.createBuffers();
		model.updateVertexSlave(masterModel);
		model.transmitVertexData();
		if (id >= models.Length) Array.Resize<VectorModel>(ref models, id + 1);
		models[id] = model;
		slaveReady = true;
	}
}
