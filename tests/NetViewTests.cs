/*
 * Builds a fake network and local tree in a temporary folder, points SEARCHLAN_NETWORK at it, and
 * drives the Network view through its tree, address box, file list and saved selections. The
 * constructor sets the variable before any test makes a Form1, and Dispose puts the old value back
 * and deletes the folder. Private handlers and members are reached by name through Ui.Get, Ui.Call
 * and Ui.Click.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SearchLAN;
using SkySoftware.FileViewControl;
using SkySoftware.FolderViewControl;
using Xunit;

/// <summary>
/// The Network view on a network under SEARCHLAN_NETWORK (WORKGROUP\COMP with the share docs and
/// the printer share lp) and a local folder with the subfolders one and two.
/// </summary>
public class NetViewTests : IDisposable
{
	private readonly string root = Path.Combine(Path.GetTempPath(), "netview" + Guid.NewGuid().ToString("N"));
	/// <summary>
	/// The field initialiser runs before the constructor body changes the variable, so this holds
	/// the value from before the test.
	/// </summary>
	private readonly string network = Environment.GetEnvironmentVariable("SEARCHLAN_NETWORK");
	private readonly string one;

	public NetViewTests()
	{
		Directory.CreateDirectory(Path.Combine(root, "net", "WORKGROUP", "COMP", "docs", "sub"));
		Directory.CreateDirectory(Path.Combine(root, "net", "WORKGROUP", "COMP", "lp"));
		// lp differs from the docs share only by this empty .printer file.
		File.WriteAllText(Path.Combine(root, "net", "WORKGROUP", "COMP", "lp", ".printer"), "");
		one = Path.Combine(root, "local", "one");
		Directory.CreateDirectory(one);
		Directory.CreateDirectory(Path.Combine(root, "local", "two"));
		File.WriteAllText(Path.Combine(one, "a.txt"), "a");
		File.WriteAllText(Path.Combine(one, "b.log"), "b");
		Environment.SetEnvironmentVariable("SEARCHLAN_NETWORK", Path.Combine(root, "net"));
	}

	public void Dispose()
	{
		Environment.SetEnvironmentVariable("SEARCHLAN_NETWORK", network);
		Directory.Delete(root, true);
	}

	private static string[] Checked(Form1 form)
	{
		return (string[])Ui.Call(form, "GetCheckedNodePaths");
	}

	[Fact]
	public void SearchSelectedInNetworkViewCoversTheCheckedShareAndFolder()
	{
		// The form is made, shown and disposed in separate Ui.Run calls, because the wait for the
		// search below happens outside Ui.Run and the form must outlive one call.
		Form1 form = Ui.Run(() => new Form1());
		Ui.Run(() => form.Show());
		try
		{
			// These files are written after the form exists, so the search finds them on disk.
			// d.txt sits in the unchecked folder two and must not be found.
			File.WriteAllText(Path.Combine(root, "net", "WORKGROUP", "COMP", "docs", "sub", "c.txt"), "c");
			File.WriteAllText(Path.Combine(root, "local", "two", "d.txt"), "d");
			Ui.Run(() =>
			{
				FolderView tree = Ui.Get<FolderView>(form, "folderView1");
				FOVTreeNode share = tree.FindNode(@"\\COMP\docs");
				share.Checked = true;
				tree.FindNode(one).Checked = true;
				Assert.Equal((int)SearchTarget.Share, ((CNodeData)share.UserData).nTarget);
				// A folder listed later under the checked share is checked and carries its network path.
				share.Expanded = true;
				FOVTreeNode sub = share.FindChild("sub");
				Assert.True(sub.Checked);
				Assert.Equal(@"\\COMP\docs\sub", ((CNodeData)sub.UserData).fullPath);
				Ui.Get<ComboBox>(form, "comboBox4").SelectedIndex = 3;
				Ui.Get<ComboBox>(form, "comboBox1").SelectedIndex = 0;
				Ui.Click(form, "menuItem11_Click");
			});
			// The search is over once timer1 stops, and the wait runs off the UI thread.
			Assert.True(Ui.WaitFor(() => !Ui.Get<Timer>(form, "timer1").Enabled));
			string[] found = Ui.Run(() => Ui.Get<ListView>(form, "listView2").Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t).ToArray());
			// The expected names are a.txt and b.log from the checked folder one and c.txt from
			// docs\sub under the checked share, sorted so that arrival order does not matter.
			Assert.Equal(new[] { "a.txt", "b.log", "c.txt" }, found);
		}
		finally
		{
			Ui.Run(() => form.Dispose());
		}
	}

	[Fact]
	public void SavedSelectionIsCheckedAgainAfterLoading()
	{
		string file = Path.Combine(root, "selection.smnsel");
		Ui.Run(() =>
		{
			string[] saved;
			using (Form1 form = new Form1())
			{
				FolderView tree = Ui.Get<FolderView>(form, "folderView1");
				tree.FindNode(@"\\COMP\docs\sub").Checked = true;
				tree.FindNode(one).Checked = true;
				saved = Checked(form);
				// File > Network view selection > Save as... writes the Network view tab.
				Ui.Call(form, "SaveStateCustom", Ui.Get<TabPage>(form, "tabPage3"), file);
			}
			// The network path was checked first and the local one second, but the local path
			// comes back first.
			Assert.Equal(new[] { one, @"\\COMP\docs\sub" }, saved);
			using (Form1 form = new Form1())
			{
				// Folder two is checked before loading, so the assertion below shows that loading
				// replaces the checked set rather than adding to it.
				Ui.Get<FolderView>(form, "folderView1").FindNode(Path.Combine(root, "local", "two")).Checked = true;
				Ui.Call(form, "RestoreStateCustom", Ui.Get<TabPage>(form, "tabPage3"), file);
				Assert.Equal(saved, Checked(form));
			}
		});
	}

	[Fact]
	public void MissingPathInLoadedSelectionIsPassedOver()
	{
		Ui.Run(() =>
		{
			using (Form1 form = new Form1())
			{
				// A nonexistent local folder, a nonexistent share subfolder, an unknown computer
				// and a bare name are all passed over without error, and only one ends up checked.
				string[] paths = { Path.Combine(root, "gone"), @"\\COMP\nope\x", @"\\NOBODY\docs", "NODOMAIN", one };
				Ui.Call(form, "CheckNodePaths", new object[] { paths });
				Assert.Equal(new[] { one }, Checked(form));
			}
		});
	}

	[Fact]
	public void AddressBoxSelectsFolderAndFileListFollowsPattern()
	{
		Ui.Run(() =>
		{
			using (Form1 form = new Form1())
			{
				form.Show();
				Ui.Click(form, "button12_Click");
				Application.DoEvents();
				FolderView tree = Ui.Get<FolderView>(form, "folderView1");
				ComboBox address = Ui.Get<ComboBox>(form, "shComboBox1");
				FileView files = Ui.Get<FileView>(form, "fileView1");
				// The tree opens on its first drive, which the address box shows.
				Assert.Equal(((FOVTreeNode)tree.Nodes[0]).FullPathName, address.Text);
				address.Text = one;
				// Enter in the address box selects the typed folder in the tree, and the file list
				// then shows that folder's files.
				Ui.Call(address, "OnKeyDown", new KeyEventArgs(Keys.Enter));
				Assert.Equal(one, ((FOVTreeNode)tree.SelectedNode).FullPathName);
				Assert.Equal(new[] { "a.txt", "b.log" }, files.Items.Cast<ListViewItem>().Select(i => i.Text));
				Ui.Get<TextBox>(form, "textBox1").Text = "*.txt";
				Assert.Equal(new[] { "a.txt" }, files.Items.Cast<ListViewItem>().Select(i => i.Text));
				// The link also runs the other way: selecting a share node writes its network path
				// to the address box.
				tree.SelectedNode = tree.FindNode(@"\\COMP\docs");
				Assert.Equal(@"\\COMP\docs", address.Text);
			}
		});
	}

	[Fact]
	public void GoToNetworkViewSwitchesTheTab()
	{
		Ui.Run(() =>
		{
			using (Form1 form = new Form1())
			{
				Ui.Click(form, "button12_Click");
				Assert.Same(Ui.Get<TabPage>(form, "tabPage3"), Ui.Get<TabControl>(form, "tabControl1").SelectedTab);
			}
		});
	}
}
