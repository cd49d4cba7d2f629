/*
 * Drives the Reports tab by filling its printable list through Module's result receiver and then
 * checking export, printing, find, check and select commands, sorting, column hiding, description
 * editing and the report name dialog. With shows a form on the Reports tab and runs one test on
 * it. Fill adds rows through the receiver instead of adding list items directly. Handlers are
 * invoked by name through Ui.Click and Ui.Call, and Ui.Answer queues the result for a dialog that
 * a handler shows.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using SearchLAN;
using Xunit;
using ReportList = PrintableListView.PrintableListView;

public class ReportTests
{
	/// <summary>
	/// Opens a Form1 on the UI thread, fills its report through the result receiver with rows of
	/// (name, path, size, time: created, modified and accessed alike) and runs the test on it.
	/// </summary>
	private static void With(Action<Form1, ReportList> test, params (string name, string path, long size, uint time)[] rows)
	{
		Ui.Run(() =>
		{
			using (Form1 form = new Form1())
			{
				form.Show();
				// The Reports tab, as a user sees the report: Mono's list has no selection or
				// sorting before its window is made.
				Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 2;
				ReportList list = Ui.Get<ReportList>(form, "listView2");
				Fill(list, Ui.Get<OptionsDialog>(form, "options"), rows);
				test(form, list);
			}
		});
	}

	/// <summary>
	/// Fill ties a fresh receiver to the list and options, adds one result per row and then deletes
	/// the receiver. Every other text field gets "t", which is why the type and description columns
	/// read "t".
	/// </summary>
	private static unsafe void Fill(ListView list, OptionsDialog options, (string name, string path, long size, uint time)[] rows)
	{
		CStringResultReceiver* receiver = Module.CreateResultReceiver();
		Module.SetResultListView(receiver, list);
		Module.SetResultOptions(receiver, options);
		IntPtr text = Marshal.StringToHGlobalAnsi("t");
		sbyte* t = (sbyte*)text;
		foreach (var row in rows)
		{
			IntPtr name = Marshal.StringToHGlobalAnsi(row.name);
			IntPtr path = Marshal.StringToHGlobalAnsi(row.path);
			// The size goes in once and the time three times, as created, modified and accessed.
			Module.AddResult(receiver, 1, t, t, t, (sbyte*)name, (sbyte*)path, t, row.size, t, row.time, t, row.time, t, row.time, t, t, t, t);
			Marshal.FreeHGlobal(name);
			Marshal.FreeHGlobal(path);
		}
		Marshal.FreeHGlobal(text);
		Module.DeleteResultReceiver(receiver);
	}

	private static string[] Names(ListView list)
	{
		return list.Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
	}

	/// <summary>
	/// By size the rows order B &lt; A &lt; C, while by time they order B &lt; C &lt; A, so sorting
	/// by the two columns gives different orders.
	/// </summary>
	private static readonly (string, string, long, uint)[] abc = { ("A", "/d", 9000, 300), ("B", "/d", 500, 100), ("C", "/d", 10000, 200) };

	[Fact]
	public void ExportWritesEachFormatReadBack()
	{
		string dir = Path.Combine(Path.GetTempPath(), "report-export-" + Guid.NewGuid());
		Directory.CreateDirectory(dir);
		try
		{
			With((form, list) =>
			{
				// Formats 1 to 6 each go to their own file, r1 to r6, with the same title and
				// description, both holding characters that HTML must escape.
				for (int i = 1; i <= 6; i++)
				{
					Ui.Call(form, "ExportReportTo", Path.Combine(dir, "r" + i), i, "R&D", "Songs <new>");
				}
			}, ("a<b>.mp3", "/music", 500, 1), ("Müsik.mp3", "/music/", 9000, 2));

			string htm = File.ReadAllText(Path.Combine(dir, "r1"));
			Assert.Contains("<h2>R&amp;D</h2>", htm);
			Assert.Contains("<p>Songs &lt;new&gt;</p>", htm);
			// Here 500 bytes shows as "1 KB"; further down, 9000 bytes shows as "9 KB".
			Assert.Contains("<tr><td>a&lt;b&gt;.mp3</td><td>/music</td><td>1 KB</td>", htm);
			string xls = File.ReadAllText(Path.Combine(dir, "r2"));
			Assert.Contains("Excel.Sheet", xls);
			Assert.Contains("<tr><th>Name</th><th>Path</th><th>Size</th><th>Type</th><th>Created</th>", xls);
			// The spreadsheet format writes non-ASCII letters as numeric character references.
			Assert.Contains("<td>M&#252;sik.mp3</td>", xls);
			foreach (var (file, encoding) in new[] { ("r3", Encoding.Default), ("r4", Encoding.UTF8) })
			{
				string[] lines = File.ReadAllLines(Path.Combine(dir, file), encoding);
				// Text exports start with the title, the description and a blank line, then the
				// header row. lines[4] is the first result, so lines[5] is the second.
				Assert.Equal(new[] { "R&D", "Songs <new>", "" }, lines.Take(3));
				Assert.StartsWith("Name\tPath\tSize\tType\t", lines[3]);
				Assert.StartsWith("Müsik.mp3\t/music/\t9 KB\tt\t", lines[5]);
			}
			// The UTF-8 text export begins with these three bytes, while the UTF-8 path list below
			// starts straight with '/'.
			Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, File.ReadAllBytes(Path.Combine(dir, "r4")).Take(3));
			string[] paths = { "/music/a<b>.mp3", "/music/Müsik.mp3" };
			// Path lists join path and name with exactly one separator, whether or not the path
			// already ends in one.
			Assert.Equal(paths, File.ReadAllLines(Path.Combine(dir, "r5"), Encoding.Default));
			Assert.Equal(paths, File.ReadAllLines(Path.Combine(dir, "r6"), Encoding.UTF8));
			Assert.Equal((byte)'/', File.ReadAllBytes(Path.Combine(dir, "r6"))[0]);
		}
		finally
		{
			Directory.Delete(dir, true);
		}
	}

	/// <summary>
	/// Counts the pages through a preview controller, with and without FitToPage, then prints to
	/// the default printer (the CUPS PDF queue) and counts the pages of the PDF it writes and finds
	/// the items' names and paths in its text.
	/// </summary>
	[Fact]
	public void PrintProducesPages()
	{
		// The start time is set two seconds back, so a PDF stamped just before this moment still
		// counts as new.
		DateTime start = DateTime.Now.AddSeconds(-2);
		int pages = 0, fitPages = 0;
		var rows = Enumerable.Range(0, 150).Select(i => ("item" + i + ".txt", "/d", (long)i, (uint)i)).ToArray();
		With((form, list) =>
		{
			// Wider than the page, so that fitting the page makes the rows smaller.
			foreach (ColumnHeader column in list.Columns)
			{
				column.Width = 150;
			}
			PreviewPrintController preview = new PreviewPrintController();
			list.PrintDocument.PrintController = preview;
			Ui.Click(form, "menuItem40_Click");
			pages = preview.GetPreviewPageInfo().Length;
			Assert.Equal("Report", list.Title);
			list.FitToPage = true;
			Ui.Click(form, "menuItem40_Click");
			fitPages = preview.GetPreviewPageInfo().Length;
			Ui.Answer(DialogResult.Cancel);
			Ui.Click(form, "menuItem27_Click");
			// With a standard controller in place of the preview one, the third print goes to the
			// default printer and writes the PDF that is searched for below.
			list.PrintDocument.PrintController = new StandardPrintController();
			Ui.Click(form, "menuItem40_Click");
		}, rows);
		// Columns at 150 pixels are wider than the page, so fitting must give fewer pages, yet 150
		// rows still need more than one page.
		Assert.True(pages > fitPages && fitPages > 1, pages + " pages, fitted " + fitPages);

		string[] dirs = { Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF"), "/var/spool/cups-pdf" };
		string pdf = null;
		// Polls every half second for up to a minute for a PDF newer than start that is complete,
		// meaning it already holds its end-of-file marker.
		for (int i = 0; i < 120 && pdf == null; i++)
		{
			System.Threading.Thread.Sleep(500);
			pdf = dirs.Where(Directory.Exists).SelectMany(d => Directory.GetFiles(d, "*.pdf", SearchOption.AllDirectories))
				.FirstOrDefault(f => File.GetLastWriteTime(f) > start && File.ReadAllText(f).Contains("%%EOF"));
		}
		Assert.NotNull(pdf);
		string content = File.ReadAllText(pdf);
		// With -layout, pdftotext keeps each row's cells on one line, and "-" sends the text to
		// standard output, which is read to the end before waiting for the process.
		var pdftotext = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
		string text = pdftotext.StandardOutput.ReadToEnd();
		pdftotext.WaitForExit();
		File.Delete(pdf);
		// Counts page objects, "/Type /Page" not followed by s, which leaves out the /Pages node.
		// The count must equal the fitted preview's page count.
		Assert.Equal(fitPages, Regex.Matches(content, @"/Type\s*/Page[^s]").Count);
		Assert.Matches(@"item0\.txt +/d", text);
		Assert.Contains("item149.txt", text);
	}

	[Fact]
	public void FindSelectsOrChecksByMask()
	{
		With((form, list) =>
		{
			FindInReport find = Ui.Get<FindInReport>(form, "findinrep");
			// Two masks are separated by a semicolon: "*.mp3" catches a.mp3 and, ignoring case,
			// B.MP3, while "?.doc" takes c.doc but not cc.doc.
			Ui.Get<TextBox>(find, "textBox1").Text = "*.mp3; ?.doc";
			Ui.Answer(DialogResult.OK);
			Ui.Click(form, "menuItem22_Click");
			Assert.Equal(new[] { "a.mp3", "B.MP3", "c.doc" }, list.SelectedItems.Cast<ListViewItem>().Select(item => item.Text));
			Ui.Get<TextBox>(find, "textBox1").Text = "b*";
			Ui.Answer(DialogResult.OK);
			// menuItem146 checks the matches instead of selecting them: "b*" checks B.MP3 and
			// b.txt and leaves the three selected rows alone.
			Ui.Click(form, "menuItem146_Click");
			Assert.Equal(new[] { "B.MP3", "b.txt" }, list.CheckedItems.Cast<ListViewItem>().Select(item => item.Text));
			Assert.Equal(2, list.nCheckedCount);
			Assert.Equal(3, list.SelectedItems.Count);
		}, ("a.mp3", "/d", 1, 1), ("B.MP3", "/d", 1, 1), ("b.txt", "/d", 1, 1), ("c.doc", "/d", 1, 1), ("cc.doc", "/d", 1, 1));
	}

	[Fact]
	public void CheckAndSelectKeepTheCounts()
	{
		With((form, list) =>
		{
			StatusBar status = Ui.Get<StatusBar>(form, "statusBar1");
			list.Items[0].Checked = true;
			// With A checked, menuItem89 flips every check (2 checked, A not), menuItem87 checks
			// all three, menuItem88 clears them, menuItem91 selects all, menuItem92 clears the
			// selection, and menuItem93 turns B's lone selection into A and C.
			Ui.Click(form, "menuItem89_Click");
			Assert.Equal(2, list.nCheckedCount);
			Assert.False(list.Items[0].Checked);
			Ui.Click(form, "menuItem87_Click");
			Assert.Equal("3 items in the report, 3 checked", status.Text);
			Ui.Click(form, "menuItem88_Click");
			Assert.Equal(0, list.nCheckedCount);
			Ui.Click(form, "menuItem91_Click");
			Assert.Equal("3 items in the report, 3 selected", status.Text);
			Ui.Click(form, "menuItem92_Click");
			list.Items[1].Selected = true;
			Ui.Click(form, "menuItem93_Click");
			Assert.Equal(new[] { "A", "C" }, list.SelectedItems.Cast<ListViewItem>().Select(item => item.Text));
			Assert.Equal("3 items in the report, 2 selected", status.Text);
		}, abc);
	}

	[Fact]
	public void SortsBySizeAndTimeValuesAndBackToArrival()
	{
		With((form, list) =>
		{
			// Column 2 is Size, and ascending order gives B (500), A (9000), C (10000), with
			// menuItem47 ticked as the sort.
			Ui.Call(form, "ApplyColumnSorting", 2);
			Assert.Equal(new[] { "B", "A", "C" }, Names(list));
			Assert.True(Ui.Get<MenuItem>(form, "menuItem47").Checked);
			Ui.Call(form, "listView2_ColumnClick", null, new ColumnClickEventArgs(2));
			Assert.Equal(new[] { "C", "A", "B" }, Names(list));
			// Column 5 sorts by the time value, so a click gives B (100), C (200), A (300).
			// Clicking the same header again, as for column 2 above, reverses the order.
			Ui.Call(form, "listView2_ColumnClick", null, new ColumnClickEventArgs(5));
			Assert.Equal(new[] { "B", "C", "A" }, Names(list));
			// A row added while the list is sorted is placed by the current sort, so D at 150
			// lands between B and C.
			Fill(list, Ui.Get<OptionsDialog>(form, "options"), new[] { ("D", "/d", 1L, 150u) });
			Assert.Equal(new[] { "B", "D", "C", "A" }, Names(list));
			// menuItem133 drops the sort and restores arrival order, with D last because it came
			// last.
			Ui.Click(form, "menuItem133_Click");
			Assert.Equal(new[] { "A", "B", "C", "D" }, Names(list));
		}, abc);
	}

	/// <summary>
	/// The receiver's caller may be the search thread: the rows still reach the list, on its own
	/// thread.
	/// </summary>
	[Fact]
	public void ResultsFromAnotherThreadReachTheReport()
	{
		Form1 form = Ui.Run(() => { Form1 shown = new Form1(); shown.Show(); Ui.Get<TabControl>(shown, "tabControl1").SelectedIndex = 2; return shown; });
		// With the check on, touching the list from the wrong thread throws, so the rows must
		// reach the list on its own thread. The old setting comes back in finally.
		bool check = Control.CheckForIllegalCrossThreadCalls;
		Control.CheckForIllegalCrossThreadCalls = true;
		try
		{
			ReportList list = Ui.Run(() => Ui.Get<ReportList>(form, "listView2"));
			// Fill runs on the test thread, not inside Ui.Run; only the control lookups go through
			// Ui.Run.
			Fill(list, Ui.Run(() => Ui.Get<OptionsDialog>(form, "options")), abc);
			Assert.Equal(new[] { "A", "B", "C" }, Ui.Run(() => Names(list)));
		}
		finally
		{
			Control.CheckForIllegalCrossThreadCalls = check;
			Ui.Run(() => form.Dispose());
		}
	}

	[Fact]
	public void HidesAndShowsColumns()
	{
		With((form, list) =>
		{
			Ui.Click(form, "menuItem143_Click");
			// menuItem143 toggles column 7, Description, between hidden (width 0, menu unticked,
			// absent from GetVisibleColumns) and 80 pixels; menuItem144 does the same for column
			// 8.
			Assert.Equal(0, list.Columns[7].Width);
			Assert.False(Ui.Get<MenuItem>(form, "menuItem143").Checked);
			Assert.DoesNotContain(list.Columns[7], list.GetVisibleColumns());
			Ui.Click(form, "menuItem143_Click");
			Assert.Equal(80, list.Columns[7].Width);
			Assert.Equal("Description", list.Columns[7].Text);
			Ui.Click(form, "menuItem144_Click");
			Assert.Equal(0, list.Columns[8].Width);
		}, abc);
	}

	[Fact]
	public void PopupEditDescriptionAndXClear()
	{
		With((form, list) =>
		{
			Ui.Click(form, "contextMenu1_Popup");
			// With no row selected, the popup disables menuItem48.
			Assert.False(Ui.Get<MenuItem>(form, "menuItem48").Enabled);
			// Selecting a row gives back the items, and their shortcuts (Ctrl+P), with no popup.
			list.Items[0].Selected = true;
			Assert.True(Ui.Get<MenuItem>(form, "menuItem123").Enabled);
			// Edit Description: the selected rows differ, so the dialog starts empty and OK empties both.
			list.Items[1].SubItems[7].Text = "x";
			list.Items[1].Selected = true;
			Ui.Answer(DialogResult.OK);
			Ui.Click(form, "menuItem48_Click");
			// Row C was not selected, so it keeps the "t" that Fill gave its description.
			Assert.Equal(new[] { "", "", "t" }, list.Items.Cast<ListViewItem>().Select(item => item.SubItems[7].Text));
			list.Items[1].Checked = true;
			Ui.Click(form, "button28_Click");
			Assert.Empty(list.Items);
			// button28 empties the report and resets the checked count, including the row just
			// checked.
			Assert.Equal(0, list.nCheckedCount);
		}, abc);
	}

	[Fact]
	public async Task EditNameAndDescriptionFromTheReportTab()
	{
		Form1 form = Ui.Run(() => new Form1());
		Ui.Run(() => form.Show());
		// The dialog is modal: the click waits on another thread while the test fills it in.
		Task click = Task.Run(() => Ui.Run(() => Ui.Click(form, "tabPage7_Click")));
		EditReportND dialog = null;
		// Polls until the dialog is visible. Setting its DialogResult below closes it and lets the
		// click finish.
		Assert.True(Ui.WaitFor(() => (dialog = Application.OpenForms.OfType<EditReportND>().FirstOrDefault(f => f.Visible)) != null));
		Ui.Run(() =>
		{
			dialog.textBox1.Text = "Music";
			dialog.textBox2.Text = "mp3 files";
			dialog.DialogResult = DialogResult.OK;
		});
		await click;
		Ui.Run(() =>
		{
			Assert.Equal("Music", Ui.Get<TabPage>(form, "tabPage7").Text);
			Assert.Equal("mp3 files", Ui.Get<Label>(form, "label24").Text);
			form.Dispose();
		});
	}
}
