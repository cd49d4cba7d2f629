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
		/// The per-user folder where parameter, selection, report and project files go by default.
		/// </summary>
		private string WorkFolder
		{
			get { return System.IO.Path.GetTempPath(); }
		}

		private string listViewTmpFile
		{
			get { return System.IO.Path.Combine(WorkFolder, "listview.tmp"); }
		}

		private void SaveStateCustom(Control control, string file)
		{
		}

		private void RestoreStateCustom(Control control, string file)
		{
		}

		private void UpdateTimeAndSizeColumns(int nFirst)
		{
		}

		private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
		}

		private void menuItem103_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem104_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem105_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem113_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem148_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem61_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem8_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem97_Click(object sender, System.EventArgs e)
		{
		}
	}
}
