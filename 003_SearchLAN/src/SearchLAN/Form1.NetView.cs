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
		/// The paths of the checked nodes of the Network view tree, for saving the selection.
		/// </summary>
		private string[] GetCheckedNodePaths()
		{
			return new string[0];
		}

		/// <summary>
		/// Unchecks every node, then checks the nodes with these paths; a path that no longer
		/// exists is passed over.
		/// </summary>
		private void CheckNodePaths(string[] paths)
		{
		}

		private void button12_Click(object sender, System.EventArgs e)
		{
		}

		private void folderView1_AfterExpand(object sender, AfterExpandEventArgs e)
		{
		}

		private void folderView1_NodeAdd(object sender, NodeAddEventArgs e)
		{
		}

		private void menuItem9_Click(object sender, System.EventArgs e)
		{
		}

		private void splitter1_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
		{
		}

		private void textBox1_TextChanged(object sender, System.EventArgs e)
		{
		}
	}
}
