/// <summary>
/// Holds tetrahedron geometry and its OpenGL handles, with one master instance sharing its data
/// with slaves through static fields. init(true) makes the caller the master and builds its
/// tesselator and the mutex; initTesselation on the master clears both ready flags before a reload.
/// The master must load before any slave's load can return, since a slave sleeps in 10 ms steps
/// until masterReady and then copies the master's pointer, counts and tesselator. Ten tetrahedra
/// give vertex_cnt 40 and elementCount 10. The shared buffer lives only until the master's free, so
/// slaves must be done with it by then.
/// </summary>
public class TetraShapeArray
{
    // Fields
    public static TetraShapeArray master;
    public static System.Threading.Mutex mutex;
    public static bool masterReady = false;
    public static bool slaveReady = false;
    public bool showFill;
    public bool isMaster;
    public unsafe sbyte* vertexShaderSrc;
    public unsafe sbyte* geometryShaderSrc;
    public unsafe sbyte* fragmentShaderSrc;
    public int vertex_cnt;
    public unsafe int* vertex_data;
    public unsafe uint* texture_data;
    public unsafe uint* normal_data;

    public int elementCount;
    public uint oglVertexBuffer;
    public uint oglNormalBuffer;
    public unsafe float* uv_data;
    public System.Drawing.Bitmap texture;
    public uint oglUVBuffer;
    public uint oglTextureBuffer;
    public uint oglVertexArrayBuffer;
    public Tesselator tesselator;
    public uint oglProgram;

    // Methods
    public unsafe void init(bool initAsMaster)
    {
        this.vertexShaderSrc = Module1.ags;
        this.geometryShaderSrc = null;
        this.fragmentShaderSrc = Module1.agr;
        this.vertex_data = null;
        this.uv_data = null;
        this.normal_data = null;
        this.vertex_cnt = 0;
        this.isMaster = initAsMaster;
        if (initAsMaster)
        {
            this.tesselator = new Tesselator();
            master = this;
            masterReady = false;
            mutex = new System.Threading.Mutex();
        }
    }

    public void initTesselation()
    {
        if (this.isMaster)
        {
            masterReady = false;
            slaveReady = false;
        }
    }

    /// <summary>
    /// The master takes the corners (four a tetrahedron, three ints each; it frees them in free)
    /// and feeds its tesselator. A slave waits until the master has them and then shares them.
    /// </summary>
    public unsafe void load(int tetraCnt, int* corners)
    {
        if (this.isMaster)
        {
            this.vertex_data = corners;
            this.vertex_cnt = tetraCnt * 4;
            this.elementCount = tetraCnt;
            this.tesselator.initForTetra(corners, null, null, null, tetraCnt);
            masterReady = true;
        }
        else
        {
            while (!masterReady)
                Module1.Sleep(10);
            this.vertex_data = master.vertex_data;
            this.vertex_cnt = master.vertex_cnt;
            this.elementCount = master.elementCount;
            this.tesselator = master.tesselator;
            slaveReady = true;
        }
    }

    /// <summary>
    /// Only the master frees the corners; a slave drops its share.
    /// </summary>
    public unsafe void free()
    {
        if (this.isMaster)
            Module1.delete(this.vertex_data);
        this.vertex_data = null;
        this.vertex_cnt = 0;
        this.elementCount = 0;
    }
}
