using glm.detail;
using System;

/// <summary>
/// Owns six matrix blocks allocated in the constructor. Only Dispose releases them, because
/// Dispose(false) frees nothing.
/// </summary>
public class RenderingParams : IDisposable
{
    public unsafe uint* imageData;
    public unsafe uint* leftFrame;
    public unsafe uint* rightFrame;
    public AfterDraw DrawCallback;
    public AfterDraw camLocked;
    public bool showCursor;
    public int renderFlags;
    public float resamplingRatio;
    public unsafe ProjectionImageData* view;
    public unsafe ProjectionImageData* escapeView;
    public unsafe SnapMouse* snap;
    public unsafe SnapMouse* comparisonPoint;
    public string cursorInfoText;
    public unsafe mat4* MvpLeft;
    public unsafe mat4* MvpRight;
    public unsafe mat4* ViewportLeft;
    public unsafe mat4* ViewportRight;
    public unsafe mat4* vpil;
    public unsafe mat4* vpir;

    /// <summary>
    /// Each of the six matrices gets its own 128-byte block. If preparing a block throws, that
    /// block is deleted before the exception is rethrown. A null allocation leaves its field null.
    /// </summary>
    public unsafe RenderingParams()
    {
        mat4* local1 = (mat4*) Module1.@new((ulong) 128);
        try
        {
            this.MvpLeft = local1 != null ? Module1.aix(local1) : (mat4*) 0L;
        }
        catch
        {
            Module1.delete((void*) local1);
            throw;
        }
        mat4* local2 = (mat4*) Module1.@new((ulong) 128);
        try
        {
            this.MvpRight = local2 != null ? Module1.aix(local2) : (mat4*) 0L;
        }
        catch
        {
            Module1.delete((void*) local2);
            throw;
        }
        mat4* local3 = (mat4*) Module1.@new((ulong) 128);
        try
        {
            this.ViewportLeft = local3 != null ? Module1.aix(local3) : (mat4*) 0L;
        }
        catch
        {
            Module1.delete((void*) local3);
            throw;
        }
        mat4* local4 = (mat4*) Module1.@new((ulong) 128);
        try
        {
            this.ViewportRight = local4 != null ? Module1.aix(local4) : (mat4*) 0L;
        }
        catch
        {
            Module1.delete((void*) local4);
            throw;
        }
        mat4* local5 = (mat4*) Module1.@new((ulong) 128);
        try
        {
            this.vpil = local5 != null ? Module1.aix(local5) : (mat4*) 0L;
        }
        catch
        {
            Module1.delete((void*) local5);
            throw;
        }
        mat4* local6 = (mat4*) Module1.@new((ulong) 128);
        try
        {
            this.vpir = local6 != null ? Module1.aix(local6) : (mat4*) 0L;
        }
        catch
        {
            Module1.delete((void*) local6);
            throw;
        }
        this.cursorInfoText = "";
    }

    /// <summary>
    /// Null fields are skipped, so matrices whose allocation returned null are passed over. Blocks
    /// are deleted in the reverse of their allocation order.
    /// </summary>
    private unsafe void FreeMatrices()
    {
        if (this.vpir != null)
            Module1.delete((void*) this.vpir);
        if (this.vpil != null)
            Module1.delete((void*) this.vpil);
        if (this.ViewportRight != null)
            Module1.delete((void*) this.ViewportRight);
        if (this.ViewportLeft != null)
            Module1.delete((void*) this.ViewportLeft);
        if (this.MvpRight != null)
            Module1.delete((void*) this.MvpRight);
        if (this.MvpLeft != null)
            Module1.delete((void*) this.MvpLeft);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
            this.FreeMatrices();
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize((object) this);
    }
}
