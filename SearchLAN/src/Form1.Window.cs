using System;
using System.Windows.Forms;

namespace SearchLAN
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private OptionsDialog options = new OptionsDialog();
		private FormWindowState savedWindowState = FormWindowState.Normal;

		/// <summary>
		/// Ticks of timer2 left before the status bar shows UpdateStatusbar's counts again.
		/// </summary>
		private int nHintCounter;

		/// <summary>
		/// Set by list changes that must not reset the column widths.
		/// </summary>
		private bool bSkipResizeColumns;

		/// <summary>
		/// Set by a double-click on the report so that the following ItemCheck keeps the check box.
		/// </summary>
		private bool bDoubleClick;

		/// <summary>
		/// Search > Schedule search. The dialog keeps the last time chosen.
		/// </summary>
		private ScheduleDialog schedule = new ScheduleDialog();

		/// <summary>
		/// When timer2 starts the scheduled search; null while none is scheduled.
		/// </summary>
		private DateTime? scheduledSearch;

		partial void InitializeWindow()
		{
			// The Options dialog shows the window font as its own, as SetFonts keeps it.
			options.Font = Font;
			options.UpdateListFontLabels(listView2.Font);
			// The tray icon is there while the program runs: clicking it minimises or restores
			// the window (notifyIcon1_MouseDown) and its menu works the window and the search.
			notifyIcon1.Visible = true;
			menuItem114.Click += new System.EventHandler(menuItem114_Click);
			menuItem115.Click += new System.EventHandler(menuItem115_Click);
			menuItem127.Click += new System.EventHandler(menuItem127_Click);
			menuItem60.Click += new System.EventHandler(menuItem11_Click);
			menuItem62.Click += new System.EventHandler(menuItem55_Click);
			menuItem67.Click += new System.EventHandler(menuItem56_Click);
			menuItem101.Click += new System.EventHandler(menuItem101_Click);
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			// Closing goes through Form1_Closing, as closing the window does.
			Close();
		}

		/// <summary>
		/// OK applies every option at once: the fonts and item styles (through Module.SetFonts),
		/// then the size and time columns in the new unit and date format.
		/// </summary>
		private void menuItem23_Click(object sender, System.EventArgs e)
		{
			if (options.ShowOptions(this) == DialogResult.OK)
			{
				UpdateTimeAndSizeColumns(0);
			}
		}

		private void menuItem107_Click(object sender, System.EventArgs e)
		{
			statusBar1.Visible = !statusBar1.Visible;
			menuItem107.Checked = statusBar1.Visible;
			// panel4 is anchored, not docked: it takes or gives back the status bar's strip.
			panel4.Height += statusBar1.Visible ? -statusBar1.Height : statusBar1.Height;
		}

		private void menuItem90_Click_1(object sender, System.EventArgs e)
		{
			toolBar1.Visible = !toolBar1.Visible;
			menuItem90.Checked = toolBar1.Visible;
			// panel4 starts 32 pixels down, below the toolbar; without it, it moves up to the top.
			int nTop = toolBar1.Visible ? 32 : 0;
			panel4.Height += panel4.Top - nTop;
			panel4.Top = nTop;
		}

		/// <summary>
		/// Minimize to tray: while checked, minimising leaves only the tray icon (Form1_Resize).
		/// Checking it minimises the window at once.
		/// </summary>
		private void menuItem18_Click(object sender, System.EventArgs e)
		{
			menuItem18.Checked = !menuItem18.Checked;
			if (menuItem18.Checked)
			{
				WindowState = FormWindowState.Minimized;
			}
		}

		private void menuItem12_Click(object sender, System.EventArgs e)
		{
			if (schedule.ShowDialog(this) == DialogResult.OK)
			{
				scheduledSearch = schedule.dateTimePicker1.Value;
				ShowStatusHint("The search is scheduled for " + schedule.dateTimePicker1.Value.ToString("g"));
			}
		}

		/// <summary>
		/// Previous and Next screen move between the tabs; the others do what the Search menu does.
		/// </summary>
		private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			switch (toolBar1.Buttons.IndexOf(e.Button))
			{
			case 0:
				if (tabControl1.SelectedIndex > 0)
				{
					tabControl1.SelectedIndex = tabControl1.SelectedIndex - 1;
				}
				break;
			case 1:
				if (tabControl1.SelectedIndex < tabControl1.TabCount - 1)
				{
					tabControl1.SelectedIndex = tabControl1.SelectedIndex + 1;
				}
				break;
			case 2:
				menuItem11_Click(sender, e);
				break;
			case 3:
				menuItem55_Click(sender, e);
				break;
			case 4:
				menuItem56_Click(sender, e);
				break;
			case 5:
				menuItem12_Click(sender, e);
				break;
			}
		}

		private void tabControl1_TabIndexChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// A hint stays for its count of ticks, then the status bar shows the report's counts again
		/// (UpdateStatusbar leaves it alone while a search shows its progress there). A scheduled
		/// search starts on the first tick at or after its time.
		/// </summary>
		private void timer2_Tick(object sender, System.EventArgs e)
		{
			if (nHintCounter > 0)
			{
				nHintCounter--;
				if (nHintCounter == 0)
				{
					UpdateStatusbar();
				}
			}
			if (scheduledSearch.HasValue && DateTime.Now >= scheduledSearch.Value)
			{
				scheduledSearch = null;
				menuItem11_Click(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// savedWindowState keeps the last state before minimising, so the tray brings back a
		/// maximised window as maximised. With Minimize to tray checked, a minimised window leaves
		/// the taskbar and only the tray icon is left; restoring puts it back.
		/// </summary>
		private void Form1_Resize(object sender, System.EventArgs e)
		{
			if (WindowState != FormWindowState.Minimized)
			{
				savedWindowState = WindowState;
				ShowInTaskbar = true;
			}
			else if (menuItem18.Checked)
			{
				ShowInTaskbar = false;
			}
		}

		/// <summary>
		/// The tray menu's Search parameters, Network view and Results show the window on that tab.
		/// </summary>
		private void ShowTab(int nTab)
		{
			if (WindowState == FormWindowState.Minimized)
			{
				WindowState = savedWindowState;
			}
			Activate();
			tabControl1.SelectedIndex = nTab;
		}

		private void menuItem114_Click(object sender, System.EventArgs e)
		{
			ShowTab(0);
		}

		private void menuItem115_Click(object sender, System.EventArgs e)
		{
			ShowTab(1);
		}

		private void menuItem127_Click(object sender, System.EventArgs e)
		{
			ShowTab(2);
		}

		/// <summary>
		/// Reset view: the window comes back in its normal state, neither minimised nor maximised.
		/// </summary>
		private void menuItem101_Click(object sender, System.EventArgs e)
		{
			WindowState = FormWindowState.Normal;
			Activate();
		}

		private void statusBar1_Click(object sender, System.EventArgs e)
		{
		}

		private void tabPage1_Click(object sender, System.EventArgs e)
		{
		}

		private void tabPage3_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem2_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Close the program");
		}

		private void menuItem6_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Load, save, export or print the report");
		}

		private void menuItem7_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Load or save the search parameters");
		}

		private void menuItem8_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Start a new project with default settings and an empty report");
		}

		private void menuItem9_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Load or save the selection in the Network view");
		}

		private void menuItem11_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Start searching with the current search parameters");
		}

		private void menuItem12_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Start the search at a chosen date and time");
		}

		private void menuItem14_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Plan searches to run at set times");
		}

		private void menuItem15_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Check the program's website for a newer version");
		}

		private void menuItem21_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Show or hide the search progress");
		}

		private void menuItem23_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Change the size unit, the fonts and colors, and how dates are shown");
		}

		private void menuItem26_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Load a saved report");
		}

		private void menuItem29_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Open the program's help");
		}

		private void menuItem30_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Show the program's version and copyright");
		}

		private void menuItem55_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Pause the running search");
		}

		private void menuItem56_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Stop the running search");
		}

		private void menuItem61_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Save a copy of the project under another name; the open project stays as it is");
		}

		private void menuItem90_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Show or hide the toolbar");
		}

		private void menuItem95_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Save the report to a file");
		}

		private void menuItem96_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Export the report to a file of another format");
		}

		private void menuItem97_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Load search parameters from a file");
		}

		private void menuItem99_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Save the search parameters to a file");
		}

		private void menuItem100_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Load a Network view selection from a file");
		}

		private void menuItem102_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Save the Network view selection to a file");
		}

		private void menuItem103_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Open a saved project");
		}

		private void menuItem104_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Save the project");
		}

		private void menuItem105_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Save the project under a new name");
		}

		private void menuItem107_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Show or hide the status bar");
		}

		private void menuItem108_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Enter your registration key");
		}

		private void menuItem110_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Edit the report's name and description");
		}

		private void menuItem113_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Use the current settings for new projects");
		}

		private void menuItem118_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Find text in the report");
		}

		private void menuItem130_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Order the program online");
		}

		private void menuItem131_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Get support on the program's website");
		}

		private void menuItem132_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Open the program's website");
		}

		private void menuItem148_Select(object sender, System.EventArgs e)
		{
			ShowStatusHint("Reset the settings to their defaults");
		}
	}
}
