// Stand-in for the third-party SkySoftware FileView shell file list, which can't be had here: only
// the members that SearchLAN calls. It lists the files of the folder that its FolderView selects.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SkySoftware.FileViewControl
{
	public enum HeaderSortArrowImageStyles
	{
		None,
		Grey
	}

	public enum ViewStyles
	{
		LargeIcon,
		SmallIcon,
		List,
		Details
	}

	public class FileViewEventArgs : EventArgs
	{
	}

	public delegate void AfterSelectionChangeEventHandler(object sender, FileViewEventArgs e);

	public class FileView : ListView
	{
		public bool AllowColumnHeaderDragdrop;
		public HeaderSortArrowImageStyles HeaderSortArrowImageStyle;
		public bool ShowFolders;

		public event AfterSelectionChangeEventHandler AfterSelectionChange;

		private string folder;
		private string filter = "*.*";

		/// <summary>
		/// The file pattern (wildcards * and ?) of the files shown; setting it lists them again.
		/// </summary>
		public string Filter
		{
			get { return filter; }
			set
			{
				filter = value;
				ShowFolder(folder);
			}
		}

		/// <summary>
		/// Lists the folder's files that match the pattern (and its subfolders first when
		/// ShowFolders is set); a null folder, as for a computer or domain, shows nothing.
		/// </summary>
		public void ShowFolder(string path)
		{
			folder = path;
			BeginUpdate();
			Items.Clear();
			try
			{
				if (folder != null && Directory.Exists(folder))
				{
					string[] folders = ShowFolders ? Directory.GetDirectories(folder) : new string[0];
					string[] files = Directory.GetFiles(folder, filter);
					Array.Sort(folders, StringComparer.OrdinalIgnoreCase);
					Array.Sort(files, StringComparer.OrdinalIgnoreCase);
					foreach (string entry in folders.Concat(files))
					{
						Items.Add(new ListViewItem(Path.GetFileName(entry))).Tag = entry;
					}
				}
			}
			// A pattern being typed may be invalid for a moment, and a folder may be unreadable.
			catch (Exception ex) when (ex is ArgumentException || ex is IOException || ex is UnauthorizedAccessException)
			{
			}
			EndUpdate();
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			AfterSelectionChange?.Invoke(this, new FileViewEventArgs());
		}

		public bool ShowGridLines
		{
			get { return GridLines; }
			set { GridLines = value; }
		}

		public ViewStyles ViewStyle
		{
			get { return (ViewStyles)View; }
			set { View = (View)value; }
		}
	}
}
