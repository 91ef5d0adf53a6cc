using System;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// Each instance is a one-slot request box guarded by a mutex. A caller posts with fireRequest, the
/// drawing thread takes the request with getRequest and reports completion with endAction. Idle
/// means the slot is empty.
/// </summary>
public class ThreadOpenGL : IDisposable
{
    private static ThreadOpenGL t1;
    private static ThreadOpenGL t2;
    public ThreadOpenGLMessage request;
    private ThreadOpenGLParams actionParams;
    private Form mainForm;
    private PcvPanel pcvPanel;
    private readonly Mutex mutex;
    private bool busy;
    private int actionResult;

    public static void Initialize(ThreadOpenGL thread1, ThreadOpenGL thread2, AfterDraw[][] refDraw)
    {
        ThreadOpenGL.t1 = thread1;
        ThreadOpenGL.t2 = thread2;
        // One params object serves both layers. Changing it for layer 1 relies on Setup and
        // InitCanvas waiting until both threads have finished layer 0.
        ThreadOpenGLParams threadOpenGlParams = new ThreadOpenGLParams();
        threadOpenGlParams.extraDraw = refDraw[0];
        threadOpenGlParams.showFill = false;
        threadOpenGlParams.layerId = 0;
        ThreadOpenGL.fireRequests(ThreadOpenGLMessage.Setup, threadOpenGlParams);
        ThreadOpenGL.fireRequests(ThreadOpenGLMessage.InitCanvas, threadOpenGlParams);
        threadOpenGlParams.extraDraw = refDraw[1];
        threadOpenGlParams.showFill = false;
        threadOpenGlParams.layerId = 1;
        ThreadOpenGL.fireRequests(ThreadOpenGLMessage.Setup, threadOpenGlParams);
        ThreadOpenGL.fireRequests(ThreadOpenGLMessage.InitCanvas, threadOpenGlParams);
    }

    /// <summary>
    /// Both threads must be idle before either is given the request. Only Setup, the InitCanvas to
    /// Printl range and Layer_effect wait for completion. Other requests return while drawing
    /// continues.
    /// </summary>
    public static void fireRequests(ThreadOpenGLMessage request, ThreadOpenGLParams @params)
    {
        ThreadOpenGL.t1.waitIdle();
        ThreadOpenGL.t2.waitIdle();
        ThreadOpenGL.t1.fireRequest(request, @params);
        ThreadOpenGL.t2.fireRequest(request, @params);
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
        while (true)
        {
            this.waitIdle();
            this.mutex.WaitOne();
            // The slot is checked again under the lock, since another caller may post between
            // waitIdle and WaitOne.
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
        ThreadOpenGLMessage threadOpenGlMessage = this.request;
        // Clearing the slot and setting busy under one lock means waitIdle never sees the thread
        // as idle between the two steps.
        this.request = ThreadOpenGLMessage.Idle;
        if (threadOpenGlMessage != ThreadOpenGLMessage.Idle)
        {
            this.busy = true;
            this.actionResult = 0;
        }
        this.mutex.ReleaseMutex();
        return threadOpenGlMessage;
    }

    /// <summary>
    /// Polls until nothing is pending or running. Returns the result passed to endAction for the
    /// last finished request.
    /// </summary>
    public int waitIdle()
    {
        bool flag = true;
        int num1 = 0;
        int num2 = 0;
        while (flag || num1 != 0)
        {
            this.mutex.WaitOne();
            flag = this.busy;
            num1 = this.request != ThreadOpenGLMessage.Idle ? 1 : 0;
            num2 = this.actionResult;
            this.mutex.ReleaseMutex();
            if (flag || num1 != 0)
                Module1.Sleep(0U);
            else
                break;
        }
        return num2;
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
            ((IDisposable) this.mutex).Dispose();
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize((object) this);
    }
}
