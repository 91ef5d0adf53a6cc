/*
 * A 300 by 300 form with no controls of its own; it owns a component container and disposes of it
 * together with the form.
 */
namespace Gui {
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public class ViewOrientation : Form {
    // Fields
    private Container components;
    // Methods
    public ViewOrientation()
    {
        // If InitializeComponent throws, the partly built form is disposed before the exception
        // leaves the constructor.
        bool initialized = false;
        try
        {
            this.InitializeComponent();
            initialized = true;
        }
        finally
        {
            if (!initialized)
            {
                base.Dispose(true);
            }
        }
    }

    private void DisposeComponents()
    {
        if (this.components != null)
        {
            this.components.Dispose();
        }
    }

    private void InitializeComponent()
    {
        this.components = new Container();
        base.Size = new Size(300, 300);
        this.Text = "ViewOrientation";
        this.Padding = new Padding(0);
        this.AutoScaleMode = AutoScaleMode.Font;
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
        // The container is disposed only on explicit disposal, and base disposal runs in a finally
        // so it still happens if that throws.
        if (disposing)
        {
            try
            {
                this.DisposeComponents();
            }
            finally
            {
                base.Dispose(true);
            }
        }
        else
        {
            base.Dispose(false);
        }
    }
}
}
