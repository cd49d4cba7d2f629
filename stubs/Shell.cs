// Stand-in for the Windows shell's "open" (ShellExecute) and its "Open with" and "Properties"
// dialogs, which these machines lack. "open" starts the item as Windows would; what Mono's shell
// execute can't start (documents and folders: this Mono never hands them on) goes to the desktop's
// handler, xdg-open, the program found first on PATH. The dialogs are plain ones that do the same
// work: run the chosen program with the file; show the item's name, location, size, times and
// attributes.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WindowsShell
{
	public static class Shell
	{
		public static void Open(string path)
		{
			try
			{
				Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
			}
			catch (System.ComponentModel.Win32Exception) when (Environment.OSVersion.Platform == PlatformID.Unix)
			{
				Process.Start(new ProcessStartInfo("xdg-open", "\"" + path + "\"") { UseShellExecute = false });
			}
		}

		/// <summary>
		/// Asks for a program and runs it with the file.
		/// </summary>
		public static void OpenWith(string file)
		{
			using (Form form = NewDialog("Open with", 420, 120))
			{
				TextBox program = new TextBox();
				program.SetBounds(10, 30, 310, 20);
				Button browse = new Button();
				browse.Text = "Browse...";
				browse.SetBounds(330, 28, 80, 24);
				browse.Click += (sender, e) =>
				{
					using (OpenFileDialog dialog = new OpenFileDialog())
					{
						if (dialog.ShowDialog(form) == DialogResult.OK)
						{
							program.Text = dialog.FileName;
						}
					}
				};
				form.Controls.AddRange(new Control[] { NewLabel("Choose the program to open " + Path.GetFileName(file) + ":", 10, 8, 400), program, browse });
				AddButtons(form, 250, 64, true);
				if (form.ShowDialog() != DialogResult.OK || program.Text.Trim().Length == 0)
				{
					return;
				}
				try
				{
					Process.Start(new ProcessStartInfo(program.Text.Trim(), "\"" + file + "\"") { UseShellExecute = false });
				}
				catch (Exception ex) when (ex is System.ComponentModel.Win32Exception || ex is InvalidOperationException)
				{
					MessageBox.Show(ex.Message, "Open with", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Shows the file's or folder's properties in a window of its own.
		/// </summary>
		public static void ShowProperties(string path)
		{
			bool folder = Directory.Exists(path);
			FileSystemInfo info = folder ? (FileSystemInfo)new DirectoryInfo(path) : new FileInfo(path);
			if (!info.Exists)
			{
				MessageBox.Show("Can't find " + path + ".", "Properties", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			string size;
			try
			{
				long bytes = 0;
				if (folder)
				{
					foreach (FileInfo file in ((DirectoryInfo)info).GetFiles("*", SearchOption.AllDirectories))
					{
						bytes += file.Length;
					}
				}
				else
				{
					bytes = ((FileInfo)info).Length;
				}
				size = string.Format("{0:N0} bytes", bytes);
			}
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
			{
				size = ex.Message;
			}
			string[,] rows = {
				{ "Name:", info.Name },
				{ "Type:", folder ? "Folder" : "File" },
				{ "Location:", Path.GetDirectoryName(info.FullName.TrimEnd(Path.DirectorySeparatorChar)) },
				{ "Size:", size },
				{ "Created:", info.CreationTime.ToString() },
				{ "Modified:", info.LastWriteTime.ToString() },
				{ "Accessed:", info.LastAccessTime.ToString() },
				{ "Attributes:", info.Attributes.ToString() } };
			Form form = NewDialog(info.Name + " Properties", 420, rows.GetLength(0) * 22 + 50);
			for (int i = 0; i < rows.GetLength(0); i++)
			{
				form.Controls.Add(NewLabel(rows[i, 0], 10, 10 + i * 22, 80));
				form.Controls.Add(NewLabel(rows[i, 1], 95, 10 + i * 22, 315));
			}
			AddButtons(form, 330, rows.GetLength(0) * 22 + 16, false);
			form.Show();
		}

		private static Form NewDialog(string title, int width, int height)
		{
			Form form = new Form();
			form.Text = title;
			form.FormBorderStyle = FormBorderStyle.FixedDialog;
			form.MinimizeBox = false;
			form.MaximizeBox = false;
			form.ShowInTaskbar = false;
			form.StartPosition = FormStartPosition.CenterScreen;
			form.ClientSize = new Size(width, height);
			return form;
		}

		private static Label NewLabel(string text, int x, int y, int width)
		{
			Label label = new Label();
			label.Text = text;
			label.AutoEllipsis = true;
			label.SetBounds(x, y, width, 20);
			return label;
		}

		/// <summary>
		/// OK and, for a modal dialog, Cancel, from x on.
		/// </summary>
		private static void AddButtons(Form form, int x, int y, bool cancel)
		{
			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.SetBounds(x, y, 75, 24);
			form.Controls.Add(ok);
			form.AcceptButton = ok;
			form.CancelButton = ok;
			if (cancel)
			{
				Button button = new Button();
				button.Text = "Cancel";
				button.DialogResult = DialogResult.Cancel;
				button.SetBounds(x + 85, y, 75, 24);
				form.Controls.Add(button);
				form.CancelButton = button;
			}
			else
			{
				// A window that isn't modal isn't closed by a button's DialogResult.
				ok.Click += (sender, e) => form.Close();
			}
		}
	}
}
