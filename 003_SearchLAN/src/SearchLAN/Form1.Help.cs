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
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}

		private void menuItem108_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem130_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem29_Click(object sender, System.EventArgs e)
		{
		}
	}
}
