using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Control1;
using SkySoftware.FolderViewControl;

namespace SearchLAN
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private OptionsDialog options = new OptionsDialog();
		private FormWindowState savedWindowState = FormWindowState.Normal;

		/// <summary>
		/// Ticks of timer2 left before the status bar shows UpdateStatusbar's counts again.
		/// </summary>
		private int nHintCounter;

		/// <summary>
		/// Set by list changes that must not reset the column widths.
		/// </summary>
		private bool bSkipResizeColumns;

		/// <summary>
		/// Set by a double-click on the report so that the following ItemCheck keeps the check box.
		/// </summary>
		private bool bDoubleClick;

		private void Form1_Resize(object sender, System.EventArgs e)
		{
		}

		private void menuItem100_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem102_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem103_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem104_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem105_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem107_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem107_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem108_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem110_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem113_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem118_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem11_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem12_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem12_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem130_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem131_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem132_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem148_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem14_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem15_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem18_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem21_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem23_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem23_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem26_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem29_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem2_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem30_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem55_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem56_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem61_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem6_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem7_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem8_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem90_Click_1(object sender, System.EventArgs e)
		{
		}

		private void menuItem90_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem95_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem96_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem97_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem99_Select(object sender, System.EventArgs e)
		{
		}

		private void menuItem9_Select(object sender, System.EventArgs e)
		{
		}

		private void statusBar1_Click(object sender, System.EventArgs e)
		{
		}

		private void tabControl1_TabIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void tabPage1_Click(object sender, System.EventArgs e)
		{
		}

		private void tabPage3_Click(object sender, System.EventArgs e)
		{
		}

		private void timer2_Tick(object sender, System.EventArgs e)
		{
		}

		private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
		}
	}
}
