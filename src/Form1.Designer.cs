namespace NelkenScale
{
    	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Description of Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem mnuLock;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem mnuA4S;
		private System.Windows.Forms.ToolStripMenuItem mnuA4L;
		private System.Windows.Forms.ToolStripMenuItem mnuB5S;
		private System.Windows.Forms.ToolStripMenuItem mnuB5L;
		private System.Windows.Forms.ToolStripMenuItem mnuA5S;
		private System.Windows.Forms.ToolStripMenuItem mnuA5L;
		private System.Windows.Forms.ToolStripMenuItem mnuPostCS;
		private System.Windows.Forms.ToolStripMenuItem mnuPostCL;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem mnuEnd;
		private System.Windows.Forms.Label lblLeft;
		private System.Windows.Forms.Label lblRight;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem mnuMinimize;
		private System.Windows.Forms.NotifyIcon notifyIcon;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem mnuHelp;
		private System.Windows.Forms.ToolStripMenuItem mnuWeb;
		
		private Point mousePoint;
		
		private int ActualLength = 210;
		private int Angle = 360;
		private int FormWidth;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuLock = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuA4S = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuA4L = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuB5S = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuB5L = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuA5S = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuA5L = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPostCS = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPostCL = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuMinimize = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuWeb = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuEnd = new System.Windows.Forms.ToolStripMenuItem();
			this.lblLeft = new System.Windows.Forms.Label();
			this.lblRight = new System.Windows.Forms.Label();
			this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.mnuLock,
									this.toolStripSeparator1,
									this.mnuA4S,
									this.mnuA4L,
									this.mnuB5S,
									this.mnuB5L,
									this.mnuA5S,
									this.mnuA5L,
									this.mnuPostCS,
									this.mnuPostCL,
									this.toolStripSeparator3,
									this.mnuMinimize,
									this.toolStripSeparator4,
									this.mnuHelp,
									this.mnuWeb,
									this.toolStripSeparator2,
									this.mnuEnd});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(229, 336);
			// 
			// mnuLock
			// 
			this.mnuLock.Name = "mnuLock";
			this.mnuLock.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
			this.mnuLock.Size = new System.Drawing.Size(228, 22);
			this.mnuLock.Text = "ロック";
			this.mnuLock.CheckedChanged += new System.EventHandler(this.mnuLock_CheckedChanged);
			this.mnuLock.Click += new System.EventHandler(this.mnuLock_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(225, 6);
			// 
			// mnuA4S
			// 
			this.mnuA4S.Name = "mnuA4S";
			this.mnuA4S.Size = new System.Drawing.Size(228, 22);
			this.mnuA4S.Text = "A4　短辺";
			this.mnuA4S.Click += new System.EventHandler(this.mnuA4S_Click);
			// 
			// mnuA4L
			// 
			this.mnuA4L.Name = "mnuA4L";
			this.mnuA4L.Size = new System.Drawing.Size(228, 22);
			this.mnuA4L.Text = "A4　長辺";
			this.mnuA4L.Click += new System.EventHandler(this.mnuA4L_Click);
			// 
			// mnuB5S
			// 
			this.mnuB5S.Name = "mnuB5S";
			this.mnuB5S.Size = new System.Drawing.Size(228, 22);
			this.mnuB5S.Text = "B5　短辺";
			this.mnuB5S.Click += new System.EventHandler(this.mnuB5S_Click);
			// 
			// mnuB5L
			// 
			this.mnuB5L.Name = "mnuB5L";
			this.mnuB5L.Size = new System.Drawing.Size(228, 22);
			this.mnuB5L.Text = "B5　長辺";
			this.mnuB5L.Click += new System.EventHandler(this.mnuB5L_Click);
			// 
			// mnuA5S
			// 
			this.mnuA5S.Name = "mnuA5S";
			this.mnuA5S.Size = new System.Drawing.Size(228, 22);
			this.mnuA5S.Text = "A5　短辺";
			this.mnuA5S.Click += new System.EventHandler(this.mnuA5S_Click);
			// 
			// mnuA5L
			// 
			this.mnuA5L.Name = "mnuA5L";
			this.mnuA5L.Size = new System.Drawing.Size(228, 22);
			this.mnuA5L.Text = "A5　長辺";
			this.mnuA5L.Click += new System.EventHandler(this.mnuA5L_Click);
			// 
			// mnuPostCS
			// 
			this.mnuPostCS.Name = "mnuPostCS";
			this.mnuPostCS.Size = new System.Drawing.Size(228, 22);
			this.mnuPostCS.Text = "はがき　短辺";
			this.mnuPostCS.Click += new System.EventHandler(this.mnuPostCS_Click);
			// 
			// mnuPostCL
			// 
			this.mnuPostCL.Name = "mnuPostCL";
			this.mnuPostCL.Size = new System.Drawing.Size(228, 22);
			this.mnuPostCL.Text = "はがき　長辺";
			this.mnuPostCL.Click += new System.EventHandler(this.mnuPostCL_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(225, 6);
			// 
			// mnuMinimize
			// 
			this.mnuMinimize.Name = "mnuMinimize";
			this.mnuMinimize.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
			this.mnuMinimize.Size = new System.Drawing.Size(228, 22);
			this.mnuMinimize.Text = "タスクトレイに入れる";
			this.mnuMinimize.Click += new System.EventHandler(this.mnuMinimize_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(225, 6);
			// 
			// mnuHelp
			// 
			this.mnuHelp.Name = "mnuHelp";
			this.mnuHelp.Size = new System.Drawing.Size(228, 22);
			this.mnuHelp.Text = "ヘルプを表示する";
			this.mnuHelp.Click += new System.EventHandler(this.mnuHelp_Click);
			// 
			// mnuWeb
			// 
			this.mnuWeb.Name = "mnuWeb";
			this.mnuWeb.Size = new System.Drawing.Size(228, 22);
			this.mnuWeb.Text = "作者のページを表示する";
			this.mnuWeb.Click += new System.EventHandler(this.mnuWeb_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(225, 6);
			// 
			// mnuEnd
			// 
			this.mnuEnd.Name = "mnuEnd";
			this.mnuEnd.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
			this.mnuEnd.Size = new System.Drawing.Size(228, 22);
			this.mnuEnd.Text = "終了";
			this.mnuEnd.Click += new System.EventHandler(this.mnuEnd_Click);
			// 
			// lblLeft
			// 
			this.lblLeft.Image = NelkenScale.Properties.Resources.left;
			this.lblLeft.Location = new System.Drawing.Point(19, 40);
			this.lblLeft.Name = "lblLeft";
			this.lblLeft.Size = new System.Drawing.Size(34, 32);
			this.lblLeft.TabIndex = 1;
			this.lblLeft.Click += new System.EventHandler(this.lblLeft_Click);
			// 
			// lblRight
			// 
			this.lblRight.Image = NelkenScale.Properties.Resources.right;
			this.lblRight.Location = new System.Drawing.Point(59, 40);
			this.lblRight.Name = "lblRight";
			this.lblRight.Size = new System.Drawing.Size(34, 32);
			this.lblRight.TabIndex = 2;
			this.lblRight.Click += new System.EventHandler(this.lblRight_Click);
			// 
			// notifyIcon
			// 
			this.notifyIcon.BalloonTipText = "NelkenScale";
			this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
			this.notifyIcon.Text = "NelkenScale";
			this.notifyIcon.Visible = true;
			this.notifyIcon.Click += new System.EventHandler(this.notifyIcon_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.ClientSize = new System.Drawing.Size(592, 112);
			this.ContextMenuStrip = this.contextMenuStrip1;
			this.ControlBox = false;
			this.Controls.Add(this.lblRight);
			this.Controls.Add(this.lblLeft);
			this.MinimumSize = new System.Drawing.Size(8, 120);
			this.Name = "Form1";
			this.Opacity = 0.5;
			this.ShowInTaskbar = false;
			this.TopMost = true;
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form1_Paint);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
			this.Resize += new System.EventHandler(this.Form1_Resize);
			this.ResizeEnd += new System.EventHandler(this.Form1_ResizeEnd);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseUp);
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		public Form1()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		void Form1_Resize(object sender, System.EventArgs e)
		{
			ReDraw();
		}
		
		void Form1_ResizeEnd(object sender, System.EventArgs e)
		{
			ReDraw();
		}
		
		void ReDraw()
		{
			System.Drawing.Graphics MyGraphics = this.CreateGraphics();
			MyGraphics.Clear(this.BackColor);
			System.Drawing.Pen MyPen = new System.Drawing.Pen(System.Drawing.Color.Black,1);
			
			MyPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			
			int MaxOfLength;
			
			if (Angle == 360) {
				if (mnuLock.Checked == false) {
					FormWidth = this.Width;
					MaxOfLength = ActualLength;
				} else {
					MaxOfLength = (this.Width - 10) * ActualLength / (FormWidth - 30);
				}
				
				for (int i=1; i < MaxOfLength; i++) {
					if (i % 50 == 0) {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black,2);
						MyGraphics.DrawLine(MyPen,((FormWidth - 30) * i / ActualLength) + 10, 0,
						                    ((FormWidth - 30) * i / ActualLength) + 10, 45);
					} else if (i % 10 == 0) {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black,2);
						MyGraphics.DrawLine(MyPen,((FormWidth - 30) * i / ActualLength) + 10, 0,
						                    ((FormWidth - 30) * i / ActualLength) + 10, 30);
					} else if (i % 5 == 0) {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black,1);
						MyGraphics.DrawLine(MyPen,((FormWidth - 30) * i / ActualLength) + 10, 0,
						                    ((FormWidth - 30) * i / ActualLength) + 10, 25);
					} else {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black,1);
						MyGraphics.DrawLine(MyPen,((FormWidth - 30) * i / ActualLength) + 10, 0,
						                    ((FormWidth - 30) * i / ActualLength) + 10, 15);
					}
				}
				
				System.Drawing.SolidBrush fillBrush = new System.Drawing.SolidBrush(System.Drawing.Color.LightPink);
				System.Drawing.Graphics gr = this.CreateGraphics();

				// フォームの下半分を塗りつぶす
				gr.FillRectangle(
					fillBrush,
					new System.Drawing.Rectangle(0, this.Height / 2, this.Width, this.Height / 2));
				
				fillBrush.Dispose();
				gr.Dispose();
				
				for (int i=1; i < ((this.Width * ActualLength) / (FormWidth-30) / 2) + 20; i++) {
					if (i % 50 == 0) {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black, 2);
						MyGraphics.DrawLine(
							MyPen, ((FormWidth - 30) * i / ActualLength) + (this.Width / 2) - 5, this.Height,
							((FormWidth - 30) * i / ActualLength) + (this.Width / 2) - 5, this.Height - 45);
						MyGraphics.DrawLine(
							MyPen, (this.Width / 2) - ((FormWidth - 30) * i / ActualLength) - 5, this.Height,
							(this.Width / 2) - ((FormWidth - 30) * i / ActualLength) - 5, this.Height - 45);
					} else if (i % 10 == 0) {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black, 2);
						MyGraphics.DrawLine(
							MyPen, ((FormWidth - 30) * i / ActualLength) + (this.Width / 2) - 5, this.Height,
							((FormWidth - 30) * i / ActualLength) + (this.Width / 2) - 5, this.Height - 30);
						MyGraphics.DrawLine(
							MyPen, (this.Width / 2) - ((FormWidth - 30) * i / ActualLength) - 5, this.Height,
							(this.Width / 2) - ((FormWidth - 30) * i / ActualLength) - 5, this.Height - 30);
					} else if (i % 5 == 0) {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
						MyGraphics.DrawLine(
							MyPen, ((FormWidth - 30) * i / ActualLength) + (this.Width / 2) - 5, this.Height,
							((FormWidth - 30) * i / ActualLength) + (this.Width / 2) - 5, this.Height - 25);
						MyGraphics.DrawLine(
							MyPen, (this.Width / 2) - ((FormWidth - 30) * i / ActualLength) - 5, this.Height,
							(this.Width / 2) - ((FormWidth - 30) * i / ActualLength) - 5, this.Height - 25);
					} else {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
						MyGraphics.DrawLine(
							MyPen, ((FormWidth - 30) * i / ActualLength) + (this.Width / 2) - 5, this.Height,
							((FormWidth - 30) * i / ActualLength) + (this.Width / 2) - 5, this.Height - 15);
						MyGraphics.DrawLine(
							MyPen, (this.Width / 2) - ((FormWidth - 30) * i / ActualLength) - 5, this.Height,
							(this.Width / 2) - ((FormWidth - 30) * i / ActualLength) - 5, this.Height - 15);
					}
				}
				
				MyPen = new System.Drawing.Pen(System.Drawing.Color.Black, 3);
				MyGraphics.DrawLine(MyPen, 10, 0, 10, 50);
				MyPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
				MyGraphics.DrawLine(MyPen, FormWidth - 20, 0, FormWidth - 20, 50);
				MyPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
				MyGraphics.DrawLine(MyPen, (this.Width / 2) - 5, this.Height, (this.Width / 2) - 5, this.Height - 50);
			} else if (Angle == 90) {
				if (mnuLock.Checked == false) {
					FormWidth = this.Height;
					MaxOfLength = ActualLength;
				} else {
					MaxOfLength = (this.Height - 10) * ActualLength / (FormWidth - 30);
				}
				
				for (int i=1; i < MaxOfLength; i++) {
					if (i % 50 == 0) {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black,2);
						MyGraphics.DrawLine(MyPen, this.Width - 45, ((FormWidth - 30) * i / ActualLength) + 10,
						                    this.Width, ((FormWidth - 30) * i / ActualLength) + 10);
					} else if (i % 10 == 0) {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black,2);
						MyGraphics.DrawLine(MyPen, this.Width - 35, ((FormWidth - 30) * i / ActualLength) + 10,
						                    this.Width, ((FormWidth - 30) * i / ActualLength) + 10);
					} else if (i % 5 == 0) {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black,1);
						MyGraphics.DrawLine(MyPen, this.Width - 25, ((FormWidth - 30) * i / ActualLength) + 10,
						                    this.Width, ((FormWidth - 30) * i / ActualLength) + 10);
					} else {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black,1);
						MyGraphics.DrawLine(MyPen, this.Width - 15, ((FormWidth - 30) * i / ActualLength) + 10,
						                    this.Width, ((FormWidth - 30) * i / ActualLength) + 10);
					}
				}
				
				System.Drawing.SolidBrush fillBrush = new System.Drawing.SolidBrush(System.Drawing.Color.LightPink);
				System.Drawing.Graphics gr = this.CreateGraphics();
				gr.FillRectangle(fillBrush, new System.Drawing.Rectangle(0, 0, this.Width / 2, this.Height));
				fillBrush.Dispose();
				gr.Dispose();
				
				for (int i=1; i < ((this.Height * ActualLength) / (FormWidth-30) / 2) + 20; i++) {
					if (i % 50 == 0) {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black, 2);
						MyGraphics.DrawLine(
							MyPen, 0, ((this.Height / 2) + ((FormWidth - 30) * i / ActualLength) - 5),
							45, ((this.Height / 2) + ((FormWidth - 30) * i / ActualLength) - 5));
						MyGraphics.DrawLine(
							MyPen, 0, ((this.Height /2 ) - ((FormWidth - 30) * i / ActualLength) -5),
							45, ((this.Height / 2) - ((FormWidth - 30) * i / ActualLength) - 5));
					} else if (i % 10 == 0) {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black, 2);
						MyGraphics.DrawLine(
							MyPen, 0, ((this.Height / 2) + ((FormWidth - 30) * i / ActualLength) - 5),
							35, ((this.Height / 2) + ((FormWidth - 30) * i / ActualLength) - 5));
						MyGraphics.DrawLine(
							MyPen, 0, ((this.Height / 2) - ((FormWidth - 30) * i / ActualLength) - 5),
							35, ((this.Height / 2) - ((FormWidth - 30) * i / ActualLength) - 5));
					} else if (i % 5 == 0) {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
						MyGraphics.DrawLine(
							MyPen, 0, ((this.Height / 2) + ((FormWidth - 30) * i / ActualLength) - 5),
							25, ((this.Height / 2) + ((FormWidth - 30) * i / ActualLength) - 5));
						MyGraphics.DrawLine(
							MyPen, 0, ((this.Height / 2) - ((FormWidth - 30) * i / ActualLength) - 5),
							25, ((this.Height / 2) - ((FormWidth - 30) * i / ActualLength) - 5));
					} else {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
						MyGraphics.DrawLine(
							MyPen, 0, ((this.Height / 2) + ((FormWidth - 30) * i / ActualLength) - 5),
							15, ((this.Height / 2) + ((FormWidth - 30) * i / ActualLength) - 5));
						MyGraphics.DrawLine(
							MyPen, 0, ((this.Height / 2) - ((FormWidth - 30) * i / ActualLength) - 5),
							15, ((this.Height / 2) - ((FormWidth - 30) * i / ActualLength) - 5));
					}
				}
				
				MyPen = new System.Drawing.Pen(System.Drawing.Color.Black, 3);
				MyGraphics.DrawLine(MyPen, this.Width - 50, 10, this.Width, 10);
				MyPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
				MyGraphics.DrawLine(MyPen, this.Width - 50, FormWidth - 20, this.Width, FormWidth - 20);
				MyPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
				MyGraphics.DrawLine(MyPen, 0, (this.Height / 2) - 5, 50, (this.Height / 2) - 5);
			} else if (Angle == 180) {
				if (mnuLock.Checked == false) {
					FormWidth = this.Width;
					MaxOfLength = ActualLength;
				} else {
					MaxOfLength = (this.Width - 10) * ActualLength / (FormWidth - 30);
				}
				
				for (int i=1; i < MaxOfLength; i++) {
					if (i % 50 == 0) {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black,2);
						MyGraphics.DrawLine(MyPen, ((FormWidth - 30) * i / ActualLength) + 10, this.Height,
						                    ((FormWidth - 30) * i / ActualLength) + 10, this.Height - 45);
					} else if (i % 10 == 0) {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black,2);
						MyGraphics.DrawLine(MyPen, ((FormWidth - 30) * i / ActualLength) + 10, this.Height,
						                    ((FormWidth - 30) * i / ActualLength) + 10, this.Height - 30);
					} else if (i % 5 == 0) {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black,1);
						MyGraphics.DrawLine(MyPen, ((FormWidth - 30) * i / ActualLength) + 10, this.Height,
						                    ((FormWidth - 30) * i / ActualLength) + 10, this.Height - 25);
					} else {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black,1);
						MyGraphics.DrawLine(MyPen, ((FormWidth - 30) * i / ActualLength) + 10, this.Height,
						                    ((FormWidth - 30) * i / ActualLength) + 10, this.Height - 15);
					}
				}
				
				System.Drawing.SolidBrush fillBrush =
					new System.Drawing.SolidBrush(System.Drawing.Color.LightPink);
				System.Drawing.Graphics gr = this.CreateGraphics();
				// フォームの上半分を塗りつぶす
				gr.FillRectangle(
					fillBrush,
					new System.Drawing.Rectangle(0, 0, this.Width, this.Height / 2));
				fillBrush.Dispose();
				gr.Dispose();
				
				for (int i=1; i < ((this.Width * ActualLength) / (FormWidth-30) / 2) + 20; i++) {
					if (i % 50 == 0) {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black, 2);
						MyGraphics.DrawLine(
							MyPen, ((FormWidth - 30) * i / ActualLength) + (this.Width / 2) - 5, 0,
							((FormWidth - 30) * i / ActualLength) + (this.Width / 2) - 5, 45);
						MyGraphics.DrawLine(
							MyPen, (this.Width / 2) - ((FormWidth - 30) * i / ActualLength) - 5, 0,
							(this.Width / 2) - ((FormWidth - 30) * i / ActualLength) - 5, 45);
					} else if (i % 10 == 0) {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black, 2);
						MyGraphics.DrawLine(
							MyPen, ((FormWidth - 30) * i / ActualLength) + (this.Width / 2) - 5, 0,
							((FormWidth - 30) * i / ActualLength) + (this.Width / 2) - 5, 30);
						MyGraphics.DrawLine(
							MyPen, (this.Width / 2) - ((FormWidth - 30) * i / ActualLength) - 5, 0,
							(this.Width / 2) - ((FormWidth - 30) * i / ActualLength) - 5, 30);
					} else if (i % 5 == 0) {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
						MyGraphics.DrawLine(
							MyPen, ((FormWidth - 30) * i / ActualLength) + (this.Width / 2) - 5, 0,
							((FormWidth - 30) * i / ActualLength) + (this.Width / 2) - 5, 25);
						MyGraphics.DrawLine(
							MyPen, (this.Width / 2) - ((FormWidth - 30) * i / ActualLength) - 5, 0,
							(this.Width / 2) - ((FormWidth - 30) * i / ActualLength) - 5, 25);
					} else {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
						MyGraphics.DrawLine(
							MyPen, ((FormWidth - 30) * i / ActualLength) + (this.Width / 2) - 5, 0,
							((FormWidth - 30) * i / ActualLength) + (this.Width / 2) - 5, 15);
						MyGraphics.DrawLine(
							MyPen, (this.Width / 2) - ((FormWidth - 30) * i / ActualLength) - 5, 0,
							(this.Width / 2) - ((FormWidth - 30) * i / ActualLength) - 5, 15);
					}
				}
				
				MyPen = new System.Drawing.Pen(System.Drawing.Color.Black, 3);
				MyGraphics.DrawLine(MyPen, FormWidth - 20, this.Height, FormWidth - 20, this.Height - 50);
				MyPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
				MyGraphics.DrawLine(MyPen, 10, this.Height, 10, this.Height - 50);
				MyPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
				MyGraphics.DrawLine(MyPen, (this.Width / 2) - 5, 0, (this.Width / 2) - 5, 50);
			} else {
				if (mnuLock.Checked == false) {
					FormWidth = this.Height;
					MaxOfLength = ActualLength;
				} else {
					MaxOfLength = (this.Height - 10) * ActualLength / (FormWidth - 30);
				}
				
				for (int i=1; i < MaxOfLength; i++) {
					if (i % 50 == 0) {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black,2);
						MyGraphics.DrawLine(MyPen, 45, ((FormWidth - 30) * i / ActualLength) + 10,
						                    0, ((FormWidth - 30) * i / ActualLength) + 10);
					} else if (i % 10 == 0) {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black,2);
						MyGraphics.DrawLine(MyPen, 35, ((FormWidth - 30) * i / ActualLength) + 10,
						                    0, ((FormWidth - 30) * i / ActualLength) + 10);
					} else if (i % 5 == 0) {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black,1);
						MyGraphics.DrawLine(MyPen, 25, ((FormWidth - 30) * i / ActualLength) + 10,
						                    0, ((FormWidth - 30) * i / ActualLength) + 10);
					} else {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black,1);
						MyGraphics.DrawLine(MyPen, 15, ((FormWidth - 30) * i / ActualLength) + 10,
						                    0, ((FormWidth - 30) * i / ActualLength) + 10);
					}
				}
				
				System.Drawing.SolidBrush fillBrush =
					new System.Drawing.SolidBrush(System.Drawing.Color.LightPink);
				System.Drawing.Graphics gr = this.CreateGraphics();
				// フォームの右半分を塗りつぶす
				gr.FillRectangle(
					fillBrush,
					new System.Drawing.Rectangle(this.Width / 2, 0, this.Width, this.Height));
				fillBrush.Dispose();
				gr.Dispose();
				
				for (int i=1; i < ((this.Height * ActualLength) / (FormWidth-30) / 2) + 20; i++) {
					if (i % 50 == 0) {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black, 2);
						MyGraphics.DrawLine(
							MyPen, this.Width, ((this.Height / 2) + ((FormWidth - 30) * i / ActualLength) - 5),
							this.Width - 45, ((this.Height / 2) + ((FormWidth - 30) * i / ActualLength) - 5));
						MyGraphics.DrawLine(
							MyPen, this.Width, ((this.Height / 2) - ((FormWidth - 30) * i / ActualLength) - 5),
							this.Width - 45, ((this.Height / 2) - ((FormWidth - 30) * i / ActualLength) - 5));
					} else if (i % 10 == 0) {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black, 2);
						MyGraphics.DrawLine(
							MyPen, this.Width, ((this.Height / 2) + ((FormWidth - 30) * i / ActualLength) - 5),
							this.Width - 35, ((this.Height / 2) + ((FormWidth - 30) * i / ActualLength) - 5));
						MyGraphics.DrawLine(
							MyPen, this.Width, ((this.Height / 2) - ((FormWidth - 30) * i / ActualLength) - 5),
							this.Width - 35, ((this.Height / 2) - ((FormWidth - 30) * i / ActualLength) - 5));
					} else if (i % 5 == 0) {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
						MyGraphics.DrawLine(
							MyPen, this.Width, ((this.Height / 2) + ((FormWidth - 30) * i / ActualLength) - 5),
							this.Width - 25, ((this.Height / 2) + ((FormWidth - 30) * i / ActualLength) - 5));
						MyGraphics.DrawLine(
							MyPen, this.Width, ((this.Height / 2) - ((FormWidth - 30) * i / ActualLength) - 5),
							this.Width - 25, ((this.Height / 2) - ((FormWidth - 30) * i / ActualLength) - 5));
					} else {
						MyPen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
						MyGraphics.DrawLine(
							MyPen, this.Width, ((this.Height / 2) + ((FormWidth - 30) * i / ActualLength) - 5),
							this.Width - 15, ((this.Height / 2) + ((FormWidth - 30) * i / ActualLength) - 5));
						MyGraphics.DrawLine(
							MyPen, this.Width, ((this.Height / 2) - ((FormWidth - 30) * i / ActualLength) - 5),
							this.Width - 15, ((this.Height / 2) - ((FormWidth - 30) * i / ActualLength) - 5));
					}
				}
				
				MyPen = new System.Drawing.Pen(System.Drawing.Color.Black, 3);
				MyGraphics.DrawLine(MyPen, 50, 10, 0, 10);
				MyPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
				MyGraphics.DrawLine(MyPen, 50, FormWidth - 20, 0, FormWidth - 20);
				MyPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
				MyGraphics.DrawLine(MyPen, this.Width, (this.Height / 2) - 5, this.Width - 50, (this.Height / 2) - 5);
			}
			
			MyGraphics.Dispose();
			MyPen.Dispose();
			
		}
		
		void mnuA4S_Click(object sender, System.EventArgs e)
		{
			ActualLength = 210;
			ReDraw();
		}
		
		void mnuA4L_Click(object sender, System.EventArgs e)
		{
			ActualLength = 297;
			ReDraw();
		}
		
		void mnuB5S_Click(object sender, System.EventArgs e)
		{
			ActualLength = 182;
			ReDraw();
		}
		
		void mnuB5L_Click(object sender, System.EventArgs e)
		{
			ActualLength = 257;
			ReDraw();
		}
		
		void mnuA5S_Click(object sender, System.EventArgs e)
		{
			ActualLength = 148;
			ReDraw();
		}
		
		void mnuA5L_Click(object sender, System.EventArgs e)
		{
			ActualLength = 210;
			ReDraw();
		}
		
		void mnuPostCS_Click(object sender, System.EventArgs e)
		{
			ActualLength = 100;
			ReDraw();
		}
		
		void mnuPostCL_Click(object sender, System.EventArgs e)
		{
			ActualLength = 148;
			ReDraw();
		}
		
		void Form1_Load(object sender, System.EventArgs e)
		{
		}
		
		void Form1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			ReDraw();
		}
		
		void mnuEnd_Click(object sender, System.EventArgs e)
		{
			//このフォームを閉じます。
			this.Close();
		}

		
		void Form1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//左ボタンが押されていれば
			if((e.Button & System.Windows.Forms.MouseButtons.Left) ==  System.Windows.Forms.MouseButtons.Left) {
				//マウスの位置を記憶します。
				mousePoint = new System.Drawing.Point(-e.X, -e.Y);
			}
		}
		
		void Form1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//左ボタンが押されていれば
			if((e.Button & System.Windows.Forms.MouseButtons.Left) ==  System.Windows.Forms.MouseButtons.Left) {
				//フォームの位置を新しくします。
				SetDesktopLocation(this.Left + this.mousePoint.X + e.X, this.Top + this.mousePoint.Y + e.Y);
			}
		}
		
		
		void mnuLock_CheckedChanged(object sender, System.EventArgs e)
		{
			
		}
		void mnuLock_Click(object sender, System.EventArgs e)
		{
			mnuLock.Checked = !mnuLock.Checked;
			ReDraw();
		}
		void lblRight_Click(object sender, System.EventArgs e)
		{
			if (Angle == 360) {
				Angle = 90;
			} else {
				Angle += 90;
			}
			int copyOfWidth = this.Width;
			this.Width = this.Height;
			this.Height = copyOfWidth;
			ReDraw();
		}
		void lblLeft_Click(object sender, System.EventArgs e)
		{
			if (Angle == 90) {
				Angle = 360;
			} else {
				Angle -= 90;
			}
			int copyOfWidth = this.Width;
			this.Width = this.Height;
			this.Height = copyOfWidth;
			ReDraw();
		}
		void Form1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ReDraw();
		}
		void mnuMinimize_Click(object sender, System.EventArgs e)
		{
			this.Hide();
		}
		void notifyIcon_Click(object sender, System.EventArgs e)
		{
			this.Show();
		}
		void mnuHelp_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start(System.Windows.Forms.Application.StartupPath + @"\help.html");
		}
		void mnuWeb_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("http://author-page.example/");
		}
	}
}
