/*
 * Runs GL work on a background thread per view and passes requests to it through a single-slot
 * mailbox. A caller posts a message and its parameters with fireRequest. The worker's run loop
 * takes the message with getRequest, executes it in carryOut and clears busy in endAction, while
 * waitIdle polls until nothing is pending or running. The fields request, busy and actionResult
 * change only under the instance mutex. The static pair t1 and t2, set by Initialize, lets
 * fireRequests send one message to both threads and decides which thread acts as master.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

public class ThreadOpenGL : IDisposable
{
    /// <summary>
    /// Set by Initialize; fireRequests and waitIdleAll use both, so Initialize must run before
    /// either.
    /// </summary>
    private static ThreadOpenGL t1;
    private static ThreadOpenGL t2;
    public ThreadOpenGLMessage request;
    private ThreadOpenGLParams actionParams;
    private Form mainForm;
    private PcvPanel pcvPanel;
    private readonly Mutex mutex;
    /// <summary>
    /// True from the moment getRequest takes a message until endAction records its result.
    /// </summary>
    private bool busy;
    /// <summary>
    /// Result of the last finished action: 0, or -1 when carryOut threw.
    /// </summary>
    private int actionResult;
    private readonly Thread thread;
    /// <summary>
    /// Volatile so the run loop sees the stop flag set by Dispose without taking the mutex.
    /// </summary>
    private volatile bool stopping;

    /// <summary>
    /// Each view's GL thread: a background thread that takes each request, carries it out and
    /// reports its end.
    /// </summary>
    public ThreadOpenGL(Form mainForm, PcvPanel pcvPanel)
    {
        this.mainForm = mainForm;
        this.pcvPanel = pcvPanel;
        this.mutex = new Mutex();
        this.request = ThreadOpenGLMessage.Idle;
        this.thread = new Thread(this.run);
        this.thread.IsBackground = true;
        this.thread.Start();
    }

    private void run()
    {
        while (!this.stopping)
        {
            ThreadOpenGLMessage message = this.getRequest();
            // With nothing queued, the loop calls Module1.Sleep(1U) before polling again.
            if (message == ThreadOpenGLMessage.Idle)
            {
                Module1.Sleep(1U);
                continue;
            }
            int result = 0;
            // Any exception from carryOut becomes result -1, so busy is still cleared and callers
            // of waitIdle are released.
            try
            {
                result = this.carryOut(message, this.actionParams);
            }
            catch (Exception)
            {
                result = -1;
            }
            this.endAction(result);
        }
    }

    /// <summary>
    /// Thread 1 draws for the master context, thread 2 for the slave.
    /// </summary>
    private unsafe int carryOut(ThreadOpenGLMessage message, ThreadOpenGLParams @params)
    {
        bool isMaster = this == ThreadOpenGL.t1;
        switch (message)
        {
            case ThreadOpenGLMessage.UpdateModels:
                // A zero modelPoints pointer clears all imported models; otherwise the raw
                // pointers are cast to their element types and added as one model for layerId.
                if (@params.modelPoints == IntPtr.Zero)
                    this.pcvPanel.modelArray.clear();
                else
                    this.pcvPanel.modelArray.addModel(@params.layerId, @params.modelPointCnt, @params.modelTriangleCnt, (int*)@params.modelPoints, (float*)@params.modelUvs, (int*)@params.modelTriangles, (int*)@params.modelUvMaps, @params.modelTexture);
                return 0;
            case ThreadOpenGLMessage.Setup:
                if (this.pcvPanel.vectorModelArray.models == null)
                {
                    // The imported models' array first, so that the shape layers' array stays the master.
                    this.pcvPanel.modelArray.init(isMaster);
                    this.pcvPanel.modelArray.oglProgram = Module1.glCreateProgram();
                    this.pcvPanel.vectorModelArray.init(isMaster);
                    this.pcvPanel.vectorModelArray.oglProgram = Module1.glCreateProgram();
                    // Lines and fills show, the shape layers' until the Display tab's combos choose otherwise.
                    this.pcvPanel.modelArray.showBorder = this.pcvPanel.modelArray.showFill = true;
                    this.pcvPanel.vectorModelArray.showBorder = this.pcvPanel.vectorModelArray.showFill = true;
                    this.activeShape = new ActiveShape();
                    this.activeShape.init(false);
                    this.activeShape.createBuffers();
                    this.pcvPanel.cursor = StereoCursor.create(this.pcvPanel.cursorType);
                    this.pcvPanel.cursor.setup();
                    this.pcvPanel.cursor.updateVertex(this.pcvPanel.rp.snap);
                }
                return 0;
            case ThreadOpenGLMessage.InitCanvas:
            // These three messages share one path, which rebuilds a layer's shapes from layerId
            // and extraDraw using the panel's current view.
            case ThreadOpenGLMessage.update_vertices:
            case ThreadOpenGLMessage.UpdateLocalFile:
                this.pcvPanel.vectorModelArray.updateLayer(@params.layerId, @params.extraDraw, this.pcvPanel.rp.view);
                return 0;
            case ThreadOpenGLMessage.update_all_shape_vaos:
                this.pcvPanel.vectorModelArray.transmitVertexData();
                return 0;
            case ThreadOpenGLMessage.SetDefaultOglShapes:
                this.pcvPanel.vectorModelArray.setDefaultShapes(@params.lineMode, @params.shapeMode);
                return 0;
            case ThreadOpenGLMessage.FocusDrawing:
                this.draw();
                return 0;
        }
        // Any message without a case is treated as done, with result 0.
        return 0;
    }

    private ActiveShape activeShape;

    /// <summary>
    /// Draws the view's overlay: the shape layers, the imported models, the shape being digitized
    /// (rp.DrawCallback) and, in the active view, the cursor of the class the panel asks for.
    /// </summary>
    private unsafe void draw()
    {
        RenderingParams rp = this.pcvPanel.rp;
        this.pcvPanel.vectorModelArray.draw();
        this.pcvPanel.modelArray.draw();
        this.activeShape.update(rp.DrawCallback);
        this.activeShape.draw();
        StereoCursor cursor = this.pcvPanel.cursor;
        // When the panel's cursorType differs from the current cursor's type, the old cursor is
        // freed and a new one is built and placed at the snap point before drawing.
        if (cursor.cursorDisplayType != this.pcvPanel.cursorType)
        {
            cursor.free();
            this.pcvPanel.cursor = cursor = StereoCursor.create(this.pcvPanel.cursorType);
            cursor.setup();
            cursor.updateVertex(rp.snap);
        }
        if (this.pcvPanel.isActive && rp.showCursor)
        {
            Module1.glUseProgram(cursor.oglCursorProgram);
            cursor.draw(true);
        }
    }

    /// <summary>
    /// Needs refDraw to hold at least two entries; layer 0, then layer 1, gets Setup followed by
    /// InitCanvas on both threads, reusing one params object with extraDraw and layerId changed in
    /// between.
    /// </summary>
    public static void Initialize(ThreadOpenGL thread1, ThreadOpenGL thread2, AfterDraw[][] refDraw)
    {
        ThreadOpenGL.t1 = thread1;
        ThreadOpenGL.t2 = thread2;
        ThreadOpenGLParams layerParams = new ThreadOpenGLParams();
        layerParams.extraDraw = refDraw[0];
        layerParams.showFill = false;
        layerParams.layerId = 0;
        ThreadOpenGL.fireRequests(ThreadOpenGLMessage.Setup, layerParams);
        ThreadOpenGL.fireRequests(ThreadOpenGLMessage.InitCanvas, layerParams);
        layerParams.extraDraw = refDraw[1];
        layerParams.showFill = false;
        layerParams.layerId = 1;
        ThreadOpenGL.fireRequests(ThreadOpenGLMessage.Setup, layerParams);
        ThreadOpenGL.fireRequests(ThreadOpenGLMessage.InitCanvas, layerParams);
    }

    /// <summary>
    /// Both threads must be idle before the message is posted to them, and tesselation is reset
    /// first.
    /// </summary>
    public static void fireRequests(ThreadOpenGLMessage request, ThreadOpenGLParams @params)
    {
        ThreadOpenGL.t1.waitIdle();
        ThreadOpenGL.t2.waitIdle();
        // Each request to both threads may build models, so it starts a new master/slave handshake.
        ThreadOpenGL.t1.pcvPanel.vectorModelArray.initTesselation();
        ThreadOpenGL.t1.fireRequest(request, @params);
        ThreadOpenGL.t2.fireRequest(request, @params);
        // Waits again only for Setup, for messages from InitCanvas through Printl, and for
        // Layer_effect; any other message returns while the threads may still be working.
        if (request == ThreadOpenGLMessage.Setup || request >= ThreadOpenGLMessage.InitCanvas && (request <= ThreadOpenGLMessage.Printl || request == ThreadOpenGLMessage.Layer_effect))
        {
            ThreadOpenGL.t1.waitIdle();
            ThreadOpenGL.t2.waitIdle();
        }
    }

    public static void waitIdleAll()
    {
        ThreadOpenGL.t1.waitIdle();
        ThreadOpenGL.t2.waitIdle();
    }

    public void fireRequest(ThreadOpenGLMessage request, ThreadOpenGLParams @params)
    {
        // Loops because another caller can post between waitIdle returning and the mutex being
        // taken; the slot is written only after it is seen empty and not busy while the mutex is
        // held.
        while (true)
        {
            this.waitIdle();
            this.mutex.WaitOne();
            if (this.busy || this.request != ThreadOpenGLMessage.Idle)
                this.mutex.ReleaseMutex();
            else
                break;
        }
        this.request = request;
        this.actionParams = @params;
        this.mutex.ReleaseMutex();
    }

    public ThreadOpenGLMessage getRequest()
    {
        this.mutex.WaitOne();
        ThreadOpenGLMessage message = this.request;
        // Emptying the slot and setting busy happen in one locked step, so waitIdle never sees a
        // moment with neither pending nor busy while work remains.
        this.request = ThreadOpenGLMessage.Idle;
        if (message != ThreadOpenGLMessage.Idle)
        {
            this.busy = true;
            this.actionResult = 0;
        }
        this.mutex.ReleaseMutex();
        return message;
    }

    /// <summary>
    /// Returns the actionResult of the last finished action, polling with Module1.Sleep(0U) between
    /// checks.
    /// </summary>
    public int waitIdle()
    {
        bool busy = true;
        bool pending = false;
        int result = 0;
        while (busy || pending)
        {
            this.mutex.WaitOne();
            busy = this.busy;
            pending = this.request != ThreadOpenGLMessage.Idle;
            result = this.actionResult;
            this.mutex.ReleaseMutex();
            if (busy || pending)
                Module1.Sleep(0U);
            else
                break;
        }
        return result;
    }

    private void endAction(int result)
    {
        this.mutex.WaitOne();
        this.busy = false;
        this.actionResult = result;
        this.mutex.ReleaseMutex();
    }

    public void DoNothing()
    {
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            // The worker checks the flag before taking each request, so Join returns after any
            // action in progress ends, a pending request is never carried out, and the mutex is
            // disposed only once the thread has exited.
            this.stopping = true;
            this.thread.Join();
            this.mutex.Dispose();
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}
