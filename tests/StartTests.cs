/*
 * Checks that a new Form1 starts both OpenGL threads idle, with a master and a non-master view
 * model, and that Exit disposes the form.
 */
using System;
using System.Windows.Forms;
using Gui;
using Xunit;

public class StartTests
{
	[Fact]
	public void StartBringsUpBothGlThreadsIdle()
	{
		using (Form1 form = Harness.NewForm())
		{
			ThreadOpenGL t1 = Harness.Get<ThreadOpenGL>(form, "oglThread");
			ThreadOpenGL t2 = Harness.Get<ThreadOpenGL>(form, "oglThread2");
			Assert.Equal(0, t1.waitIdle());
			Assert.Equal(0, t2.waitIdle());
			Assert.Equal(ThreadOpenGLMessage.Idle, t1.request);
			Assert.True(Harness.Get<PcvPanel>(form, "pcvPanel").vectorModelArray.isMaster);
			Assert.False(Harness.Get<PcvPanel>(form, "pcvPanel2").vectorModelArray.isMaster);
			Assert.Equal(7, Harness.Get<TabControl>(form, "tabLayers").TabPages.Count);
		}
	}

	[Fact]
	public void ExitClosesTheForm()
	{
		// No using block here, because Exit disposes the shown form itself.
		Form1 form = Harness.NewForm();
		form.Show();
		Harness.Click(form, "exitToolStripMenuItem_Click");
		Assert.True(form.IsDisposed);
	}
}
