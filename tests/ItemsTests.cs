/*
 * Tests the report's item commands on real files in a temp folder: open, rename, clipboard, copy
 * and move, delete and desktop shortcut. WithForm gives each test a shown Form1 on its report tab.
 * Row adds rows by hand, and handlers are reached by name through Ui. Outside effects are caught
 * by a fake xdg-open on PATH, or by pointing SEARCHLAN_NETWORK and XDG_DESKTOP_DIR into the temp
 * folder; each is restored in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SearchLAN;
using Xunit;

public class ItemsTests
{
	/// <summary>
	/// Runs the test with Form1 showing its report and a temp folder, both removed after.
	/// </summary>
	private static void WithForm(Action<Form1, ListView, string> test)
	{
		string dir = Path.Combine(Path.GetTempPath(), "ItemsTests" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		// The report is on the Reports tab; its rows can be selected only while it is shown.
		Form1 form = Ui.Run(() => { Form1 f = new Form1(); f.Show(); Ui.Get<TabControl>(f, "tabControl1").SelectedIndex = 2; return f; });
		try
		{
			test(form, Ui.Get<ListView>(form, "listView2"), dir);
		}
		finally
		{
			Ui.Run(() => form.Dispose());
			Directory.Delete(dir, true);
		}
	}

	private static ListViewItem Row(ListView list, string name, string folder, bool selected = false, string description = "")
	{
		// Nine columns: name and folder first, the description at 7, which the shortcut test reads
		// back, and at 8 the text that Delete writes on failure.
		ListViewItem item = new ListViewItem(new[] { name, folder, "", "", "", "", "", description, "" });
		// Every row carries a CListViewItemTag; the delete test reads its nState afterwards.
		item.Tag = new CListViewItemTag(-1, 0, 0, 0);
		Ui.Run(() => list.Items.Add(item).Selected = selected);
		return item;
	}

	/// <summary>
	/// This helper hides System.IO.File inside the class, so file calls there are written in full.
	/// </summary>
	private static string File(string path, string text = "x")
	{
		Directory.CreateDirectory(Path.GetDirectoryName(path));
		System.IO.File.WriteAllText(path, text);
		return path;
	}

	[Fact]
	public void OpenAndOpenFolderReachTheHandler()
	{
		WithForm((form, list, dir) =>
		{
			string opened = Path.Combine(dir, "opened");
			// The script appends each path it is given to opened, one per line.
			string handler = File(Path.Combine(dir, "bin", "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + opened + "'\n");
			System.Diagnostics.Process.Start("chmod", "+x " + handler).WaitForExit();
			string path = Environment.GetEnvironmentVariable("PATH");
			Environment.SetEnvironmentVariable("PATH", Path.GetDirectoryName(handler) + ":" + path);
			try
			{
				string file = File(Path.Combine(dir, "sub", "a.txt"));
				Row(list, "a.txt", Path.GetDirectoryName(file), true);
				Ui.Run(() => Ui.Click(form, "menuItem32_Click"));
				Assert.True(Ui.WaitFor(() => System.IO.File.Exists(opened)));
				Ui.Run(() => Ui.Click(form, "menuItem35_Click"));
				Assert.True(Ui.WaitFor(() => System.IO.File.ReadAllLines(opened).Length == 2));
				// Open passes the file's full path, and Open folder passes its folder.
				Assert.Equal(new[] { file, Path.GetDirectoryName(file) }, System.IO.File.ReadAllLines(opened));
			}
			finally
			{
				Environment.SetEnvironmentVariable("PATH", path);
			}
		});
	}

	[Fact]
	public void RenameRenamesOnDiskAndRefusesAnEmptyOrTakenName()
	{
		WithForm((form, list, dir) =>
		{
			File(Path.Combine(dir, "a.txt"));
			File(Path.Combine(dir, "c.txt"));
			ListViewItem row = Row(list, "a.txt", dir);
			LabelEditEventArgs before = new LabelEditEventArgs(0);
			// BeforeLabelEdit must not cancel, or AfterLabelEdit would never run.
			Ui.Run(() => Ui.Call(form, "listView2_BeforeLabelEdit", list, before));
			Assert.False(before.CancelEdit);
			LabelEditEventArgs after = new LabelEditEventArgs(0, "b.txt");
			Ui.Run(() => Ui.Call(form, "listView2_AfterLabelEdit", list, after));
			Assert.False(after.CancelEdit);
			Assert.True(System.IO.File.Exists(Path.Combine(dir, "b.txt")));
			Assert.Equal("b.txt", row.Text);

			// A blank name and the taken name c.txt each show a message (answered) and cancel the
			// edit, leaving b.txt on disk and in the row.
			foreach (string name in new[] { " ", "c.txt" })
			{
				after = new LabelEditEventArgs(0, name);
				Ui.Answer(DialogResult.OK);
				Ui.Run(() => Ui.Call(form, "listView2_AfterLabelEdit", list, after));
				Assert.True(after.CancelEdit);
				Assert.True(System.IO.File.Exists(Path.Combine(dir, "b.txt")));
				Assert.Equal("b.txt", row.Text);
			}
		});
	}

	[Fact]
	public void ClipboardHoldsFilesNamesAndFullPaths()
	{
		string network = Environment.GetEnvironmentVariable("SEARCHLAN_NETWORK");
		WithForm((form, list, dir) =>
		{
			// The share row \\COMP\docs resolves to WORKGROUP/COMP/docs under this folder.
			Environment.SetEnvironmentVariable("SEARCHLAN_NETWORK", dir);
			try
			{
				string local = File(Path.Combine(dir, "a.txt"));
				string shared = File(Path.Combine(dir, "WORKGROUP", "COMP", "docs", "n.txt"));
				Row(list, "a.txt", dir, true);
				Row(list, "n.txt", @"\\COMP\docs", true);

				Ui.Run(() => Ui.Click(form, "menuItem120_Click"));
				// Copy puts both full paths on disk in FileDrop, the share row resolved to its
				// folder.
				Assert.Equal(new[] { local, shared }, Ui.Run(() => (string[])Clipboard.GetData(DataFormats.FileDrop)));
				Ui.Run(() => Ui.Click(form, "menuItem121_Click"));
				Assert.Equal(new[] { local, shared }, Ui.Run(() => (string[])Clipboard.GetData(DataFormats.FileDrop)));
				// Cut adds Preferred DropEffect, a four-byte Move value.
				MemoryStream effect = Ui.Run(() => (MemoryStream)Clipboard.GetData("Preferred DropEffect"));
				Assert.Equal((int)DragDropEffects.Move, BitConverter.ToInt32(effect.ToArray(), 0));
				Ui.Run(() => Ui.Click(form, "menuItem122_Click"));
				// Names, one per line; \r is removed so the line ending does not matter.
				Assert.Equal("a.txt\nn.txt", Ui.Run(() => Clipboard.GetText()).Replace("\r", ""));
				Ui.Run(() => Ui.Click(form, "menuItem123_Click"));
				// Full paths keep the UNC form for the share row.
				Assert.Equal(local + "\n" + @"\\COMP\docs\n.txt", Ui.Run(() => Clipboard.GetText()).Replace("\r", ""));
			}
			finally
			{
				Environment.SetEnvironmentVariable("SEARCHLAN_NETWORK", network);
			}
		});
	}

	[Fact]
	public void CopyAndMoveAFileAndAFolderIntoANewFolder()
	{
		WithForm((form, list, dir) =>
		{
			string source = Path.Combine(dir, "src");
			File(Path.Combine(source, "f.txt"), "file");
			File(Path.Combine(source, "d", "inner.txt"), "inner");
			ListViewItem[] rows = { Row(list, "f.txt", source), Row(list, "d", source) };
			CopyToDialog copyto = Ui.Get<CopyToDialog>(form, "copyto");
			string copied = Path.Combine(dir, "new", "copied");
			string moved = Path.Combine(dir, "moved");

			Ui.Run(() => copyto.Destination = copied);
			// Answers the copy-to dialog; the destination new/copied does not exist yet and is
			// created with its parent.
			Ui.Answer(DialogResult.OK);
			Ui.Run(() => Ui.Click(form, "menuItem74_Click"));
			Assert.Equal("file", System.IO.File.ReadAllText(Path.Combine(copied, "f.txt")));
			Assert.Equal("inner", System.IO.File.ReadAllText(Path.Combine(copied, "d", "inner.txt")));
			Assert.True(System.IO.File.Exists(Path.Combine(source, "d", "inner.txt")));
			// Copy leaves the rows' folder column alone, while Move below points both rows at the
			// destination.
			Assert.Equal(source, rows[1].SubItems[1].Text);

			Ui.Run(() => copyto.Destination = moved);
			Ui.Answer(DialogResult.OK);
			Ui.Run(() => Ui.Click(form, "menuItem78_Click"));
			Assert.Equal("inner", System.IO.File.ReadAllText(Path.Combine(moved, "d", "inner.txt")));
			Assert.True(System.IO.File.Exists(Path.Combine(moved, "f.txt")));
			Assert.Empty(Directory.GetFileSystemEntries(source));
			Assert.Equal(new[] { moved, moved }, new[] { rows[0].SubItems[1].Text, rows[1].SubItems[1].Text });

			// Without "overwrite" what is already there stays, and the failures are told.
			System.IO.File.WriteAllText(Path.Combine(copied, "f.txt"), "old");
			Ui.Run(() => copyto.Destination = copied);
			Ui.Answer(DialogResult.OK);
			// The second answer is for the message that lists the failures.
			Ui.Answer(DialogResult.OK);
			Ui.Run(() => Ui.Click(form, "menuItem74_Click"));
			Assert.Equal("old", System.IO.File.ReadAllText(Path.Combine(copied, "f.txt")));
			Assert.All(Ui.Run(() => Module.LastItemErrors), error => Assert.Contains("exists", error));
		});
	}

	[Fact]
	public void DeleteMarksRowsDeletedOrInError()
	{
		WithForm((form, list, dir) =>
		{
			File(Path.Combine(dir, "a.txt"));
			File(Path.Combine(dir, "d", "inner.txt"));
			ListViewItem[] rows = { Row(list, "a.txt", dir), Row(list, "d", dir), Row(list, "gone.txt", dir) };
			// True for a folder that exists, false for a file that does not.
			Assert.True(Ui.Run(() => (bool)Ui.Call(form, "IsValidFileFolderItem", rows[1])));
			Assert.False(Ui.Run(() => (bool)Ui.Call(form, "IsValidFileFolderItem", rows[2])));
			Ui.Run(() => { foreach (ListViewItem row in rows) row.Checked = true; });
			// Yes answers the delete confirmation; the rows are checked, not selected, and the key
			// goes straight to listView2_KeyDown.
			Ui.Answer(DialogResult.Yes);
			Ui.Run(() => Ui.Call(form, "listView2_KeyDown", list, new KeyEventArgs(Keys.Delete | Keys.Shift | Keys.Control)));

			Assert.Empty(Directory.GetFileSystemEntries(dir));
			OptionsDialog options = Ui.Get<OptionsDialog>(form, "options");
			for (int i = 0; i < 2; i++)
			{
				Assert.Equal(ListViewItemState.ItemDeleted, ((CListViewItemTag)rows[i].Tag).nState);
				Assert.Equal(options.GetDeletedColor(), rows[i].ForeColor);
				Assert.Equal(options.GetDeletedFont(), rows[i].Font);
			}
			// gone.txt cannot be deleted, so its row is marked as an error and column 8 names it.
			Assert.Equal(ListViewItemState.ItemError, ((CListViewItemTag)rows[2].Tag).nState);
			Assert.Equal(options.GetErrorColor(), rows[2].ForeColor);
			Assert.Contains("gone.txt", rows[2].SubItems[8].Text);
		});
	}

	[Fact]
	public void ShortcutOnTheDesktopReadsBack()
	{
		string desktop = Environment.GetEnvironmentVariable("XDG_DESKTOP_DIR");
		WithForm((form, list, dir) =>
		{
			Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Path.Combine(dir, "Desktop"));
			try
			{
				string target = File(Path.Combine(dir, "f.txt"));
				Row(list, "f.txt", dir, true, "My file");
				// With no Desktop folder, a message (answered) is shown and nothing is created.
				Ui.Answer(DialogResult.OK);
				Ui.Run(() => Ui.Click(form, "menuItem84_Click"));
				Assert.False(Directory.Exists(Path.Combine(dir, "Desktop")));

				Directory.CreateDirectory(Path.Combine(dir, "Desktop"));
				Ui.Run(() => Ui.Click(form, "menuItem84_Click"));
				// Shell link layout: a 0x4C-byte header with the link class ID, then flags for
				// LinkInfo, name, working directory and Unicode strings. LinkInfo follows the
				// header at 76, with the local base path offset 16 bytes into it.
				byte[] link = System.IO.File.ReadAllBytes(Path.Combine(dir, "Desktop", "f.txt.lnk"));
				Assert.Equal(0x4C, BitConverter.ToInt32(link, 0));
				Assert.Equal(new Guid("00021401-0000-0000-C000-000000000046"), new Guid(link.Skip(4).Take(16).ToArray()));
				Assert.Equal(0x2 | 0x4 | 0x10 | 0x80, BitConverter.ToInt32(link, 20));
				int linkInfoSize = BitConverter.ToInt32(link, 76);
				int basePath = 76 + BitConverter.ToInt32(link, 76 + 16);
				Assert.Equal(target, Encoding.ASCII.GetString(link, basePath, target.Length));
				int at = 76 + linkInfoSize;
				// Counted Unicode strings follow LinkInfo, the name and then the working
				// directory, and then four closing bytes.
				foreach (string text in new[] { "My file", dir })
				{
					Assert.Equal(text.Length, BitConverter.ToUInt16(link, at));
					Assert.Equal(text, Encoding.Unicode.GetString(link, at + 2, text.Length * 2));
					at += 2 + text.Length * 2;
				}
				Assert.Equal(link.Length, at + 4);
			}
			finally
			{
				Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
			}
		});
	}
}
