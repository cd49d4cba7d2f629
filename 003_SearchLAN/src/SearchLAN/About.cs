using System;
using System.Windows.Forms;

namespace SearchLAN
{
	/// <summary>
	/// Help > About.
	/// </summary>
	public class About : Form
	{
	}

	/// <summary>
	/// Help > Check for updates, run on its own thread.
	/// </summary>
	public class CThreadCheckForUpdates
	{
		private bool bShowUpToDate;
		private bool bShowErrors;

		public void SetOptions(bool bShowUpToDate, bool bShowErrors)
		{
			this.bShowUpToDate = bShowUpToDate;
			this.bShowErrors = bShowErrors;
		}

		public void ThreadProc()
		{
		}
	}
}
