/*
 * Builds a fixed modal dialog entirely in code: a label, a date-and-time picker that starts at the
 * current minute, and OK and Cancel buttons. The caller shows it and, on OK, reads the start time
 * from dateTimePicker1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SearchLAN
{
	/// <summary>
	/// Search > Schedule search: the date and time at which the search starts.
	/// </summary>
	public class ScheduleDialog : Form
	{
		public DateTimePicker dateTimePicker1 = new DateTimePicker();

		public ScheduleDialog()
		{
			Text = "Schedule search";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(300, 110);
			Label label = new Label();
			label.Text = "Start the search at:";
			label.SetBounds(12, 12, 276, 20);
			Controls.Add(label);
			dateTimePicker1.Format = DateTimePickerFormat.Custom;
			// The format has no seconds, so the start value below drops them: at 10:37:45
			// TotalMinutes is 637.75, the cast gives 637 and the picker starts at 10:37 today.
			dateTimePicker1.CustomFormat = "dd MMMM yyyy   HH:mm";
			// Whole minutes, as the picker shows them.
			dateTimePicker1.Value = DateTime.Today.AddMinutes((int)DateTime.Now.TimeOfDay.TotalMinutes);
			dateTimePicker1.SetBounds(12, 36, 276, 21);
			Controls.Add(dateTimePicker1);
			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.SetBounds(120, 72, 80, 26);
			Controls.Add(ok);
			Button cancel = new Button();
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			cancel.SetBounds(208, 72, 80, 26);
			Controls.Add(cancel);
			// Enter and Esc click OK and Cancel, and each button's DialogResult closes the dialog.
			AcceptButton = ok;
			CancelButton = cancel;
		}
	}
}
