using System;
using System.Windows.Forms;

namespace SearchLAN
{
	/// <summary>
	/// A small window with a message, shown during a long operation.
	/// </summary>
	public class StatusDlialog : Form
	{
		public void ShowStatusDialog(string message)
		{
		}

		public void HideStatusDialog()
		{
		}
	}

	/// <summary>
	/// Report > Edit name and description.
	/// </summary>
	public class EditReportND : Form
	{
		public TextBox textBox1 = new TextBox();
		public TextBox textBox2 = new TextBox();
	}

	/// <summary>
	/// Edit Description and Edit Status of the selected items.
	/// </summary>
	public class EditDescr : Form
	{
		public Label label1 = new Label();
		private TextBox textBox1 = new TextBox();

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
	public class FindInReport : Form
	{
		public void SetMode1(int nMode)
		{
		}
	}
}
