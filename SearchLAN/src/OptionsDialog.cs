using System;
using System.Drawing;
using System.Windows.Forms;

namespace SearchLAN
{
	/// <summary>
	/// View > Options. The controls hold the settings in force: the size unit (read by the result
	/// receiver as results come), whether dates show the time, and sample labels written in the
	/// window font, the report list font and the deleted and error items' fonts and colours.
	/// </summary>
	public class OptionsDialog : Form
	{
		/// <summary>
		/// The size unit, with the indices that Module.CreateSizeString documents.
		/// </summary>
		public ComboBox comboBox10;

		private CheckBox checkBoxTime = new CheckBox();
		private Label labelFont = new Label();
		private Label labelListFont = new Label();
		private Label labelDeleted = new Label();
		private Label labelError = new Label();

		public OptionsDialog()
		{
			comboBox10 = new ComboBox();
			comboBox10.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox10.Items.AddRange(new object[] { "KB (system format)", "bytes", "KB", "MB", "GB" });
			comboBox10.SelectedIndex = 0;
			Controls.Add(comboBox10);

			Text = "Options";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(420, 250);
			AddCaption("Size unit:", 15);
			comboBox10.SetBounds(150, 12, 170, 21);
			checkBoxTime.Text = "Show time in dates";
			checkBoxTime.Checked = true;
			checkBoxTime.SetBounds(12, 42, 300, 20);
			Controls.Add(checkBoxTime);
			AddFontRow("Window font:", 72, labelFont, false);
			AddFontRow("Report list font:", 104, labelListFont, false);
			AddFontRow("Deleted items:", 136, labelDeleted, true);
			AddFontRow("Error items:", 168, labelError, true);
			labelDeleted.ForeColor = Color.Gray;
			labelError.ForeColor = Color.Red;
			AcceptButton = AddButton("OK", 240, DialogResult.OK);
			CancelButton = AddButton("Cancel", 330, DialogResult.Cancel);
		}

		private void AddCaption(string text, int y)
		{
			Label caption = new Label();
			caption.Text = text;
			caption.SetBounds(12, y, 135, 20);
			Controls.Add(caption);
		}

		private Button AddButton(string text, int x, DialogResult result)
		{
			Button button = new Button();
			button.Text = text;
			button.DialogResult = result;
			button.SetBounds(x, 210, 80, 26);
			Controls.Add(button);
			return button;
		}

		/// <summary>
		/// A caption, the sample label and a button that picks the sample's font (and colour).
		/// </summary>
		private void AddFontRow(string text, int y, Label sample, bool bColor)
		{
			AddCaption(text, y + 3);
			sample.SetBounds(150, y, 220, 24);
			sample.BorderStyle = BorderStyle.Fixed3D;
			sample.TextAlign = ContentAlignment.MiddleLeft;
			Controls.Add(sample);
			Button button = new Button();
			button.Text = "...";
			button.SetBounds(376, y, 30, 24);
			button.Click += delegate { ChooseFont(sample, bColor); };
			Controls.Add(button);
		}

		private void ChooseFont(Label sample, bool bColor)
		{
			FontDialog dialog = new FontDialog();
			dialog.Font = sample.Font;
			dialog.ShowColor = bColor;
			dialog.Color = sample.ForeColor;
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				ShowFont(sample, dialog.Font);
				if (bColor)
				{
					sample.ForeColor = dialog.Color;
				}
			}
		}

		private static void ShowFont(Label sample, Font font)
		{
			sample.Font = font;
			sample.Text = font.Name + ", " + font.SizeInPoints + " pt";
		}

		/// <summary>
		/// Shows the dialog over the form. OK applies everything at once: time in dates, then the
		/// fonts through Module.SetFonts (which also restyles deleted and error items); the caller
		/// renders the size and time columns again. Cancel puts every control back as it was.
		/// </summary>
		public DialogResult ShowOptions(Form form)
		{
			ShowFont(labelFont, form.Font);
			ShowFont(labelDeleted, labelDeleted.Font);
			ShowFont(labelError, labelError.Font);
			int nSizeUnit = comboBox10.SelectedIndex;
			bool bPrintTime = checkBoxTime.Checked;
			Label[] samples = { labelListFont, labelDeleted, labelError };
			Font[] fonts = { labelListFont.Font, labelDeleted.Font, labelError.Font };
			Color[] colors = { labelListFont.ForeColor, labelDeleted.ForeColor, labelError.ForeColor };

			DialogResult result = ShowDialog(form);
			if (result == DialogResult.OK)
			{
				Module.LSSetPrintTime(checkBoxTime.Checked ? 1 : 0);
				Module.SetFonts(form, labelFont.Font, labelListFont.Font);
			}
			else
			{
				comboBox10.SelectedIndex = nSizeUnit;
				checkBoxTime.Checked = bPrintTime;
				for (int i = 0; i < samples.Length; i++)
				{
					ShowFont(samples[i], fonts[i]);
					samples[i].ForeColor = colors[i];
				}
			}
			return result;
		}

		public Font GetDeletedFont()
		{
			return labelDeleted.Font;
		}

		public Color GetDeletedColor()
		{
			return labelDeleted.ForeColor;
		}

		public Font GetErrorFont()
		{
			return labelError.Font;
		}

		public Color GetErrorColor()
		{
			return labelError.ForeColor;
		}

		public void UpdateListFontLabels(Font font)
		{
			ShowFont(labelListFont, font);
		}
	}
}
