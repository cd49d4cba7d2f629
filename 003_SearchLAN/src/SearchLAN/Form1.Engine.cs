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
		/// <summary>
		/// While false, UpdateStatusbar leaves the status bar to the search progress.
		/// </summary>
		private bool bUpdateStatusbarEnabled = true;

		private void StartSearch()
		{
		}

		private void control1Control2_Enter(object sender, System.EventArgs e)
		{
		}

		private void label5_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem11_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem21_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem55_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem56_Click(object sender, System.EventArgs e)
		{
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
		}
	}
}
