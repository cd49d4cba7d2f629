using System;
using System.Drawing;
using System.Windows.Forms;

namespace Control1
{
	public partial class Control1Control : System.Windows.Forms.GroupBox
	{
		/// <summary>
		/// Set-up beyond the designer's: the pane starts active, with its designer height as the
		/// height to restore, and the "=" button at the caption's right end.
		/// </summary>
		private void InitializeComponentMy()
		{
			m_nAccessible = 0;
			m_NormalHeight = Size.Height;
			Control1Control_Resize(this, EventArgs.Empty);
		}

		/// <summary>
		/// Minimises the pane to its caption, keeping the height it had in NormalHeight, or
		/// restores that height.
		/// </summary>
		private void ControlLinkLabel1_DoubleClick(object sender, System.EventArgs e)
		{
			if (Size.Height > 30)
			{
				m_NormalHeight = Size.Height;
				Height = ControlControlLinkLabel1.Height;
			}
			else
			{
				Height = m_NormalHeight;
			}
		}
	}
}
