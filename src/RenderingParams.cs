/*
 * Holds the state shared by one view's rendering: raw pixel buffers for the image and the left and
 * right frames, draw callbacks, cursor settings, snap points, and six native 4x4 matrices. The
 * constructor allocates each matrix through Module1.@new and sets it to identity. Dispose hands
 * the matrices back through FreeMatrices, so an instance owns those six blocks from construction
 * until it is disposed.
 */
using glm.detail;
using System;

public class RenderingParams : IDisposable
{
    /// <summary>
    /// This class never allocates or frees these pixel buffers, nor the view and snap pointers
    /// below; only the six matrix pointers belong to it.
    /// </summary>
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

    public unsafe RenderingParams()
    {
        // Each matrix gets its own 128-byte block. If the allocation returns null, the field stays
        // null. If setIdentity throws, that block is deleted before the exception propagates.
        mat4* mvpLeft = (mat4*) Module1.@new(128);
        try
        {
            this.MvpLeft = mvpLeft != null ? Module1.setIdentity(mvpLeft) : null;
        }
        catch
        {
            Module1.delete(mvpLeft);
            throw;
        }
        mat4* mvpRight = (mat4*) Module1.@new(128);
        try
        {
            this.MvpRight = mvpRight != null ? Module1.setIdentity(mvpRight) : null;
        }
        catch
        {
            Module1.delete(mvpRight);
            throw;
        }
        mat4* viewportLeft = (mat4*) Module1.@new(128);
        try
        {
            this.ViewportLeft = viewportLeft != null ? Module1.setIdentity(viewportLeft) : null;
        }
        catch
        {
            Module1.delete(viewportLeft);
            throw;
        }
        mat4* viewportRight = (mat4*) Module1.@new(128);
        try
        {
            this.ViewportRight = viewportRight != null ? Module1.setIdentity(viewportRight) : null;
        }
        catch
        {
            Module1.delete(viewportRight);
            throw;
        }
        mat4* vpilBlock = (mat4*) Module1.@new(128);
        try
        {
            this.vpil = vpilBlock != null ? Module1.setIdentity(vpilBlock) : null;
        }
        catch
        {
            Module1.delete(vpilBlock);
            throw;
        }
        mat4* vpirBlock = (mat4*) Module1.@new(128);
        try
        {
            this.vpir = vpirBlock != null ? Module1.setIdentity(vpirBlock) : null;
        }
        catch
        {
            Module1.delete(vpirBlock);
            throw;
        }
        this.cursorInfoText = "";
    }

    /// <summary>
    /// Deletes the matrices in the reverse of their allocation order, skipping any field left null
    /// by a failed allocation.
    /// </summary>
    private unsafe void FreeMatrices()
    {
        if (this.vpir != null)
            Module1.delete(this.vpir);
        if (this.vpil != null)
            Module1.delete(this.vpil);
        if (this.ViewportRight != null)
            Module1.delete(this.ViewportRight);
        if (this.ViewportLeft != null)
            Module1.delete(this.ViewportLeft);
        if (this.MvpRight != null)
            Module1.delete(this.MvpRight);
        if (this.MvpLeft != null)
            Module1.delete(this.MvpLeft);
    }

    /// <summary>
    /// Matrices are freed only when disposing is true, as Dispose() passes; a call with false frees
    /// nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
            this.FreeMatrices();
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}
