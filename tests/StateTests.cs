/*
 * Round-trips saved state (search parameters, reports, projects, start-up defaults and pane state)
 * through the same menu handlers and file dialogs a user would use. Each test gets its own
 * per-user folder through XDG_CONFIG_HOME, set in the constructor before any form exists and
 * undone in Dispose. Pick answers a file dialog from a timer, PendingAnswers confirms that every
 * queued dialog answer was used, and Row makes report items whose tag carries a size, times and a
 * state.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Windows.Forms;
using Control1;
using SearchLAN;
using Xunit;

// The per-user folder follows XDG_CONFIG_HOME, which each test points at its own temp folder.
public class StateTests : IDisposable
{
	private readonly string folder = Path.Combine(Path.GetTempPath(), "StateTests" + Guid.NewGuid().ToString("N"));
	/// <summary>
	/// This is captured by the field initialiser before the constructor changes the variable.
	/// </summary>
	private readonly string oldConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

	public StateTests()
	{
		Directory.CreateDirectory(folder);
		Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
	}

	public void Dispose()
	{
		Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfig);
		Directory.Delete(folder, true);
	}

	private static Form1 Open()
	{
		Form1 form = new Form1();
		form.Show();
		return form;
	}

	private static T F<T>(Form1 form, string name)
	{
		return Ui.Get<T>(form, name);
	}

	// Runs the handler and picks the file in the file dialog that it shows, as a user would.
	private static void Pick(Form1 form, string dialog, string file, string handler)
	{
		F<FileDialog>(form, dialog).FileName = file;
		// The handler shows a modal dialog and blocks until it closes, so a timer that ticks
		// inside the modal loop finds the dialog and presses its button.
		Timer timer = new Timer();
		timer.Interval = 100;
		timer.Tick += (s, e) =>
		{
			// The last modal form is taken as the file dialog, and until one appears each tick
			// does nothing.
			Form open = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
			if (open != null)
			{
				// The timer is disposed at once, so it never fires again and the dialog is
				// answered only once.
				timer.Dispose();
				open.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
			}
		};
		timer.Start();
		Ui.Click(form, handler);
	}

	private static int PendingAnswers()
	{
		// Ui keeps pending answers in its private static field "answers", and its count is how
		// many queued answers no dialog has taken.
		return ((ICollection)typeof(Ui).GetField("answers", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Count;
	}

	private static ListViewItem Row(string name, long nSize, ListViewItemState state)
	{
		// The size column reads "?", so any size text seen after loading was rebuilt from the tag.
		ListViewItem item = new ListViewItem(new[] { name, "/p", "?", "file", "", "", "", "d", "s" }, 0);
		item.Tag = new CListViewItemTag(nSize, 0, 1000000, 7) { nState = state };
		return item;
	}

	[Fact]
	public void ParametersRoundTrip()
	{
		string file = Path.Combine(folder, "p.smnpar");
		Ui.Run(() =>
		{
			using (Form1 form = Open())
			{
				F<ComboBox>(form, "comboBox1").Text = "folders";
				F<CheckBox>(form, "checkBox7").Checked = true;
				F<TextBox>(form, "textBox9").Text = "7";
				F<DateTimePicker>(form, "dateTimePicker3").Value = new DateTime(2020, 5, 6);
				// menuItem99 saves, and every value is then changed so that loading through
				// menuItem97 must put each one back.
				Pick(form, "saveFileDialog1", file, "menuItem99_Click");
				F<ComboBox>(form, "comboBox1").Text = "shares";
				F<CheckBox>(form, "checkBox7").Checked = false;
				F<TextBox>(form, "textBox9").Text = "50";
				F<DateTimePicker>(form, "dateTimePicker3").Value = new DateTime(2021, 1, 1);
				Pick(form, "openFileDialog1", file, "menuItem97_Click");
				// The text "folders" comes back as the choice at index 2.
				Assert.Equal(2, F<ComboBox>(form, "comboBox1").SelectedIndex);
				Assert.True(F<CheckBox>(form, "checkBox7").Checked);
				Assert.False(F<Control1Control>(form, "control1Control10").Minimized);
				Assert.Equal("7", F<TextBox>(form, "textBox9").Text);
				Assert.Equal(new DateTime(2020, 5, 6), F<DateTimePicker>(form, "dateTimePicker3").Value);
			}
		});
	}

	[Fact]
	public void ReportRoundTripKeepsCheckedItemsTagsAndStates()
	{
		string file = Path.Combine(folder, "r.smnrep");
		Ui.Run(() =>
		{
			using (Form1 form = Open())
			{
				PrintableListView.PrintableListView list = F<PrintableListView.PrintableListView>(form, "listView2");
				list.Items.Add(Row("a.txt", 2048, ListViewItemState.ItemRegular));
				list.Items.Add(Row("b.txt", 10, ListViewItemState.ItemDeleted));
				list.Items[1].Checked = true;
				list.Columns[0].DisplayIndex = 3;
				F<TabPage>(form, "tabPage7").Text = "Mine";
				F<Label>(form, "label24").Text = "About";
				// menuItem95 saves the report. menuItem8 then starts anew: the list empties and
				// the tab name goes back to "Report".
				Pick(form, "saveFileDialog1", file, "menuItem95_Click");
				Ui.Click(form, "menuItem8_Click");
				Assert.Empty(list.Items);
				Assert.Equal("Report", F<TabPage>(form, "tabPage7").Text);
				list.Columns[0].DisplayIndex = 0;
				// Index 1 shows sizes in bytes, so "2048" after loading proves that size texts are
				// rebuilt from the tags.
				F<OptionsDialog>(form, "options").comboBox10.SelectedIndex = 1;
				Pick(form, "openFileDialog1", file, "menuItem26_Click");
				Assert.Equal(new[] { "a.txt", "b.txt" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
				Assert.Equal(new[] { false, true }, list.Items.Cast<ListViewItem>().Select(i => i.Checked));
				Assert.Equal(1, list.nCheckedCount);
				CListViewItemTag tag = (CListViewItemTag)list.Items[1].Tag;
				Assert.Equal(new object[] { 10L, 0u, 1000000u, 7u, ListViewItemState.ItemDeleted }, new object[] { tag.nSize, tag.nCreated, tag.nModified, tag.nAccessed, tag.nState });
				Assert.Equal(F<OptionsDialog>(form, "options").GetDeletedColor(), list.Items[1].ForeColor);
				Assert.Equal("2048", list.Items[0].SubItems[2].Text);
				// Column order comes from the file, overriding the reset made before loading.
				Assert.Equal(3, list.Columns[0].DisplayIndex);
				Assert.Equal("Mine About", F<TabPage>(form, "tabPage7").Text + " " + F<Label>(form, "label24").Text);
			}
		});
	}

	[Fact]
	public void DeletingManyCheckedItemsKeepsTheOthers()
	{
		Ui.Run(() =>
		{
			using (Form1 form = Open())
			{
				PrintableListView.PrintableListView list = F<PrintableListView.PrintableListView>(form, "listView2");
				for (int i = 0; i < 1002; i++)
				{
					list.Items.Add(Row("f" + i, i, ListViewItemState.ItemRegular)).Checked = i != 500;
				}
				// menuItem38 removes every checked row from more than a thousand, leaving only the
				// unchecked f500 and a checked count of 0.
				Ui.Click(form, "menuItem38_Click");
				Assert.Equal("f500", list.Items.Cast<ListViewItem>().Single().Text);
				Assert.Equal(0, list.nCheckedCount);
			}
		});
	}

	[Fact]
	public void ProjectRoundTrip()
	{
		string file = Path.Combine(folder, "a.smnprj");
		string copy = Path.Combine(folder, "b.smnprj");
		Ui.Run(() =>
		{
			using (Form1 form = Open())
			{
				PrintableListView.PrintableListView list = F<PrintableListView.PrintableListView>(form, "listView2");
				F<TextBox>(form, "textBox9").Text = "9";
				F<TextBox>(form, "textBox1").Text = "*.doc";
				list.Items.Add(Row("a.txt", 1, ListViewItemState.ItemRegular));
				Pick(form, "saveFileDialog1", file, "menuItem104_Click");
				// menuItem61 saves a copy without changing the open project, so projectFile still
				// names the first file.
				Pick(form, "saveFileDialog1", copy, "menuItem61_Click");
				Assert.True(File.Exists(copy));
				Assert.Equal(file, F<string>(form, "projectFile"));
				// A new project resets textBox9 to 50 and textBox1 to *.* and clears the report.
				Ui.Click(form, "menuItem8_Click");
				Assert.Equal(new[] { "50", "*.*" }, new[] { F<TextBox>(form, "textBox9").Text, F<TextBox>(form, "textBox1").Text });
				Assert.Empty(list.Items);
				Pick(form, "openFileDialog1", copy, "menuItem103_Click");
				Assert.Equal(new[] { "9", "*.doc", "a.txt" }, new[] { F<TextBox>(form, "textBox9").Text, F<TextBox>(form, "textBox1").Text, list.Items[0].Text });
				Assert.Equal(copy, F<string>(form, "projectFile"));
			}
		});
	}

	[Fact]
	public void DefaultsAndColumnsReachTheNextStartUntilReset()
	{
		Ui.Run(() =>
		{
			using (Form1 form = Open())
			{
				F<TextBox>(form, "textBox9").Text = "12";
				// menuItem113 stores the parameters as start-up defaults. The column order and the
				// Size column hidden by menuItem138 change after that, yet both still reach the
				// next start.
				Ui.Click(form, "menuItem113_Click");
				F<ListView>(form, "listView2").Columns[0].DisplayIndex = 2;
				Ui.Click(form, "menuItem138_Click");
				form.Close();
			}
			using (Form1 form = Open())
			{
				Assert.Equal("12", F<TextBox>(form, "textBox9").Text);
				Assert.Equal(2, F<ListView>(form, "listView2").Columns[0].DisplayIndex);
				// Size stayed hidden, its View columns item unticked: one click shows it.
				Assert.False(F<MenuItem>(form, "menuItem138").Checked);
				Ui.Click(form, "menuItem138_Click");
				Assert.True(F<ListView>(form, "listView2").Columns[2].Width > 0);
				// menuItem148 restores the built-in defaults and column order and deletes
				// SearchLAN/Default.smnpar under the config folder.
				Ui.Click(form, "menuItem148_Click");
				Assert.Equal("50", F<TextBox>(form, "textBox9").Text);
				Assert.Equal(0, F<ListView>(form, "listView2").Columns[0].DisplayIndex);
				Assert.False(File.Exists(Path.Combine(folder, "SearchLAN", "Default.smnpar")));
			}
		});
	}

	[Fact]
	public void PaneStateOfAnotherVersionIsRefused()
	{
		string file = Path.Combine(folder, "v.smnpar");
		Ui.Run(() =>
		{
			using (Form1 form = Open())
			{
				Control1Control pane = F<Control1Control>(form, "control1Control7");
				pane.Minimized = true;
				F<TextBox>(form, "textBox9").Text = "8";
				Ui.Call(form, "SaveStateCustom", F<TabPage>(form, "tabPage1"), file);
				File.WriteAllText(file, File.ReadAllText(file).Replace("version=\"1.2\"", "version=\"1.1\""));
				pane.Minimized = false;
				F<TextBox>(form, "textBox9").Text = "50";
				// Loading applies textBox9's saved value but refuses the pane's minimised state
				// from a file marked with the other version.
				Ui.Call(form, "RestoreStateCustom", F<TabPage>(form, "tabPage1"), file);
				Assert.Equal("8", F<TextBox>(form, "textBox9").Text);
				Assert.False(pane.Minimized);
			}
		});
	}

	[Fact]
	public void MissingOrDamagedFileReportsAnErrorAndChangesNothing()
	{
		string file = Path.Combine(folder, "d.smnpar");
		Ui.Run(() =>
		{
			using (Form1 form = Open())
			{
				TabPage page = F<TabPage>(form, "tabPage1");
				CheckBox box = F<CheckBox>(form, "checkBox3");
				box.Checked = false;
				Ui.Call(form, "SaveStateCustom", page, file);
				box.Checked = true;
				// The damage comes after the check box, in the order that controls are read.
				File.WriteAllText(file, Regex.Replace(File.ReadAllText(file), "value=\"[^\"]*\"", "value=\"soon\""));
				// One answer is queued per load, for the damaged file and for the nonexistent one.
				// None pending afterwards means the two loads took both answers between them.
				Ui.Answer(DialogResult.OK);
				Ui.Call(form, "RestoreStateCustom", page, file);
				Ui.Answer(DialogResult.OK);
				Ui.Call(form, "RestoreStateCustom", page, file + ".none");
				Assert.Equal(0, PendingAnswers());
				// The box was saved unchecked and checked afterwards, so staying checked shows
				// that the damaged load changed nothing.
				Assert.True(box.Checked);
			}
		});
	}
}
