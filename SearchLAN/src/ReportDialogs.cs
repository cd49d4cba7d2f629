using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SearchLAN
{
	/// <summary>
	/// A small window with a message, shown during a long operation.
	/// </summary>
	public class StatusDialog : Form
	{
		private Label label1 = new Label();

		public StatusDialog()
		{
			Text = "Please wait";
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			ControlBox = false;
			ShowInTaskbar = false;
			TopMost = true;
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = new Size(280, 60);
			label1.Dock = DockStyle.Fill;
			label1.TextAlign = ContentAlignment.MiddleCenter;
			Controls.Add(label1);
		}

		/// <summary>
		/// Shows the window without waiting: the caller goes on with its work, so the window is
		/// painted at once rather than by the message loop.
		/// </summary>
		public void ShowStatusDialog(string message)
		{
			label1.Text = message;
			Show();
			Refresh();
		}

		public void HideStatusDialog()
		{
			Close();
		}
	}

	/// <summary>
	/// A fixed dialog that lays out its controls in rows, one under another, with OK and Cancel at
	/// the bottom.
	/// </summary>
	public class SmallDialog : Form
	{
		public SmallDialog()
		{
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(380, 8);
		}

		protected void AddRow(Control control, int height)
		{
			control.SetBounds(10, ClientSize.Height, ClientSize.Width - 20, height);
			Controls.Add(control);
			ClientSize = new Size(ClientSize.Width, ClientSize.Height + height + 4);
		}

		protected void AddLabel(string text)
		{
			Label label = new Label();
			label.Text = text;
			AddRow(label, 16);
		}

		protected void AddOkCancel()
		{
			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.SetBounds(ClientSize.Width - 170, ClientSize.Height + 6, 75, 23);
			Button cancel = new Button();
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			cancel.SetBounds(ClientSize.Width - 85, ClientSize.Height + 6, 75, 23);
			Controls.Add(ok);
			Controls.Add(cancel);
			AcceptButton = ok;
			CancelButton = cancel;
			ClientSize = new Size(ClientSize.Width, ClientSize.Height + 39);
		}
	}

	/// <summary>
	/// Report > Edit name and description.
	/// </summary>
	public class EditReportND : SmallDialog
	{
		public TextBox textBox1 = new TextBox();
		public TextBox textBox2 = new TextBox();

		public EditReportND()
		{
			Text = "Edit name and description";
			AddLabel("Report name:");
			AddRow(textBox1, 20);
			AddLabel("Description:");
			AddRow(textBox2, 20);
			AddOkCancel();
		}
	}

	/// <summary>
	/// Edit Description and Edit Status of the selected items.
	/// </summary>
	public class EditDescr : SmallDialog
	{
		public Label label1 = new Label();
		private TextBox textBox1 = new TextBox();

		public EditDescr()
		{
			AddRow(label1, 16);
			AddRow(textBox1, 20);
			AddOkCancel();
		}

		public void SetDescription(string text)
		{
			textBox1.Text = text;
		}

		public string GetDescription()
		{
			return textBox1.Text;
		}
	}

	/// <summary>
	/// Report > Find in report, Select by mask and Check by mask.
	/// </summary>
	public class FindInReport : SmallDialog
	{
		private TextBox textBox1 = new TextBox();
		private RadioButton radioButton1 = new RadioButton();
		private RadioButton radioButton2 = new RadioButton();

		public FindInReport()
		{
			Text = "Find in report";
			AddLabel("Name mask (* and ?; masks separated by \";\"):");
			textBox1.Text = "*";
			AddRow(textBox1, 20);
			radioButton1.Text = "Select the items found";
			radioButton1.Checked = true;
			AddRow(radioButton1, 20);
			radioButton2.Text = "Check the items found";
			AddRow(radioButton2, 20);
			AddOkCancel();
		}

		/// <summary>
		/// 2 checks the items found; the other modes (0 from Select by mask) select them.
		/// </summary>
		public void SetMode(int nMode)
		{
			radioButton2.Checked = nMode == 2;
			radioButton1.Checked = nMode != 2;
		}

		public int GetMode()
		{
			return radioButton2.Checked ? 2 : 0;
		}

		/// <summary>
		/// The mask as a regular expression for a whole name, ignoring case: * stands for any
		/// characters, ? for one, and ";" separates masks.
		/// </summary>
		public Regex GetMaskRegex()
		{
			string pattern = "";
			foreach (string mask in textBox1.Text.Split(';'))
			{
				if (mask.Trim().Length > 0)
				{
					pattern += (pattern.Length > 0 ? "|" : "") + Regex.Escape(mask.Trim()).Replace(@"\*", ".*").Replace(@"\?", ".");
				}
			}
			return new Regex("^(" + pattern + ")$", RegexOptions.IgnoreCase);
		}
	}
}
