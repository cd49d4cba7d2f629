using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ShortCutLib;

namespace SearchLAN
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private CopyToDialog copyto = new CopyToDialog();

		private unsafe delegate void PathFunction(sbyte* pszPath);

		private unsafe delegate int FilesFunction(sbyte** ppszFiles, int nCount);

		/// <summary>
		/// The row's full path as the report shows it: its folder (column 1) and its name. A
		/// network folder (\\COMPUTER\share\...) keeps Windows' separator.
		/// </summary>
		private string ItemPath(ListViewItem item)
		{
			string folder = item.SubItems[1].Text;
			string separator = folder.StartsWith(@"\\") ? @"\" : Path.DirectorySeparatorChar.ToString();
			if (folder.Length == 0 || folder.EndsWith(separator))
			{
				return folder + item.Text;
			}
			return folder + separator + item.Text;
		}

		/// <summary>
		/// Where the row's file or folder lies on this machine: a network path is mapped to the
		/// folder that the network stand-in keeps it in.
		/// </summary>
		private string ItemLocalPath(ListViewItem item)
		{
			string path = ItemPath(item);
			return WindowsNetwork.Network.LocalPath(path) ?? path;
		}

		/// <summary>
		/// The rows that a copy, move or delete of the selected, checked or all items acts on.
		/// </summary>
		private ListViewItem[] TargetItems(CopyMoveTarget target)
		{
			ICollection items = listView2.Items;
			if (target == CopyMoveTarget.CMTSelected)
			{
				items = listView2.SelectedItems;
			}
			else if (target == CopyMoveTarget.CMTChecked)
			{
				items = listView2.CheckedItems;
			}
			ListViewItem[] result = new ListViewItem[items.Count];
			items.CopyTo(result, 0);
			return result;
		}

		private unsafe void CallWithPath(PathFunction function, string path)
		{
			IntPtr text = Marshal.StringToHGlobalAnsi(path);
			function((sbyte*)text);
			Marshal.FreeHGlobal(text);
		}

		/// <summary>
		/// Hands the rows' files to LSCopy, LSMove or LSDelete as a native string array, freed
		/// after; returns why each one failed (null where it succeeded).
		/// </summary>
		private unsafe string[] CallWithFiles(ListViewItem[] items, FilesFunction function)
		{
			IntPtr[] texts = new IntPtr[items.Length];
			sbyte** files = (sbyte**)Marshal.AllocHGlobal(IntPtr.Size * items.Length);
			for (int i = 0; i < items.Length; i++)
			{
				texts[i] = Marshal.StringToHGlobalAnsi(ItemLocalPath(items[i]));
				files[i] = (sbyte*)texts[i];
			}
			function(files, items.Length);
			foreach (IntPtr text in texts)
			{
				Marshal.FreeHGlobal(text);
			}
			Marshal.FreeHGlobal((IntPtr)files);
			return Module.LastItemErrors;
		}

		/// <summary>
		/// Copies or moves the rows' files and folders to the folder that the copyto dialog asks
		/// for (created when it doesn't exist). Moved rows take their new folder; failures are
		/// told in one message.
		/// </summary>
		private unsafe void CopyMove(CopyMoveOp op, CopyMoveTarget target)
		{
			ListViewItem[] items = TargetItems(target);
			if (items.Length == 0)
				return;

			copyto.SetOperation(op);
			if (copyto.ShowDialog(this) != DialogResult.OK || copyto.Destination.Length == 0)
				return;

			string destination = copyto.Destination;
			int nFlags = copyto.Flags;
			IntPtr pszDestination = Marshal.StringToHGlobalAnsi(destination);
			string[] errors = CallWithFiles(items, (files, count) => op == CopyMoveOp.CMOCopy
				? Module.LSCopy(files, count, (sbyte*)pszDestination, nFlags, 0)
				: Module.LSMove(files, count, (sbyte*)pszDestination, nFlags, 0));
			Marshal.FreeHGlobal(pszDestination);

			List<string> failures = new List<string>();
			for (int i = 0; i < items.Length; i++)
			{
				if (errors[i] != null)
				{
					failures.Add(errors[i]);
				}
				else if (op == CopyMoveOp.CMOMove)
				{
					items[i].SubItems[1].Text = WindowsNetwork.Network.NetworkPath(Path.GetFullPath(destination));
				}
			}
			if (failures.Count > 0)
			{
				MessageBox.Show(string.Format("{0} of {1} item(s) could not be {2}:\n{3}", failures.Count, items.Length,
					op == CopyMoveOp.CMOCopy ? "copied" : "moved", string.Join("\n", failures.ToArray())),
					copyto.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Deletes the rows' files and folders for good. The rows stay, marked as deleted or, where
		/// the delete failed, as errors whose Status says why.
		/// </summary>
		private unsafe void Delete(CopyMoveTarget target)
		{
			ListViewItem[] items = TargetItems(target);
			if (items.Length == 0)
				return;

			string[] errors = CallWithFiles(items, (files, count) => Module.LSDelete(files, count, 0));
			for (int i = 0; i < items.Length; i++)
			{
				((CListViewItemTag)items[i].Tag).nState = errors[i] == null ? ListViewItemState.ItemDeleted : ListViewItemState.ItemError;
				if (errors[i] != null)
				{
					items[i].SubItems[8].Text = errors[i];
				}
			}
			SetItemsFonts();
		}

		private bool IsValidFileFolderItem(ListViewItem item)
		{
			string path = ItemLocalPath(item);
			return File.Exists(path) || Directory.Exists(path);
		}

		/// <summary>
		/// The new name is put on the file or folder first; an empty name or a failed rename
		/// cancels the edit, so the row keeps its name, and says why.
		/// </summary>
		private void listView2_AfterLabelEdit(object sender, System.Windows.Forms.LabelEditEventArgs e)
		{
			listView2.LabelEdit = false;
			ListViewItem item = listView2.Items[e.Item];
			// A null label means the edit ended without a change.
			if (e.Label == null || e.Label == item.Text)
				return;

			string reason = null;
			if (e.Label.Trim().Length == 0)
			{
				reason = "The name can't be empty.";
			}
			else if (e.Label.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
			{
				reason = "\"" + e.Label + "\" is not a valid file name.";
			}
			else
			{
				string oldPath = ItemLocalPath(item);
				string newPath = Path.Combine(Path.GetDirectoryName(oldPath), e.Label);
				try
				{
					if (Directory.Exists(oldPath))
					{
						Directory.Move(oldPath, newPath);
					}
					else
					{
						File.Move(oldPath, newPath);
					}
				}
				catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
				{
					reason = ex.Message;
				}
			}

			if (reason != null)
			{
				e.CancelEdit = true;
				MessageBox.Show(reason, "Rename", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			item.Text = e.Label;
		}

		/// <summary>
		/// Only rows of files and folders that exist can be renamed: computers, domains and items
		/// that are gone can't.
		/// </summary>
		private void listView2_BeforeLabelEdit(object sender, System.Windows.Forms.LabelEditEventArgs e)
		{
			ListViewItem item = listView2.Items[e.Item];
			if (!IsValidFileFolderItem(item))
			{
				e.CancelEdit = true;
				listView2.LabelEdit = false;
				MessageBox.Show("Can't find " + ItemPath(item) + ".", "Rename", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// The name cell is editable only while Rename edits it.
		/// </summary>
		private void menuItem117_Click(object sender, System.EventArgs e)
		{
			if (listView2.SelectedItems.Count == 0)
				return;

			listView2.LabelEdit = true;
			listView2.SelectedItems[0].BeginEdit();
		}

		/// <summary>
		/// The selected rows' files as a file drop list, as the shell copies them; a cut marks them
		/// to be moved where they are pasted.
		/// </summary>
		private void CopySelectedFiles(bool bCut)
		{
			if (listView2.SelectedItems.Count == 0)
				return;

			List<string> files = new List<string>();
			foreach (ListViewItem item in listView2.SelectedItems)
			{
				files.Add(ItemLocalPath(item));
			}
			DataObject data = new DataObject(DataFormats.FileDrop, files.ToArray());
			if (bCut)
			{
				data.SetData("Preferred DropEffect", new MemoryStream(BitConverter.GetBytes((int)DragDropEffects.Move)));
			}
			Clipboard.SetDataObject(data, true);
		}

		/// <summary>
		/// The selected rows' names or full paths as text, one a line.
		/// </summary>
		private void CopySelectedText(bool bFullPaths)
		{
			if (listView2.SelectedItems.Count == 0)
				return;

			List<string> lines = new List<string>();
			foreach (ListViewItem item in listView2.SelectedItems)
			{
				lines.Add(bFullPaths ? ItemPath(item) : item.Text);
			}
			Clipboard.SetText(string.Join(Environment.NewLine, lines.ToArray()));
		}

		private void menuItem120_Click(object sender, System.EventArgs e)
		{
			CopySelectedFiles(false);
		}

		private void menuItem121_Click(object sender, System.EventArgs e)
		{
			CopySelectedFiles(true);
		}

		private void menuItem122_Click(object sender, System.EventArgs e)
		{
			CopySelectedText(false);
		}

		private void menuItem123_Click(object sender, System.EventArgs e)
		{
			CopySelectedText(true);
		}

		private unsafe void menuItem124_Click(object sender, System.EventArgs e)
		{
			if (listView2.SelectedItems.Count > 0)
			{
				CallWithPath(Module.LSOpenWith, ItemLocalPath(listView2.SelectedItems[0]));
			}
		}

		private unsafe void menuItem32_Click(object sender, System.EventArgs e)
		{
			foreach (ListViewItem item in listView2.SelectedItems)
			{
				CallWithPath(Module.LSOpenFile, ItemLocalPath(item));
			}
		}

		private unsafe void menuItem35_Click(object sender, System.EventArgs e)
		{
			foreach (ListViewItem item in listView2.SelectedItems)
			{
				CallWithPath(Module.LSOpenFile, Path.GetDirectoryName(ItemLocalPath(item)));
			}
		}

		private unsafe void menuItem82_Click(object sender, System.EventArgs e)
		{
			if (listView2.SelectedItems.Count > 0)
			{
				CallWithPath(Module.LSProperties, ItemLocalPath(listView2.SelectedItems[0]));
			}
		}

		/// <summary>
		/// A shortcut on the user's Desktop for each selected row, described by its Description.
		/// </summary>
		private void menuItem84_Click(object sender, System.EventArgs e)
		{
			string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
			string failed = "";
			foreach (ListViewItem item in listView2.SelectedItems)
			{
				ShortCut shortcut = new ShortCut();
				shortcut.FilePath = ItemLocalPath(item);
				shortcut.WorkDir = Path.GetDirectoryName(shortcut.FilePath);
				shortcut.LnkDesc = item.SubItems[7].Text;
				shortcut.LnkPath = Path.Combine(desktop, item.Text + ".lnk");
				if (!shortcut.CreateLink())
				{
					failed += "\n" + shortcut.LnkPath;
				}
			}
			if (failed.Length > 0)
			{
				MessageBox.Show("Can't create the shortcut(s):" + failed, "Create shortcut", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
	}
}
