/*
 * Drives a shown Form1 the way a user would and checks what it draws by copying the form's client
 * area from the screen. Menu items are clicked through the form's context menu, and mouse presses
 * and drags go through the X server by the XTest calls at the end. After each action, Pump runs
 * the message loop so the window can repaint before a shot is taken. Dark then reads one row or
 * column of the shot for the starts of dark runs, and AssertTicks compares these with the
 * positions Mm works out, allowing one pixel either way.
 */
namespace NelkenScale.Tests
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Threading;
	using System.Windows.Forms;
	using Xunit;

	/// <summary>
	/// What the ruler does, through Form1 as Main creates it, read back from the X screen.
	/// </summary>
	public class FormTests
	{
		/// <summary>
		/// The background colours expected at two points of the first shot, one in each half of the
		/// ruler.
		/// </summary>
		static readonly Color Cyan = Color.FromArgb(192, 255, 255);
		static readonly Color Pink = Color.LightPink;
		
		[Fact]
		public void StartShowsTopMostRulerWithBothScales()
		{
			using (Form1 form = Open()) {
				Assert.True(form.TopMost);
				Assert.False(form.ControlBox);
				Assert.Equal("", form.Text);
				Assert.True(form.Controls["lblLeft"].Visible);
				Assert.True(form.Controls["lblRight"].Visible);
				using (Bitmap shot = Shot(form)) {
					Assert.Equal(Cyan.ToArgb(), shot.GetPixel(300, 55).ToArgb());
					Assert.Equal(Pink.ToArgb(), shot.GetPixel(300, 100).ToArgb());
				}
				// top: solid origin line, then the 50 mm ticks of 210 mm over the window
				List<int> top = Dark(form, 40, true);
				// The origin line sits near x 10, the offset Mm adds to every position.
				Assert.InRange(top[0], 8, 10);
				AssertTicks(top, Mm(form.Width, 210, 50), Mm(form.Width, 210, 100));
				// bottom: 50 mm ticks on both sides of the dotted middle line
				int middle = form.Width / 2 - 5;
				// The middle is Width / 2 - 5, and the ticks stand 50 mm either side of it: Mm
				// minus its 10-pixel offset gives that distance in pixels.
				AssertTicks(Dark(form, form.Height - 40, true),
				            middle - Mm(form.Width, 210, 50) + 10, middle + Mm(form.Width, 210, 50) - 10);
			}
		}
		
		[Fact]
		public void PaperSizeSpreadsItsLengthOverTheWindow()
		{
			var lengths = new Dictionary<string, int> {
				{ "mnuA4L", 297 }, { "mnuA4S", 210 }, { "mnuB5S", 182 }, { "mnuB5L", 257 },
				{ "mnuA5S", 148 }, { "mnuA5L", 210 }, { "mnuPostCS", 100 }, { "mnuPostCL", 148 } };
			using (Form1 form = Open()) {
				foreach (KeyValuePair<string, int> paper in lengths) {
					Click(form, paper.Key);
					// Index 1 is the first dark run after the origin line, which is the 50 mm
					// tick.
					Assert.InRange(Dark(form, 40, true)[1] - Mm(form.Width, paper.Value, 50), -1, 1);
				}
			}
		}
		
		[Fact]
		public void ResizeWhileUnlockedSpreadsTheSameLength()
		{
			using (Form1 form = Open()) {
				form.Width = 500;
				Pump();
				AssertTicks(Dark(form, 40, true), Mm(500, 210, 50), Mm(500, 210, 100));
			}
		}
		
		[Fact]
		public void LockKeepsTheSpacingOnResizeAndToggles()
		{
			using (Form1 form = Open()) {
				int width = form.Width;
				Click(form, "mnuLock");
				Assert.True(((ToolStripMenuItem)form.ContextMenuStrip.Items["mnuLock"]).Checked);
				form.Width = width + 200;
				Pump();
				// Locked, the spacing still comes from the old width, so a 250 mm tick now fits
				// into the wider window.
				AssertTicks(Dark(form, 40, true), Mm(width, 210, 50), Mm(width, 210, 250));
				
				Click(form, "mnuLock");
				Assert.False(((ToolStripMenuItem)form.ContextMenuStrip.Items["mnuLock"]).Checked);
				// Unlocking spreads the 210 mm over the new width again.
				AssertTicks(Dark(form, 40, true), Mm(width + 200, 210, 50));
				
				// locking a window narrower than the paper's length and 30 pixels
				Click(form, "mnuA4L");
				form.Width = 300;
				Pump();
				Click(form, "mnuLock");
				AssertTicks(Dark(form, 40, true), Mm(300, 297, 50), Mm(300, 297, 250));
			}
		}
		
		[Fact]
		public void RotateSwapsTheSidesAndMovesTheScaleRound()
		{
			using (Form1 form = Open()) {
				Size start = form.Size;
				// right, right, right, right: scale on the right, bottom, left, top edge
				for (int turn = 1; turn <= 4; turn++) {
					Press(form.Controls["lblRight"]);
					// Odd turns swap the width and the height, and even turns bring back the
					// starting size.
					Assert.Equal(turn % 2 == 0 ? start : new Size(start.Height, start.Width), form.Size);
					AssertScaleOnEdge(form, turn % 4);
				}
				// One left turn from the top edge leaves the scale on the left edge (3).
				Press(form.Controls["lblLeft"]);
				Assert.Equal(new Size(start.Height, start.Width), form.Size);
				AssertScaleOnEdge(form, 3);
			}
		}
		
		[Fact]
		public void LeftButtonDragMovesTheWindow()
		{
			using (Form1 form = Open()) {
				Point start = form.Location;
				Point grip = form.PointToScreen(new Point(300, 60));
				XTestFakeMotionEvent(X, -1, grip.X, grip.Y, 0);
				XTestFakeButtonEvent(X, 1, true, 0);
				Flush();
				XTestFakeMotionEvent(X, -1, grip.X + 30, grip.Y + 20, 0);
				Flush();
				XTestFakeButtonEvent(X, 1, false, 0);
				Flush();
				Assert.Equal(new Point(start.X + 30, start.Y + 20), form.Location);
			}
		}
		
		[Fact]
		public void HideToTrayAndShowFromTheTrayIcon()
		{
			using (Form1 form = Open()) {
				Click(form, "mnuMinimize");
				Assert.False(form.Visible);
				// The icon is a private field, read by reflection.
				var icon = (NotifyIcon)typeof(Form1).GetField("notifyIcon", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
				Assert.True(icon.Visible);
				Assert.NotNull(icon.Icon);
				// OnClick is called by reflection, so the tray click happens without a real mouse
				// on the tray.
				typeof(NotifyIcon).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(icon, new object[] { EventArgs.Empty });
				Pump();
				Assert.True(form.Visible);
			}
		}
		
		[Fact]
		public void HelpPageSitsBesideTheProgram()
		{
			// CodeBase, as the test runner may run a shadow copy of the assembly
			string folder = Path.GetDirectoryName(new Uri(typeof(Form1).Assembly.CodeBase).LocalPath);
			Assert.True(File.Exists(Path.Combine(folder, "help.html")));
		}
		
		[Fact]
		public void EndClosesTheWindow()
		{
			Form1 form = Open();
			Click(form, "mnuEnd");
			// Disposal is checked in place of a using block, since the click alone has to close
			// the form.
			Assert.True(form.IsDisposed);
		}
		
		// edge: 0 top, 1 right, 2 bottom, 3 left; the form draws over its whole Width and Height
		static void AssertScaleOnEdge(Form1 form, int edge)
		{
			// Edges 0 and 2 lie along a row. Edges 1 and 2 are read 40 pixels in from the far
			// side, and edges 0 and 3 are read 40 pixels in from the near side.
			bool row = edge % 2 == 0;
			int across = row ? form.Height : form.Width;
			List<int> ticks = Dark(form, edge == 1 || edge == 2 ? across - 40 : 40, row);
			AssertTicks(ticks, Mm(row ? form.Width : form.Height, 210, 50));
		}
		
		static Form1 Open()
		{
			var form = new Form1();
			form.Show();
			Pump();
			return form;
		}
		
		static void Pump()
		{
			// About 200 ms of DoEvents and sleeping, so resizes and paints finish before the
			// screen is read.
			for (int i = 0; i < 10; i++) {
				Application.DoEvents();
				Thread.Sleep(20);
			}
		}
		
		static void Click(Form1 form, string item)
		{
			form.ContextMenuStrip.Items[item].PerformClick();
			Pump();
		}
		
		/// <summary>Where the tick of mm millimetres stands when length mm span a window this wide.</summary>
		static int Mm(int width, int length, int mm)
		{
			// Example: Mm(500, 210, 50) = 470 * 50 / 210 + 10 = 111 + 10 = 121, with integer
			// division. The 30 and 10 are pixels taken off the usable width and the origin offset.
			return (width - 30) * mm / length + 10;
		}
		
		static void AssertTicks(List<int> dark, params int[] ticks)
		{
			foreach (int tick in ticks) {
				// Each expected tick needs a dark run starting within one pixel of it. Extra dark
				// runs are ignored.
				Assert.Contains(dark, x => Math.Abs(x - tick) <= 1);
			}
		}
		
		/// <summary>The starts of the dark runs along a row (or a column) of the window's client area on the screen.</summary>
		static List<int> Dark(Form1 form, int at, bool row)
		{
			var found = new List<int>();
			using (Bitmap shot = Shot(form)) {
				bool before = false;
				for (int i = 0; i < (row ? shot.Width : shot.Height); i++) {
					Color c = row ? shot.GetPixel(i, at) : shot.GetPixel(at, i);
					// A pixel counts as dark when its R, G and B add up to under 200, which the
					// light backgrounds never reach.
					bool dark = c.R + c.G + c.B < 200;
					if (dark && !before) {
						// Only the first pixel of each run is recorded, so a tick a few pixels
						// wide gives one entry.
						found.Add(i);
					}
					before = dark;
				}
			}
			return found;
		}
		
		static Bitmap Shot(Form1 form)
		{
			var shot = new Bitmap(form.ClientSize.Width, form.ClientSize.Height);
			using (Graphics g = Graphics.FromImage(shot)) {
				// The shot copies whatever is on screen at the client area, so the form has to be
				// on top and repainted.
				g.CopyFromScreen(form.PointToScreen(Point.Empty), Point.Empty, shot.Size);
			}
			return shot;
		}
		
		/// <summary>A left click of the mouse on a control, through the X server as a user's.</summary>
		static void Press(Control control)
		{
			Point centre = control.PointToScreen(new Point(control.Width / 2, control.Height / 2));
			// The wait means two presses in a row are not taken as a double click.
			Thread.Sleep(SystemInformation.DoubleClickTime);
			// Screen -1 means the current screen. Button 1 is the left button, pressed and
			// released at the centre.
			XTestFakeMotionEvent(X, -1, centre.X, centre.Y, 0);
			XTestFakeButtonEvent(X, 1, true, 0);
			XTestFakeButtonEvent(X, 1, false, 0);
			Flush();
		}
		
		static void Flush()
		{
			// XFlush sends the queued fake events to the server before the message loop is pumped.
			XFlush(X);
			Pump();
		}
		
		/// <summary>
		/// Opened once for the class. A null name uses the DISPLAY environment variable.
		/// </summary>
		static readonly IntPtr X = XOpenDisplay(null);
		
		[DllImport("libX11.so.6")]
		static extern IntPtr XOpenDisplay(string name);
		
		[DllImport("libX11.so.6")]
		static extern int XFlush(IntPtr display);
		
		[DllImport("libXtst.so.6")]
		static extern int XTestFakeMotionEvent(IntPtr display, int screen, int x, int y, ulong delay);
		
		[DllImport("libXtst.so.6")]
		static extern int XTestFakeButtonEvent(IntPtr display, uint button, bool press, ulong delay);
	}
}
