// Stand-in for the third-party SkySoftware FolderView shell tree control, which can't be had here:
// only the members that SearchLAN calls.
using System;
using System.Windows.Forms;
using SkySoftware.FileViewControl;

namespace SkySoftware.FolderViewControl
{
	public class NodeAddEventArgs : EventArgs
	{
		public FOVTreeNode Node;

		public NodeAddEventArgs(FOVTreeNode node)
		{
			Node = node;
		}
	}

	public class AfterExpandEventArgs : EventArgs
	{
		public FOVTreeNode Node;

		public AfterExpandEventArgs(FOVTreeNode node)
		{
			Node = node;
		}
	}

	public delegate void NodeAddHandler(object sender, NodeAddEventArgs e);

	public delegate void AfterExpandHandler(object sender, AfterExpandEventArgs e);

	public class FOVTreeNode : TreeNode
	{
		public object UserData;

		/// <summary>
		/// The file system path, or the network path for network nodes.
		/// </summary>
		public string FullPathName;

		public string DisplayName
		{
			get { return Text; }
		}

		public bool Expanded
		{
			get { return IsExpanded; }
			set { if (value) Expand(); else Collapse(); }
		}

		public new FOVTreeNode NextSibling
		{
			get { return (FOVTreeNode)NextNode; }
		}

		public FOVTreeNode GetChild(bool bAll)
		{
			return Nodes.Count > 0 ? (FOVTreeNode)Nodes[0] : null;
		}

		public FOVTreeNode FindChild(string name)
		{
			foreach (FOVTreeNode child in Nodes)
			{
				if (string.Compare(child.Text, name) == 0)
				{
					return child;
				}
			}
			return null;
		}
	}

	public class FolderView : TreeView
	{
		public bool AutoCheckChildren;
		public bool ShowSpecialFolders;
		public FileView FileView;

		public event NodeAddHandler NodeAdd;
		public new event AfterExpandHandler AfterExpand;

		public bool ShowCheckBoxes
		{
			get { return CheckBoxes; }
			set { CheckBoxes = value; }
		}

		public FOVTreeNode GetFirstNode()
		{
			return null;
		}

		public FOVTreeNode GetNextNode()
		{
			return null;
		}
	}
}
