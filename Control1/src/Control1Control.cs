using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace Control1
{
	public partial class Control1Control : System.Windows.Forms.GroupBox
	{
		private System.Windows.Forms.LinkLabel ControlControlLinkLabel1;
		private System.Windows.Forms.LinkLabel ControlControlLinkLabel3;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		// Data to support dragging the pane (dragging is really jerky for controls)
		private Point m_Pos;
		bool    m_bMouseDown;

		// support for "minimized pane"
		private int m_NormalHeight;

		// Support for "passive pane"
		private int m_nAccessible;

		public Control1Control()
		{
			// Dragging is initiated only if this is true and the mouse moves
			m_bMouseDown = false;
			m_Pos = new Point(0, 0);

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			InitializeComponentMy();

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Control1Control));
            this.ControlControlLinkLabel1 = new System.Windows.Forms.LinkLabel();
            this.ControlControlLinkLabel3 = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // ControlControlLinkLabel1
            // 
            this.ControlControlLinkLabel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ControlControlLinkLabel1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.ControlControlLinkLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
            this.ControlControlLinkLabel1.ForeColor = System.Drawing.Color.Yellow;
            this.ControlControlLinkLabel1.Image = ((System.Drawing.Image)(resources.GetObject("ControlControlLinkLabel1.Image")));
            this.ControlControlLinkLabel1.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
            this.ControlControlLinkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.ControlControlLinkLabel1.LinkColor = System.Drawing.Color.Yellow;
            this.ControlControlLinkLabel1.Location = new System.Drawing.Point(0, 0);
            this.ControlControlLinkLabel1.Name = "ControlControlLinkLabel1";
            this.ControlControlLinkLabel1.Size = new System.Drawing.Size(296, 20);
            this.ControlControlLinkLabel1.TabIndex = 1;
            this.ControlControlLinkLabel1.Text = "ParamPane";
            this.ControlControlLinkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ControlControlLinkLabel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ControlLinkLabel1_MouseUp);
            this.ControlControlLinkLabel1.DoubleClick += new System.EventHandler(this.ControlLinkLabel1_DoubleClick);
            this.ControlControlLinkLabel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ControlLinkLabel1_MouseMove);
            this.ControlControlLinkLabel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ControlLinkLabel1_MouseDown);
            // 
            // ControlControlLinkLabel3
            // 
            this.ControlControlLinkLabel3.ActiveLinkColor = System.Drawing.Color.White;
            this.ControlControlLinkLabel3.BackColor = System.Drawing.Color.Transparent;
            this.ControlControlLinkLabel3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.ControlControlLinkLabel3.Font = new System.Drawing.Font("Wingdings", 11.25F);
            this.ControlControlLinkLabel3.ForeColor = System.Drawing.Color.White;
            this.ControlControlLinkLabel3.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
            this.ControlControlLinkLabel3.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.ControlControlLinkLabel3.LinkColor = System.Drawing.Color.White;
            this.ControlControlLinkLabel3.Location = new System.Drawing.Point(157, 2);
            this.ControlControlLinkLabel3.Name = "ControlControlLinkLabel3";
            this.ControlControlLinkLabel3.Size = new System.Drawing.Size(16, 16);
            this.ControlControlLinkLabel3.TabIndex = 2;
            this.ControlControlLinkLabel3.Text = "=";
            this.ControlControlLinkLabel3.Click += new System.EventHandler(this.ControlLinkLabel1_DoubleClick);
            // 
            // Control1Control
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(155)), ((System.Byte)(155)), ((System.Byte)(155)));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.ControlControlLinkLabel3);
            this.Controls.Add(this.ControlControlLinkLabel1);
            this.Size = new System.Drawing.Size(296, 120);
            this.Resize += new System.EventHandler(this.Control1Control_Resize);
            this.Enter += new System.EventHandler(this.Control1Control_Enter);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Control1Control_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control1Control_MouseDown_1);
            this.ResumeLayout(false);

		}
		#endregion

		private void Control1Control_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void ControlLinkLabel1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Screen position, so the delta is not affected by the caption moving under the
			// cursor.
			m_Pos = System.Windows.Forms.Cursor.Position;
			m_bMouseDown = true;

			// Keeps the dragged pane drawn above its siblings.
			this.BringToFront();
		}

		private void ControlLinkLabel1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// We have a lot of funny buttons to allow to use the panel in an application, but I got stuck with the problem
			// to alow our app to move the whole PaneControl around. What happens, when one moves the whole PaneControl?
			// We mustn't alow the PaneControl to escape the client area on the left, right, bottom
			// This is an UGLY solution !!!
			if ( m_bMouseDown )
			{
				System.Drawing.Point p = System.Windows.Forms.Cursor.Position;
				if ( this.Parent != null )
				{
					System.Drawing.Point pnt = System.Windows.Forms.Cursor.Position;
					System.Drawing.Point ppnt = Parent.PointToClient(pnt);
					// Moves only while the cursor stays inside the parent, at more than 3 pixels
					// from the left and top edges, and less than Width-10 and Height-20 from the
					// origin. Outside that area m_Pos is not updated, so the movement made there
					// is applied in one jump on re-entry.
					if ( ppnt.X > 3 && ppnt.X < Parent.Size.Width - 10 && ppnt.Y > 3 && ppnt.Y < Parent.Size.Height - 20 )
					{
						System.Drawing.Point pt = this.Location;
						// Moves the pane by how far the cursor has moved since the last applied
						// step. Both points are in screen coordinates. Example: m_Pos (100,50) and
						// cursor (110,55) move the pane 10 right and 5 down. Width and height of 0
						// are ignored because only Location is specified.
						this.SetBounds( this.Location.X - m_Pos.X + p.X, pt.Y - m_Pos.Y + p.Y, 0, 0, BoundsSpecified.Location );
						m_Pos = p;
					}
				}
			}

		}

		private void Control1Control_Resize(object sender, System.EventArgs e)
		{
			// Try to move minimization button along with the pane when resized
			ControlControlLinkLabel1.SetBounds(0, 0, base.Size.Width - 1, 0, BoundsSpecified.Width );
			System.Drawing.Size size = ControlControlLinkLabel1.Size;
			// Keeps the button 20 pixels in from the caption's right end. For a width of 296 the
			// caption is 295 wide and the button goes to X 275.
			ControlControlLinkLabel3.SetBounds(size.Width - 20, 0, 0, 0, BoundsSpecified.X);
		}

		private void Control1Control_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}

		private void ControlLinkLabel1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_bMouseDown = false;
		}

		private void ControlLinkLabel3_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Same action as a caption double-click, with null sender and arguments.
			ControlLinkLabel1_DoubleClick(null, null);
		}


		/// <summary>
		///	Caption of the pane
		/// </summary>
		/// <value>Caption of the pane</value>
		[System.ComponentModel.DefaultValue("Caption")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("The caption of the pane")]
		public string Caption
		{
			set
			{
				ControlControlLinkLabel1.Text = value;	
			}
			get
			{
				return(ControlControlLinkLabel1.Text);
			}
		}

		/// <summary>
		///	Appearance of the pane
		/// </summary>
		/// <value>Appearance of the pane - see below for allowed values</value>
		[System.ComponentModel.DefaultValue(0)]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("There are four modes of appearance: 0, 1, 2, 3")]
		public int Accessible
		{
			set
			{
				switch ( value )
				{
					case 1:
					case 3:					
						ControlControlLinkLabel1.ForeColor = System.Drawing.Color.Silver;
						break;
					default:
						ControlControlLinkLabel1.ForeColor = System.Drawing.Color.Yellow;
						break;
				}

				// Check access bit
				bool bEnabled = ( ( value >> 1 ) & 1) == 0;

				int i;
				for( i = 0; i < Controls.Count; i++ )
				{
					Control ct = Controls[i];
					
					// Minimize button
					if ( ct.Location.Y < 10 ) 
					{
						// Can't disable this button, as this would eliminate minimizing
						// of the pane
						ct.Visible = true;
					}
					else
					{
						// Disable the control for user input
						ct.Enabled = bEnabled;

						// Always visible
						ct.Visible = true;
					}
				}	
				// Any int is stored; values above 3 act by their low two bits.
				m_nAccessible = value;
			}
			get
			{
				return(m_nAccessible);
			}
		}
		[System.ComponentModel.DefaultValue(0)]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("Is pane minimized?")]
		public bool Minimized
		{
			set
			{
				Size size = this.Size;
				// Toggles only when the requested state differs from the current one; 30 pixels is
				// the threshold.
				if ( (size.Height > 30 && value ) || ( this.Size.Height <= 30 && !value ) )
				{
					this.ControlLinkLabel1_DoubleClick( null, null );
				}
			}
			get
			{
				// A height of exactly 30 counts as minimized.
				return(base.Size.Height <= 30);
			}
		}

		[System.ComponentModel.DefaultValue(20)]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("Height of maximized pane")]
		public int NormalHeight
		{
			get
			{
				return(m_NormalHeight);
			}
			set
			{
				m_NormalHeight = value;
			}
		}

		private void Control1Control_MouseDown_1(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.BringToFront();
		}

		private void Control1Control_Enter(object sender, System.EventArgs e)
		{
			this.BringToFront();
		}

	}

}
