/*
 * Drives Form1's search end to end on the UI thread through Ui.Run, using its controls and menu
 * handlers, against a folder tree that SEARCHLAN_NETWORK points to. The constructor builds the
 * form and the tree, and Dispose restores the variable and deletes the tree. Search sets the kind
 * and mask, clicks Start search, waits until timer1 stops and then reads a sorted report column.
 * Each test turns on one filter or mode and checks what was found.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SearchLAN;
using Xunit;

/// <summary>
/// Searches through Form1's handlers on a network made under a temp SEARCHLAN_NETWORK folder:
/// WORKGROUP holds SERVER1 (127.0.0.5: shares docs, hidden admin$, printer laser) and SERVER2
/// (127.0.0.6: share pub).
/// </summary>
public class EngineTests : IDisposable
{
	/// <summary>
	/// A fresh root for each test instance, so no two tests share or delete each other's tree.
	/// </summary>
	private readonly string root = Path.Combine(Path.GetTempPath(), "EngineTests" + Guid.NewGuid().ToString("N"));
	/// <summary>
	/// Kept so Dispose can put back whatever the process had, null included.
	/// </summary>
	private readonly string oldNetwork = Environment.GetEnvironmentVariable("SEARCHLAN_NETWORK");
	private Form1 form;

	public EngineTests()
	{
		Ui.Run(() =>
		{
			form = new Form1();
			form.Show();
			// Index 0 is the first choice of where to look; IpSettingsReachComputerByAddress
			// switches to 4.
			Ui.Get<ComboBox>(form, "comboBox4").SelectedIndex = 0;
		});
		string server1 = Path.Combine(root, "WORKGROUP", "SERVER1");
		Directory.CreateDirectory(Path.Combine(server1, "docs", "sub"));
		Directory.CreateDirectory(Path.Combine(server1, "admin$"));
		Directory.CreateDirectory(Path.Combine(server1, "laser"));
		Directory.CreateDirectory(Path.Combine(root, "WORKGROUP", "SERVER2", "pub"));
		// Maps the two addresses to the computer names; the search shows the address in column 7.
		File.WriteAllText(Path.Combine(root, "hosts"), "127.0.0.5 SERVER1\n127.0.0.6 SERVER2\n");
		File.WriteAllText(Path.Combine(server1, "docs", "a.txt"), "it is on fire");
		File.WriteAllText(Path.Combine(server1, "docs", "sub", "b.txt"), "water");
		// A zero byte comes before "fire", so this file matches the content filter only once
		// checkBox5 is cleared.
		File.WriteAllBytes(Path.Combine(server1, "docs", "c.bin"), new byte[] { 0, (byte)'f', (byte)'i', (byte)'r', (byte)'e' });
		File.WriteAllText(Path.Combine(server1, "admin$", "secret.txt"), "x");
		File.WriteAllText(Path.Combine(server1, "laser", ".printer"), "");
		// 3000 bytes, the only file above the 2 KB bound of the size test; the small files all
		// show as "1 KB".
		File.WriteAllText(Path.Combine(root, "WORKGROUP", "SERVER2", "pub", "big.dat"), new string('a', 3000));
		Environment.SetEnvironmentVariable("SEARCHLAN_NETWORK", root);
	}

	public void Dispose()
	{
		Ui.Run(() => form.Dispose());
		Environment.SetEnvironmentVariable("SEARCHLAN_NETWORK", oldNetwork);
		Directory.Delete(root, true);
	}

	private void Set(string control, string text)
	{
		Ui.Run(() => Ui.Get<Control>(form, control).Text = text);
	}

	private void Check(string checkBox, bool value = true)
	{
		Ui.Run(() => Ui.Get<CheckBox>(form, checkBox).Checked = value);
	}

	private bool Searching()
	{
		// timer1 runs exactly while a search is going on, and every wait here polls it.
		return Ui.Get<System.Windows.Forms.Timer>(form, "timer1").Enabled;
	}

	private string[] Search(string searchFor, string mask)
	{
		Set("comboBox1", searchFor);
		Set("comboBox13", mask);
		Ui.Run(() => Ui.Click(form, "menuItem11_Click"));
		// Assert.True fails the test if WaitFor gives false, rather than reading a half-filled
		// report.
		Assert.True(Ui.WaitFor(() => !Searching()));
		return Column(0);
	}

	private string[] Column(int column)
	{
		// Sorted ordinally, so results do not depend on the order workers report them; this also
		// puts uppercase before lowercase.
		return Ui.Run(() => Ui.Get<ListView>(form, "listView2").Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).OrderBy(t => t, StringComparer.Ordinal).ToArray());
	}

	/// <summary>
	/// Start search shows a message about the mistake (answered here) and starts nothing.
	/// </summary>
	private void AssertRefused()
	{
		// One answer is queued for the expected message box; the empty queue afterwards proves the
		// message was shown.
		Ui.Answer(DialogResult.OK);
		Ui.Run(() => Ui.Click(form, "menuItem11_Click"));
		Assert.Empty(Answers());
		Assert.False(Ui.Run(Searching));
		Assert.Empty(Column(0));
	}

	private static ICollection Answers()
	{
		// Ui keeps its queued answers in a private static field, which is read here by reflection.
		return (ICollection)typeof(Ui).GetField("answers", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
	}

	[Fact]
	public void SearchByMaskOverNetwork()
	{
		// secret.txt is found even though admin$ is a hidden share.
		Assert.Equal(new[] { "a.txt", "b.txt", "secret.txt" }, Search("files", "*.txt"));
		Assert.Equal(new[] { @"\\SERVER1\admin$", @"\\SERVER1\docs", @"\\SERVER1\docs\sub" }, Column(1));
		Assert.Equal(new[] { "1 KB", "1 KB", "1 KB" }, Column(2));
		Assert.DoesNotContain("", Column(5));
		Search("everything", "*");
		string[] types = Column(3);
		// 13 rows: SERVER1 and SERVER2, WORKGROUP, a.txt, b.txt, c.bin, secret.txt and big.dat,
		// the folder sub, laser as a printer (its .printer file is not listed), and the shares
		// docs, admin$ and pub.
		Assert.Equal("Computer Computer Domain File File File File File Folder Printer Share Share Share", string.Join(" ", types));
		Assert.Contains("127.0.0.5", Column(7));
	}

	[Fact]
	public void ContentFilterShowsTextFilesWithMatchingContent()
	{
		Check("checkBox7");
		// The form refuses this content pattern before searching; "*FIRE*" then matches a.txt's
		// "on fire" whatever the case.
		Set("comboBox18", "/(fire");
		AssertRefused();
		Set("comboBox18", "*FIRE*");
		Assert.Equal(new[] { "a.txt" }, Search("files", "*"));
		Check("checkBox5", false);
		Assert.Equal(new[] { "a.txt", "c.bin" }, Search("files", "*"));
	}

	[Fact]
	public void SkipFilterLeavesOutItemsPathsAndComputers()
	{
		Check("checkBox8");
		Check("checkBox13");
		Set("textBox2", " server2 ; ;");
		Check("checkBox10");
		Set("comboBox14", "*.bin");
		Check("checkBox11");
		Set("comboBox17", "not matching the mask");
		Set("comboBox15", @"\\SERVER1\docs*");
		// textBox2 drops SERVER2 and all under it despite its spaces, case and empty entries, and
		// *.bin drops c.bin. With "not matching the mask", items whose path does not match
		// \\SERVER1\docs* go too: SERVER1, WORKGROUP, admin$, secret.txt and laser.
		Assert.Equal(new[] { "a.txt", "b.txt", "docs", "sub" }, Search("everything", "*"));
	}

	[Fact]
	public void SizeFilterKeepsFilesWithinBounds()
	{
		Check("checkBox9");
		// "2x" is not a number and is refused; then 2 KB keeps only big.dat at 3000 bytes.
		Set("textBox11", "2x");
		AssertRefused();
		Set("textBox11", "2");
		Set("comboBox2", "KB");
		// Folders have no size to filter.
		Assert.Equal(new[] { "big.dat", "sub" }, Search("files and folders", "*"));
	}

	[Fact]
	public void TimeFilterKeepsItemsModifiedBetween()
	{
		// a.txt is dated mid-2001, inside 2000 to 2002; the reversed range set first is refused.
		File.SetLastWriteTime(Path.Combine(root, "WORKGROUP", "SERVER1", "docs", "a.txt"), new DateTime(2001, 6, 1));
		Check("checkBox6");
		Set("comboBox11", "modified");
		Ui.Run(() =>
		{
			Ui.Get<DateTimePicker>(form, "dateTimePicker3").Value = new DateTime(2002, 1, 1);
			Ui.Get<DateTimePicker>(form, "dateTimePicker4").Value = new DateTime(2000, 1, 1);
		});
		AssertRefused();
		Ui.Run(() =>
		{
			Ui.Get<DateTimePicker>(form, "dateTimePicker3").Value = new DateTime(2000, 1, 1);
			Ui.Get<DateTimePicker>(form, "dateTimePicker4").Value = new DateTime(2002, 1, 1);
		});
		Assert.Equal(new[] { "a.txt" }, Search("files and folders", "*"));
	}

	[Fact]
	public void PauseHoldsSearchAndResultsAndStopEndsIt()
	{
		string many = Path.Combine(root, "WORKGROUP", "SERVER2", "pub", "many");
		Directory.CreateDirectory(many);
		for (int i = 0; i < 200; i++)
		{
			File.WriteAllText(Path.Combine(many, i + ".txt"), "");
		}
		Set("textBox9", "1");
		Set("comboBox1", "everything");
		Ui.Run(() =>
		{
			Ui.Click(form, "menuItem11_Click");
			// Start and Pause run in one UI call, so no row reaches the list before the pause.
			Ui.Click(form, "menuItem55_Click");
		});
		Thread.Sleep(500);
		Ui.Run(() =>
		{
			Assert.Empty(Ui.Get<ListView>(form, "listView2").Items);
			Assert.True(Searching());
			Assert.True(Ui.Get<MenuItem>(form, "menuItem11").Enabled);
			Assert.StartsWith("Search paused", Ui.Get<StatusBar>(form, "statusBar1").Text);
			// While paused, Start search stays enabled, and clicking it resumes the search.
			Ui.Click(form, "menuItem11_Click");
		});
		Assert.True(Ui.WaitFor(() => !Searching()));
		// The 13 items of the base tree plus the folder many and its 200 files give 214.
		Assert.Equal(214, Column(0).Length);
		Ui.Run(() =>
		{
			Ui.Click(form, "menuItem11_Click");
			Ui.Click(form, "menuItem55_Click");
			Ui.Click(form, "menuItem56_Click");
		});
		// A paused search that is stopped ends without being resumed.
		Assert.True(Ui.WaitFor(() => !Searching()));
		// Stop search is disabled once the search has ended.
		Assert.False(Ui.Run(() => Ui.Get<MenuItem>(form, "menuItem56").Enabled));
	}

	/// <summary>
	/// The workers wait while a batch waits for the report (here the window is kept busy), so a
	/// stopped search ends soon, and what it had found still goes into the report.
	/// </summary>
	[Fact]
	public void StopEndsSearchThatOutranTheReport()
	{
		string pub = Path.Combine(root, "WORKGROUP", "SERVER2", "pub");
		for (int i = 0; i < 2000; i++)
		{
			// 2000 files spread over d0 to d9, 200 in each.
			Directory.CreateDirectory(Path.Combine(pub, "d" + i / 200));
			File.WriteAllText(Path.Combine(pub, "d" + i / 200, i + ".txt"), "");
		}
		Set("textBox9", "50");
		Set("comboBox1", "files");
		Set("comboBox13", "*");
		Ui.Run(() =>
		{
			Ui.Click(form, "menuItem11_Click");
			// Sleeping on the UI thread keeps the window busy, so batches pile up waiting for the
			// report.
			Thread.Sleep(1000);
			Ui.Click(form, "menuItem56_Click");
		});
		Assert.True(Ui.WaitFor(() => !Searching(), 5000));
		string[] names = Column(0);
		// The stop cut the search well short of the 2000 files, yet some rows arrived and none
		// came twice.
		Assert.InRange(names.Length, 1, 550);
		Assert.Equal(names.Length, names.Distinct().Count());
	}

	[Fact]
	public void IpSettingsReachComputerByAddress()
	{
		Ui.Run(() => Ui.Get<ComboBox>(form, "comboBox4").SelectedIndex = 4);
		// 256 is outside an address byte, so the range is refused.
		Set("textBox12", "127.0.0.1 - 127.0.0.256");
		AssertRefused();
		// Of .1 to .5, only .5 answers, as SERVER1; the unknown name nosuch does not get the
		// setting refused.
		Set("textBox12", "127.0.0.1 - 127.0.0.5; nosuch");
		Assert.Equal(new[] { "SERVER1" }, Search("computers", "*"));
		Assert.Equal(new[] { "127.0.0.5" }, Column(7));
	}

	[Fact]
	public void OverwriteClearsReportAndAppendAddsToIt()
	{
		Search("files", "*.txt");
		Set("comboBox10", "append to");
		// Appending the same three files to the three already shown gives 6.
		Assert.Equal(6, Search("files", "*.txt").Length);
		Set("comboBox10", "overwrite");
		Check("checkBox4");
		// Answers the message that checkBox4 has shown when the search ends.
		Ui.Answer(DialogResult.OK);
		Assert.Equal(3, Search("files", "*.txt").Length);
		// "Notify when search is finished" showed its message.
		Assert.True(Ui.WaitFor(() => Answers().Count == 0));
	}
}
