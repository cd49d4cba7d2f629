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
		private CopyToDialog copyto = new CopyToDialog();

		private void CopyMove(CopyMoveOp op, CopyMoveTarget target)
		{
		}

		private void Delete(CopyMoveTarget target)
		{
		}

		private bool IsValidFileFolderItem(ListViewItem item)
		{
			return true;
		}

		private void listView2_AfterLabelEdit(object sender, System.Windows.Forms.LabelEditEventArgs e)
		{
		}

		private void listView2_BeforeLabelEdit(object sender, System.Windows.Forms.LabelEditEventArgs e)
		{
		}

		private void menuItem117_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem120_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem121_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem122_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem123_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem124_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem32_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem35_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem82_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem84_Click(object sender, System.EventArgs e)
		{
		}
	}
}
