/*
 * Covers window-level behaviour: the options dialog's OK and Cancel, the toolbar and status bar
 * toggles, the tray, tab navigation, scheduled search, menu hints and exit. Each test runs its
 * form inside Ui.Run and calls private handlers by name, with Ui.Answer supplying the result of
 * the dialogs they show. AddRow adds a report row whose size text comes from
 * Module.CreateSizeString and whose tag holds the raw size and state.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SearchLAN;
using Xunit;

public class WindowTests
{
	private static ListViewItem AddRow(ListView list, long nSize, ListViewItemState nState)
	{
		ListViewItem item = new ListViewItem(new[] { "a.txt", @"C:\", Module.CreateSizeString(nSize, 0), "File", "", "", "", "", "" });
		item.Tag = new CListViewItemTag(nSize, 0, 0, 0) { nState = nState };
		list.Items.Add(item);
		return item;
	}

	[Fact]
	public void OptionsOkRendersSizesAgainAndChangesFonts()
	{
		Ui.Run(() =>
		{
			using (Form1 form = new Form1())
			{
				ListView list = Ui.Get<ListView>(form, "listView2");
				ListViewItem row = AddRow(list, 1536, ListViewItemState.ItemRegular);
				ListViewItem deleted = AddRow(list, 10, ListViewItemState.ItemDeleted);
				OptionsDialog options = Ui.Get<OptionsDialog>(form, "options");
				Font font = new Font(FontFamily.GenericMonospace, 12);
				// Index 1 shows sizes in plain bytes, so after OK the 1536-byte row reads "1536".
				options.comboBox10.SelectedIndex = 1;
				Ui.Get<Label>(options, "labelListFont").Font = font;
				Ui.Get<Label>(options, "labelDeleted").ForeColor = Color.Blue;
				// After OK, menuItem23 applies the list font, the colour for deleted rows and the
				// size format to every row.
				Ui.Answer(DialogResult.OK);
				Ui.Click(form, "menuItem23_Click");
				Assert.Equal(font, list.Font);
				Assert.Equal(Color.Blue, deleted.ForeColor);
				Assert.Equal("1536", row.SubItems[2].Text);
			}
		});
	}

	[Fact]
	public void OptionsCancelChangesNothing()
	{
		Ui.Run(() =>
		{
			using (Form1 form = new Form1())
			{
				ListView list = Ui.Get<ListView>(form, "listView2");
				Font before = list.Font;
				OptionsDialog options = Ui.Get<OptionsDialog>(form, "options");
				// Edits are made only once the dialog shows, so Cancel has to undo them, both the
				// combo box and the font label.
				options.VisibleChanged += (s, e) =>
				{
					if (options.Visible)
					{
						options.comboBox10.SelectedIndex = 3;
						Ui.Get<Label>(options, "labelListFont").Font = new Font(FontFamily.GenericMonospace, 12);
					}
				};
				Ui.Answer(DialogResult.Cancel);
				Ui.Click(form, "menuItem23_Click");
				Assert.Equal(0, options.comboBox10.SelectedIndex);
				Assert.Equal(before, list.Font);
				Assert.Equal(before, Ui.Get<Label>(options, "labelListFont").Font);
			}
		});
	}

	[Fact]
	public void StatusBarAndToolbarHideAndShow()
	{
		Ui.Run(() =>
		{
			using (Form1 form = new Form1())
			{
				form.Show();
				Ui.Click(form, "menuItem107_Click");
				Ui.Click(form, "menuItem90_Click_1");
				Assert.False(Ui.Get<StatusBar>(form, "statusBar1").Visible);
				Assert.False(Ui.Get<MenuItem>(form, "menuItem107").Checked);
				Assert.False(Ui.Get<ToolBar>(form, "toolBar1").Visible);
				Assert.False(Ui.Get<MenuItem>(form, "menuItem90").Checked);
				// With the toolbar hidden, panel4 moves up to 0, and it moves back to 32 when the
				// toolbar returns.
				Assert.Equal(0, Ui.Get<Panel>(form, "panel4").Top);
				Ui.Click(form, "menuItem107_Click");
				Ui.Click(form, "menuItem90_Click_1");
				Assert.True(Ui.Get<StatusBar>(form, "statusBar1").Visible);
				Assert.True(Ui.Get<ToolBar>(form, "toolBar1").Visible);
				Assert.True(Ui.Get<MenuItem>(form, "menuItem90").Checked);
				Assert.Equal(32, Ui.Get<Panel>(form, "panel4").Top);
				form.Close();
			}
		});
	}

	[Fact]
	public void MinimisedToTrayComesBackFromTheTrayMenuOnItsTab()
	{
		Ui.Run(() =>
		{
			using (Form1 form = new Form1())
			{
				form.WindowState = FormWindowState.Maximized;
				// The resize handler sees the maximised state first, so the window can later come
				// back maximised.
				Ui.Click(form, "Form1_Resize");
				// With menuItem18 ticked, minimising takes the window out of the taskbar.
				Ui.Get<MenuItem>(form, "menuItem18").Checked = true;
				form.WindowState = FormWindowState.Minimized;
				Ui.Click(form, "Form1_Resize");
				Assert.False(form.ShowInTaskbar);
				// The tray's menuItem127 brings the window back maximised, in the taskbar, on the
				// Reports tab at index 2.
				Ui.Get<MenuItem>(form, "menuItem127").PerformClick();
				Ui.Click(form, "Form1_Resize");
				Assert.Equal(FormWindowState.Maximized, form.WindowState);
				Assert.True(form.ShowInTaskbar);
				Assert.Equal(2, Ui.Get<TabControl>(form, "tabControl1").SelectedIndex);
			}
		});
	}

	[Fact]
	public void ToolbarNextScreenMovesToTheNextTab()
	{
		Ui.Run(() =>
		{
			using (Form1 form = new Form1())
			{
				ToolBar toolBar = Ui.Get<ToolBar>(form, "toolBar1");
				// Buttons[1] moves from the first tab to index 1.
				Ui.Call(form, "toolBar1_ButtonClick", toolBar, new ToolBarButtonClickEventArgs(toolBar.Buttons[1]));
				Assert.Equal(1, Ui.Get<TabControl>(form, "tabControl1").SelectedIndex);
			}
		});
	}

	[Fact]
	public void ScheduledSearchStartsWhenItsTimeComes()
	{
		string network = Environment.GetEnvironmentVariable("SEARCHLAN_NETWORK");
		string folder = Path.Combine(Path.GetTempPath(), "WindowTests" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(folder);
		// The network folder is empty, so the scheduled search has nothing to walk.
		Environment.SetEnvironmentVariable("SEARCHLAN_NETWORK", folder);
		Form1 form = null;
		try
		{
			Ui.Run(() =>
			{
				form = new Form1();
				// The time is one second ahead. OK in the schedule dialog sets scheduledSearch,
				// and it goes back to null once the time has passed.
				Ui.Get<ScheduleDialog>(form, "schedule").dateTimePicker1.Value = DateTime.Now.AddSeconds(1);
				Ui.Answer(DialogResult.OK);
				Ui.Click(form, "menuItem12_Click");
				Assert.NotNull(Ui.Get<DateTime?>(form, "scheduledSearch"));
			});
			// The wait runs off the UI thread, outside Ui.Run.
			Assert.True(Ui.WaitFor(() => Ui.Get<DateTime?>(form, "scheduledSearch") == null));
		}
		finally
		{
			Ui.Run(() =>
			{
				Ui.Click(form, "menuItem56_Click");
				form.Dispose();
			});
			Environment.SetEnvironmentVariable("SEARCHLAN_NETWORK", network);
			Directory.Delete(folder, true);
		}
	}

	[Fact]
	public void MenuHintShowsUntilTheCountsComeBack()
	{
		Ui.Run(() =>
		{
			using (Form1 form = new Form1())
			{
				StatusBar statusBar = Ui.Get<StatusBar>(form, "statusBar1");
				Ui.Click(form, "menuItem11_Select");
				Assert.Equal("Start searching with the current search parameters", statusBar.Text);
				// With the counter at 2, the first tick keeps the hint and the second puts back
				// the report count text.
				Ui.Set(form, "nHintCounter", 2);
				Ui.Click(form, "timer2_Tick");
				Assert.Equal("Start searching with the current search parameters", statusBar.Text);
				Ui.Click(form, "timer2_Tick");
				Assert.Equal("0 items in the report", statusBar.Text);
			}
		});
	}

	[Fact]
	public void ExitClosesTheWindowThroughClosing()
	{
		Ui.Run(() =>
		{
			Form1 form = new Form1();
			bool bClosing = false;
			// Exit goes through Close, which raises Closing and leaves the form disposed, so no
			// using block is needed.
			form.Closing += (s, e) => bClosing = true;
			form.Show();
			Ui.Click(form, "menuItem2_Click");
			Assert.True(bClosing);
			Assert.True(form.IsDisposed);
		});
	}
}
