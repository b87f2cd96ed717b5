/*
 * Tests the hash checker window: each test starts the form through the App helper, drives it
 * through its named controls or through reflection, then waits for or asserts on the result. They
 * cover startup with files named on the command line, the window-state buttons, a posted window
 * message restoring a minimized window, closing, and dragging by the tool strip.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class WindowTests
{
	[Fact]
	public void StartsWithItsWholeWindowAndTheFilesNamedOnTheCommandLine()
	{
		using (Files vFiles = new Files("a.txt", "b.txt"))
		using (App vApp = new App(vFiles.Path("a.txt"), vFiles.Path("b.txt")))
		{
			ListView lvJobs = vApp.Get<ListView>("lvJobs");
			// Waits until both paths named on the command line appear as rows before checking
			// anything else.
			App.Wait(() => vApp.Do(() => lvJobs.Items.Count == 2));
			// The designer ran to its end: the last statements set the name and the icon.
			Assert.Equal("TfrmHashChecker", vApp.Do(() => vApp.Form.Name));
			Assert.NotNull(vApp.Do(() => vApp.Form.Icon));
			Assert.Equal(9, vApp.Do(() => lvJobs.Columns.Count));
			Assert.Equal("", vApp.Get<TextBox>("textHashMD5").Text);
			Assert.False(vApp.Get<PictureBox>("pictureBoxHashOK").Visible);
		}
	}

	[Fact]
	public void MinimizesMaximizesAndGoesBack()
	{
		using (App vApp = new App())
		{
			vApp.Do(() => vApp.Get<ToolStripButton>("btnMaximize").PerformClick());
			App.Wait(() => vApp.Do(() => vApp.Form.WindowState) == FormWindowState.Maximized);
			// A second click on the same button takes the window from Maximized back to Normal, so
			// the button toggles.
			vApp.Do(() => vApp.Get<ToolStripButton>("btnMaximize").PerformClick());
			App.Wait(() => vApp.Do(() => vApp.Form.WindowState) == FormWindowState.Normal);
			vApp.Do(() => vApp.Get<ToolStripButton>("btnMinimize").PerformClick());
			App.Wait(() => vApp.Do(() => vApp.Form.WindowState) == FormWindowState.Minimized);
		}
	}

	[Fact]
	public void AMessage2035PostedToTheLoopRestoresTheMinimizedWindow()
	{
		using (App vApp = new App())
		{
			vApp.Do(() => vApp.Form.WindowState = FormWindowState.Minimized);
			App.Wait(() => vApp.Do(() => vApp.Form.WindowState) == FormWindowState.Minimized);
			Type tXplatUI = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI");
			// Finds the four-argument PostMessage overload on the Windows Forms assembly's XplatUI
			// type by reflection.
			MethodInfo mPost = Array.Find(tXplatUI.GetMethods(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public), m => m.Name == "PostMessage" && m.GetParameters().Length == 4);
			IntPtr hWnd = vApp.Do(() => vApp.Form.Handle);
			// Enum.ToObject turns the message number into the enum type of the overload's second
			// parameter, so the call matches whatever that type is.
			mPost.Invoke(null, new object[] { hWnd, Enum.ToObject(mPost.GetParameters()[1].ParameterType, 2035), IntPtr.Zero, IntPtr.Zero });
			App.Wait(() => vApp.Do(() => vApp.Form.WindowState) == FormWindowState.Normal);
		}
	}

	[Fact]
	public void ClosesThroughTheCloseButton()
	{
		using (App vApp = new App())
		{
			vApp.Do(() => vApp.Get<ToolStripButton>("btnClose").PerformClick());
			App.Wait(() => vApp.Closed);
		}
	}

	[Fact]
	public void DragsByTheTitleStrip()
	{
		using (App vApp = new App())
		{
			ToolStrip toolStrip = vApp.Get<ToolStrip>("toolStrip");
			MethodInfo mDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
			MethodInfo mMove = typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance);
			Point vStart = vApp.Do(() => vApp.Form.Location);
			// The press is at (100,10) and the move at (130,12), so the form should shift by the
			// pointer's offset of (30,2) from where it started.
			vApp.Do(() => mDown.Invoke(toolStrip, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 100, 10, 0) }));
			vApp.Do(() => mMove.Invoke(toolStrip, new object[] { new MouseEventArgs(MouseButtons.Left, 0, 130, 12, 0) }));
			Assert.Equal(new Point(vStart.X + 30, vStart.Y + 2), vApp.Do(() => vApp.Form.Location));
		}
	}
}
