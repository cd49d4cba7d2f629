/*
 * Ties each filter pane to its check box. A checked box opens the pane (Accessible 0, Minimized
 * false) and an unchecked one folds it (Accessible 1, Minimized true). checkBox6 drives
 * control1Control3, checkBox8 drives control1Control11 and checkBox9 drives control1Control2.
 * SyncFilterPanes calls the handlers directly, so the panes also match check boxes whose state was
 * set without raising CheckedChanged.
 */
using System;
using System.Windows.Forms;

namespace SearchLAN
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// The filter panes start in the state that their check boxes say, and the IP settings pane
		/// follows "Look through resources".
		/// </summary>
		private void SyncFilterPanes()
		{
			// Null sender and args are harmless for the three handlers below, which read only
			// their own check box.
			checkBox6_CheckedChanged(null, null);
			checkBox7_CheckedChanged(null, null);
			checkBox8_CheckedChanged(null, null);
			checkBox9_CheckedChanged(null, null);
			comboBox4_SelectedIndexChanged(null, null);
		}

		private void checkBox6_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBox6.Checked)
			{
				control1Control3.Accessible = 0;
				control1Control3.Minimized = false;
			}
			else
			{
				control1Control3.Accessible = 1;
				control1Control3.Minimized = true;
			}
		}

		private void checkBox8_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBox8.Checked)
			{
				control1Control11.Accessible = 0;
				control1Control11.Minimized = false;
			}
			else
			{
				control1Control11.Accessible = 1;
				control1Control11.Minimized = true;
			}
		}

		private void checkBox9_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBox9.Checked)
			{
				control1Control2.Accessible = 0;
				control1Control2.Minimized = false;
			}
			else
			{
				control1Control2.Accessible = 1;
				control1Control2.Minimized = true;
			}
		}
	}
}
