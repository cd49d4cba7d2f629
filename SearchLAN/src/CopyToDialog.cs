using System;
using System.Drawing;
using System.Windows.Forms;

namespace SearchLAN
{
	public enum CopyMoveOp
	{
		CMOCopy,
		CMOMove
	}

	public enum CopyMoveTarget
	{
		CMTSelected,
		CMTChecked,
		CMTAll
	}

	/// <summary>
	/// The Copy to / Move to dialog: the destination folder and the options LSCopy and LSMove
	/// take.
	/// </summary>
	public class CopyToDialog : Form
	{
		private Label label1 = new Label();
		private TextBox textBox1 = new TextBox();
		private Button button1 = new Button();
		private CheckBox checkBox1 = new CheckBox();
		private Button button2 = new Button();
		private Button button3 = new Button();
		private FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();

		public CopyToDialog()
		{
			ClientSize = new Size(440, 110);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			label1.SetBounds(10, 8, 420, 18);
			textBox1.SetBounds(10, 28, 330, 20);
			button1.Text = "Browse...";
			button1.SetBounds(350, 26, 80, 24);
			button1.Click += new EventHandler(button1_Click);
			checkBox1.Text = "Overwrite existing files and folders";
			checkBox1.SetBounds(10, 54, 330, 20);
			button2.Text = "OK";
			button2.DialogResult = DialogResult.OK;
			button2.SetBounds(270, 80, 75, 24);
			button3.Text = "Cancel";
			button3.DialogResult = DialogResult.Cancel;
			button3.SetBounds(355, 80, 75, 24);
			Controls.AddRange(new Control[] { label1, textBox1, button1, checkBox1, button2, button3 });
			AcceptButton = button2;
			CancelButton = button3;
		}

		/// <summary>
		/// Words the dialog for a copy or a move.
		/// </summary>
		public void SetOperation(CopyMoveOp op)
		{
			Text = op == CopyMoveOp.CMOCopy ? "Copy to" : "Move to";
			label1.Text = op == CopyMoveOp.CMOCopy ? "Copy the items to the folder:" : "Move the items to the folder:";
		}

		/// <summary>
		/// The folder the items go to; one that doesn't exist is created.
		/// </summary>
		public string Destination
		{
			get
			{
				return textBox1.Text.Trim();
			}
			set
			{
				textBox1.Text = value;
			}
		}

		/// <summary>
		/// The nFlags of LSCopy and LSMove.
		/// </summary>
		public int Flags
		{
			get
			{
				return checkBox1.Checked ? Module.LSCopyOverwrite : 0;
			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			folderBrowserDialog1.SelectedPath = Destination;
			if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
			{
				Destination = folderBrowserDialog1.SelectedPath;
			}
		}
	}
}
