// Stand-in for the third-party SkySoftware ShComboBox address box, which can't be had here: only
// the members that SearchLAN calls. It shows the path of the folder that its FolderView selects,
// and selects the folder whose path is entered in it or picked from its list.
using System;
using System.Windows.Forms;
using SkySoftware.FileViewControl;
using SkySoftware.FolderViewControl;

namespace SkySoftware.ShComboBoxControl
{
	public class ShComboBox : ComboBox
	{
		public FileView FileView;
		private FolderView folderView;

		public FolderView FolderView
		{
			get { return folderView; }
			set
			{
				folderView = value;
				folderView.AfterSelect += (sender, e) => Text = ((FOVTreeNode)e.Node).FullPathName;
			}
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.Enter)
			{
				SelectFolder(Text);
			}
		}

		/// <summary>
		/// The list offers the tree's top nodes: the drives and Entire Network.
		/// </summary>
		protected override void OnDropDown(EventArgs e)
		{
			Items.Clear();
			for (FOVTreeNode node = folderView.GetFirstNode(); node != null; node = node.NextSibling)
			{
				Items.Add(node.FullPathName);
			}
			base.OnDropDown(e);
		}

		protected override void OnSelectionChangeCommitted(EventArgs e)
		{
			base.OnSelectionChangeCommitted(e);
			SelectFolder((string)SelectedItem);
		}

		private void SelectFolder(string path)
		{
			FOVTreeNode node = folderView.FindNode(path);
			if (node != null)
			{
				folderView.SelectedNode = node;
				node.EnsureVisible();
			}
		}
	}
}
