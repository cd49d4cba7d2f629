using System;
using System.Drawing;
using System.Windows.Forms;

namespace SearchLAN
{
	/// <summary>
	/// View > Options.
	/// </summary>
	public class OptionsDialog : Form
	{
		/// <summary>
		/// The size unit, with the indices that Module.CreateSizeString documents.
		/// </summary>
		public ComboBox comboBox10;

		public OptionsDialog()
		{
			comboBox10 = new ComboBox();
			comboBox10.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox10.Items.AddRange(new object[] { "KB (system format)", "bytes", "KB", "MB", "GB" });
			comboBox10.SelectedIndex = 0;
			Controls.Add(comboBox10);
		}

		public Font GetDeletedFont()
		{
			return Font;
		}

		public Color GetDeletedColor()
		{
			return Color.Gray;
		}

		public Font GetErrorFont()
		{
			return Font;
		}

		public Color GetErrorColor()
		{
			return Color.Red;
		}

		public void UpdateListFontLabels(Font font)
		{
		}
	}
}
