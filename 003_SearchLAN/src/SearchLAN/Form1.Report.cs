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
		private EditDescr editdescr = new EditDescr();
		private FindInReport findinrep = new FindInReport();

		private void ExportReportTo(string file, int nFilterIndex, string name, string description)
		{
		}

		private void ApplyColumnSorting(int nColumn)
		{
		}

		private void button28_Click(object sender, System.EventArgs e)
		{
		}

		private void contextMenu1_Popup(object sender, System.EventArgs e)
		{
		}

		private void listView2_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
		}

		private void menuItem118_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem143_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem144_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem24_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem27_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem40_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem87_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem88_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem89_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem91_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem92_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem93_Click(object sender, System.EventArgs e)
		{
		}

		private void tabPage7_Click(object sender, System.EventArgs e)
		{
		}
	}
}
