/*
 * Help actions of Form1. The link next to the search fields loads the usage text into
 * shellPopupNotification1 and then shows it. Three menu items hand off to Module to enter a key
 * and to open the order and help pages.
 */
using System;
using System.Windows.Forms;

namespace SearchLAN
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			shellPopupNotification1.TextString = "Choose what to search for (files, folders, shares, computers, domains, printers or everything) and the mask that their names must match: '*' stands for any characters and '?' for any single character. Then choose where to look: on the LAN, on My Computer, on both, in the resources selected in \"Network view\" or in the computers specified by IP settings.\n\nExample: *.doc";
			shellPopupNotification1.ShowPopup();
		}

		private void menuItem108_Click(object sender, System.EventArgs e)
		{
			Module.LSEnterKey();
		}

		private void menuItem130_Click(object sender, System.EventArgs e)
		{
			Module.LSOpenURLOrder();
		}

		private void menuItem29_Click(object sender, System.EventArgs e)
		{
			Module.LSOpenURLHelp();
		}
	}
}
