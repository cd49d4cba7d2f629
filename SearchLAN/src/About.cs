using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace SearchLAN
{
	/// <summary>
	/// Help > About: the program's name, its version and whether it is registered.
	/// </summary>
	public class About : Form
	{
		public unsafe About()
		{
			Text = "About Search My Network";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(320, 130);
			string state = Module.LSRegistered() != 0
				? "Registered to " + new string(Module.LSGetUsername())
				: new string(Module.GetUnregisteredString());
			AddLabel("Search My Network", new Font(Font, FontStyle.Bold), 12);
			AddLabel("Version " + Module.GetSMNVersion().ToString("0.0", CultureInfo.InvariantCulture), Font, 36);
			AddLabel(state, Font, 60);
			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.Location = new Point(235, 95);
			Controls.Add(ok);
			AcceptButton = ok;
			CancelButton = ok;
		}

		private void AddLabel(string text, Font font, int y)
		{
			Label label = new Label();
			label.Text = text;
			label.Font = font;
			label.Location = new Point(12, y);
			label.Size = new Size(296, 20);
			Controls.Add(label);
		}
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

		/// <summary>
		/// Compares the newest version on the update address with this one and tells the user the
		/// outcome; an up-to-date answer and a failure are told only when the options ask for them.
		/// </summary>
		public unsafe void ThreadProc()
		{
			const string caption = "Check for updates";
			sbyte* pszVersion = Module.DownloadVersion();
			string sVersion = pszVersion == null ? null : new string(pszVersion);
			double dVersion;
			if (sVersion == null)
			{
				if (bShowErrors)
				{
					MessageBox.Show("Unable to check for updates: " + Module.DownloadError, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else if (!double.TryParse(sVersion, NumberStyles.Float, CultureInfo.InvariantCulture, out dVersion))
			{
				if (bShowErrors)
				{
					MessageBox.Show("Unable to check for updates: the update address gave no version number.", caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else if (dVersion > Module.GetSMNVersion())
			{
				MessageBox.Show("A newer version of Search My Network (" + sVersion + ") is available. Visit the program's website to download it.", caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else if (bShowUpToDate)
			{
				MessageBox.Show("You have the newest version of Search My Network.", caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
	}
}
